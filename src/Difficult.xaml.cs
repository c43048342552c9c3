/*
 * Builds and runs a 12 by 12 bomb-finding board inside a window whose controls are all created in
 * code. The constructor builds the UI, marks the ten score slots empty, gives each cell a Tile
 * object and scatters 18 bomb positions, then starts a stopwatch and a one-second timer that
 * copies the elapsed time into the header. Game state lives in tileArray, while the 144
 * ToggleButton fields show it; both use [row, column] order and each button is also registered by
 * name. Win freezes the clock, reveals the board through ShowAllTiles and checkSurroundingTiles,
 * and records the time, which HighScoreEval later reads back as the best score. ResetGame clears
 * every cell, places bombs again, restarts the clock and blanks each button.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Diagnostics;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Fires every second once started in the constructor and drives Stopwatch_Tick, which
        /// copies the stopwatch time into the header text.
        /// </summary>
        private DispatcherTimer dt = new DispatcherTimer();
        /// <summary>
        /// Measures the current round. Win stops it and stores its whole seconds, and ResetGame
        /// restarts it from zero for the next round.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Holds the last formatted "hh:mm:ss" text that Stopwatch_Tick wrote to the display.
        /// </summary>
        private string currentTime = string.Empty;
        /// <summary>
        /// Set back to 0 by ResetGame at the start of each new round.
        /// </summary>
        private int numSuccesfullClicks;
        /// <summary>
        /// Win increments this before storing a time, so it selects the score slot. ResetGame
        /// leaves it unchanged, so the count carries across rounds.
        /// </summary>
        private int numGamesPlayed;
        /// <summary>
        /// Game state for each cell, indexed [row, column] to match the button names RowR_ColumnC.
        /// setBombs and checkSurroundingTiles hard-code the 12 by 12 size through the bounds 11 and
        /// 144.
        /// </summary>
        private Tile[,] tileArray = new Tile[12, 12];
        /// <summary>
        /// Ten winning times in whole seconds. ScoreInit fills every slot with -1 to mark it empty.
        /// </summary>
        private int[] score = new int[10];

        /// <summary>
        /// Top menu holding the Easy, New Game and High Scores items, built in InitializeComponent.
        /// </summary>
        Menu menu;
        /// <summary>
        /// The face button in the header. Win sets its picture to "winFaceIcon" and ResetGame sets
        /// it back to "smileyFaceIcon".
        /// </summary>
        ToggleButton face;
        /// <summary>
        /// Shows the elapsed time that Stopwatch_Tick writes each second.
        /// </summary>
        TextBlock stopwatchDisplay;
        /// <summary>
        /// One field per board button, named by row and column. ResetGame changes the buttons
        /// through these fields, while ShowAllTiles finds them by their registered names. Both
        /// refer to the same control because CreateTile returns the button and registers it.
        /// </summary>
        ToggleButton Row0_Column0, Row0_Column1, Row0_Column2, Row0_Column3, Row0_Column4, Row0_Column5, Row0_Column6, Row0_Column7, Row0_Column8, Row0_Column9, Row0_Column10, Row0_Column11;
        ToggleButton Row1_Column0, Row1_Column1, Row1_Column2, Row1_Column3, Row1_Column4, Row1_Column5, Row1_Column6, Row1_Column7, Row1_Column8, Row1_Column9, Row1_Column10, Row1_Column11;
        ToggleButton Row2_Column0, Row2_Column1, Row2_Column2, Row2_Column3, Row2_Column4, Row2_Column5, Row2_Column6, Row2_Column7, Row2_Column8, Row2_Column9, Row2_Column10, Row2_Column11;
        ToggleButton Row3_Column0, Row3_Column1, Row3_Column2, Row3_Column3, Row3_Column4, Row3_Column5, Row3_Column6, Row3_Column7, Row3_Column8, Row3_Column9, Row3_Column10, Row3_Column11;
        ToggleButton Row4_Column0, Row4_Column1, Row4_Column2, Row4_Column3, Row4_Column4, Row4_Column5, Row4_Column6, Row4_Column7, Row4_Column8, Row4_Column9, Row4_Column10, Row4_Column11;
        ToggleButton Row5_Column0, Row5_Column1, Row5_Column2, Row5_Column3, Row5_Column4, Row5_Column5, Row5_Column6, Row5_Column7, Row5_Column8, Row5_Column9, Row5_Column10, Row5_Column11;
        ToggleButton Row6_Column0, Row6_Column1, Row6_Column2, Row6_Column3, Row6_Column4, Row6_Column5, Row6_Column6, Row6_Column7, Row6_Column8, Row6_Column9, Row6_Column10, Row6_Column11;
        ToggleButton Row7_Column0, Row7_Column1, Row7_Column2, Row7_Column3, Row7_Column4, Row7_Column5, Row7_Column6, Row7_Column7, Row7_Column8, Row7_Column9, Row7_Column10, Row7_Column11;
        ToggleButton Row8_Column0, Row8_Column1, Row8_Column2, Row8_Column3, Row8_Column4, Row8_Column5, Row8_Column6, Row8_Column7, Row8_Column8, Row8_Column9, Row8_Column10, Row8_Column11;
        ToggleButton Row9_Column0, Row9_Column1, Row9_Column2, Row9_Column3, Row9_Column4, Row9_Column5, Row9_Column6, Row9_Column7, Row9_Column8, Row9_Column9, Row9_Column10, Row9_Column11;
        ToggleButton Row10_Column0, Row10_Column1, Row10_Column2, Row10_Column3, Row10_Column4, Row10_Column5, Row10_Column6, Row10_Column7, Row10_Column8, Row10_Column9, Row10_Column10, Row10_Column11;
        ToggleButton Row11_Column0, Row11_Column1, Row11_Column2, Row11_Column3, Row11_Column4, Row11_Column5, Row11_Column6, Row11_Column7, Row11_Column8, Row11_Column9, Row11_Column10, Row11_Column11;

        /// <summary>
        /// Builds the window, then prepares the game.
        /// </summary>
        public Difficult()
        {
            // The order of these calls matters. arrayInit must run before setBombs, because
            // setBombs calls setHasBomb on the Tile objects that arrayInit creates. The UI is
            // built first, so the face and display exist before any game code uses them.
            InitializeComponent();
            ScoreInit();
            arrayInit();
            setBombs();

            // The stopwatch starts when the window is created, so the first round is timed from
            // construction. The one-second timer only refreshes the display and does not measure
            // time itself.
            dt.Tick += Stopwatch_Tick;
            dt.Interval = new TimeSpan(0, 0, 1);
            stopwatch.Start();
            dt.Start();
        }

        /// <summary>
        /// Builds the window in code, with no markup. A DockPanel holds the menu at the top, then a
        /// header with the face button and the time, and then the board. The board is the last
        /// child, so it takes the remaining space. The UniformGrid places children left to right
        /// and top to bottom, so the order of the CreateTile calls decides where each named button
        /// appears: the 13th call lands at row 1, column 0. The window sizes itself around the 12
        /// by 12 grid of 30-pixel buttons and can be minimized but not resized.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "Difficult";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.CanMinimize;
            NameScope.SetNameScope(this, new NameScope());

            DockPanel root = new DockPanel();

            menu = new Menu();
            DockPanel.SetDock(menu, Dock.Top);
            MenuItem easyItem = new MenuItem { Header = "Easy" };
            easyItem.Click += easyItem_Click;
            MenuItem newGameItem = new MenuItem { Header = "New Game" };
            newGameItem.Click += newGameItem_Click;
            MenuItem highScoreItem = new MenuItem { Header = "High Scores" };
            highScoreItem.Click += highScoreItem_Click;
            menu.Items.Add(easyItem);
            menu.Items.Add(newGameItem);
            menu.Items.Add(highScoreItem);
            root.Children.Add(menu);

            StackPanel header = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(5) };
            DockPanel.SetDock(header, Dock.Top);
            face = new ToggleButton { Width = 40, Height = 40, Margin = new Thickness(5) };
            face.Click += face_Click;
            stopwatchDisplay = new TextBlock { FontSize = 20, VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(5) };
            header.Children.Add(face);
            header.Children.Add(stopwatchDisplay);
            root.Children.Add(header);

            UniformGrid board = new UniformGrid { Rows = 12, Columns = 12, Margin = new Thickness(5) };
            Row0_Column0 = CreateTile(board, "Row0_Column0", Row0_Column0_Checked, Row0_Column0_MouseRightClick);
            Row0_Column1 = CreateTile(board, "Row0_Column1", Row0_Column1_Checked, Row0_Column1_MouseRightClick);
            Row0_Column2 = CreateTile(board, "Row0_Column2", Row0_Column2_Checked, Row0_Column2_MouseRightClick);
            Row0_Column3 = CreateTile(board, "Row0_Column3", Row0_Column3_Checked, Row0_Column3_MouseRightClick);
            Row0_Column4 = CreateTile(board, "Row0_Column4", Row0_Column4_Checked, Row0_Column4_MouseRightClick);
            Row0_Column5 = CreateTile(board, "Row0_Column5", Row0_Column5_Checked, Row0_Column5_MouseRightClick);
            Row0_Column6 = CreateTile(board, "Row0_Column6", Row0_Column6_Checked, Row0_Column6_MouseRightClick);
            Row0_Column7 = CreateTile(board, "Row0_Column7", Row0_Column7_Checked, Row0_Column7_MouseRightClick);
            Row0_Column8 = CreateTile(board, "Row0_Column8", Row0_Column8_Checked, Row0_Column8_MouseRightClick);
            Row0_Column9 = CreateTile(board, "Row0_Column9", Row0_Column9_Checked, Row0_Column9_MouseRightClick);
            Row0_Column10 = CreateTile(board, "Row0_Column10", Row0_Column10_Checked, Row0_Column10_MouseRightClick);
            Row0_Column11 = CreateTile(board, "Row0_Column11", Row0_Column11_Checked, Row0_Column11_MouseRightClick);
            Row1_Column0 = CreateTile(board, "Row1_Column0", Row1_Column0_Checked, Row1_Column0_MouseRightClick);
            Row1_Column1 = CreateTile(board, "Row1_Column1", Row1_Column1_Checked, Row1_Column1_MouseRightClick);
            Row1_Column2 = CreateTile(board, "Row1_Column2", Row1_Column2_Checked, Row1_Column2_MouseRightClick);
            Row1_Column3 = CreateTile(board, "Row1_Column3", Row1_Column3_Checked, Row1_Column3_MouseRightClick);
            Row1_Column4 = CreateTile(board, "Row1_Column4", Row1_Column4_Checked, Row1_Column4_MouseRightClick);
            Row1_Column5 = CreateTile(board, "Row1_Column5", Row1_Column5_Checked, Row1_Column5_MouseRightClick);
            Row1_Column6 = CreateTile(board, "Row1_Column6", Row1_Column6_Checked, Row1_Column6_MouseRightClick);
            Row1_Column7 = CreateTile(board, "Row1_Column7", Row1_Column7_Checked, Row1_Column7_MouseRightClick);
            Row1_Column8 = CreateTile(board, "Row1_Column8", Row1_Column8_Checked, Row1_Column8_MouseRightClick);
            Row1_Column9 = CreateTile(board, "Row1_Column9", Row1_Column9_Checked, Row1_Column9_MouseRightClick);
            Row1_Column10 = CreateTile(board, "Row1_Column10", Row1_Column10_Checked, Row1_Column10_MouseRightClick);
            Row1_Column11 = CreateTile(board, "Row1_Column11", Row1_Column11_Checked, Row1_Column11_MouseRightClick);
            Row2_Column0 = CreateTile(board, "Row2_Column0", Row2_Column0_Checked, Row2_Column0_MouseRightClick);
            Row2_Column1 = CreateTile(board, "Row2_Column1", Row2_Column1_Checked, Row2_Column1_MouseRightClick);
            Row2_Column2 = CreateTile(board, "Row2_Column2", Row2_Column2_Checked, Row2_Column2_MouseRightClick);
            Row2_Column3 = CreateTile(board, "Row2_Column3", Row2_Column3_Checked, Row2_Column3_MouseRightClick);
            Row2_Column4 = CreateTile(board, "Row2_Column4", Row2_Column4_Checked, Row2_Column4_MouseRightClick);
            Row2_Column5 = CreateTile(board, "Row2_Column5", Row2_Column5_Checked, Row2_Column5_MouseRightClick);
            Row2_Column6 = CreateTile(board, "Row2_Column6", Row2_Column6_Checked, Row2_Column6_MouseRightClick);
            Row2_Column7 = CreateTile(board, "Row2_Column7", Row2_Column7_Checked, Row2_Column7_MouseRightClick);
            Row2_Column8 = CreateTile(board, "Row2_Column8", Row2_Column8_Checked, Row2_Column8_MouseRightClick);
            Row2_Column9 = CreateTile(board, "Row2_Column9", Row2_Column9_Checked, Row2_Column9_MouseRightClick);
            Row2_Column10 = CreateTile(board, "Row2_Column10", Row2_Column10_Checked, Row2_Column10_MouseRightClick);
            Row2_Column11 = CreateTile(board, "Row2_Column11", Row2_Column11_Checked, Row2_Column11_MouseRightClick);
            Row3_Column0 = CreateTile(board, "Row3_Column0", Row3_Column0_Checked, Row3_Column0_MouseRightClick);
            Row3_Column1 = CreateTile(board, "Row3_Column1", Row3_Column1_Checked, Row3_Column1_MouseRightClick);
            Row3_Column2 = CreateTile(board, "Row3_Column2", Row3_Column2_Checked, Row3_Column2_MouseRightClick);
            Row3_Column3 = CreateTile(board, "Row3_Column3", Row3_Column3_Checked, Row3_Column3_MouseRightClick);
            Row3_Column4 = CreateTile(board, "Row3_Column4", Row3_Column4_Checked, Row3_Column4_MouseRightClick);
            Row3_Column5 = CreateTile(board, "Row3_Column5", Row3_Column5_Checked, Row3_Column5_MouseRightClick);
            Row3_Column6 = CreateTile(board, "Row3_Column6", Row3_Column6_Checked, Row3_Column6_MouseRightClick);
            Row3_Column7 = CreateTile(board, "Row3_Column7", Row3_Column7_Checked, Row3_Column7_MouseRightClick);
            Row3_Column8 = CreateTile(board, "Row3_Column8", Row3_Column8_Checked, Row3_Column8_MouseRightClick);
            Row3_Column9 = CreateTile(board, "Row3_Column9", Row3_Column9_Checked, Row3_Column9_MouseRightClick);
            Row3_Column10 = CreateTile(board, "Row3_Column10", Row3_Column10_Checked, Row3_Column10_MouseRightClick);
            Row3_Column11 = CreateTile(board, "Row3_Column11", Row3_Column11_Checked, Row3_Column11_MouseRightClick);
            Row4_Column0 = CreateTile(board, "Row4_Column0", Row4_Column0_Checked, Row4_Column0_MouseRightClick);
            Row4_Column1 = CreateTile(board, "Row4_Column1", Row4_Column1_Checked, Row4_Column1_MouseRightClick);
            Row4_Column2 = CreateTile(board, "Row4_Column2", Row4_Column2_Checked, Row4_Column2_MouseRightClick);
            Row4_Column3 = CreateTile(board, "Row4_Column3", Row4_Column3_Checked, Row4_Column3_MouseRightClick);
            Row4_Column4 = CreateTile(board, "Row4_Column4", Row4_Column4_Checked, Row4_Column4_MouseRightClick);
            Row4_Column5 = CreateTile(board, "Row4_Column5", Row4_Column5_Checked, Row4_Column5_MouseRightClick);
            Row4_Column6 = CreateTile(board, "Row4_Column6", Row4_Column6_Checked, Row4_Column6_MouseRightClick);
            Row4_Column7 = CreateTile(board, "Row4_Column7", Row4_Column7_Checked, Row4_Column7_MouseRightClick);
            Row4_Column8 = CreateTile(board, "Row4_Column8", Row4_Column8_Checked, Row4_Column8_MouseRightClick);
            Row4_Column9 = CreateTile(board, "Row4_Column9", Row4_Column9_Checked, Row4_Column9_MouseRightClick);
            Row4_Column10 = CreateTile(board, "Row4_Column10", Row4_Column10_Checked, Row4_Column10_MouseRightClick);
            Row4_Column11 = CreateTile(board, "Row4_Column11", Row4_Column11_Checked, Row4_Column11_MouseRightClick);
            Row5_Column0 = CreateTile(board, "Row5_Column0", Row5_Column0_Checked, Row5_Column0_MouseRightClick);
            Row5_Column1 = CreateTile(board, "Row5_Column1", Row5_Column1_Checked, Row5_Column1_MouseRightClick);
            Row5_Column2 = CreateTile(board, "Row5_Column2", Row5_Column2_Checked, Row5_Column2_MouseRightClick);
            Row5_Column3 = CreateTile(board, "Row5_Column3", Row5_Column3_Checked, Row5_Column3_MouseRightClick);
            Row5_Column4 = CreateTile(board, "Row5_Column4", Row5_Column4_Checked, Row5_Column4_MouseRightClick);
            Row5_Column5 = CreateTile(board, "Row5_Column5", Row5_Column5_Checked, Row5_Column5_MouseRightClick);
            Row5_Column6 = CreateTile(board, "Row5_Column6", Row5_Column6_Checked, Row5_Column6_MouseRightClick);
            Row5_Column7 = CreateTile(board, "Row5_Column7", Row5_Column7_Checked, Row5_Column7_MouseRightClick);
            Row5_Column8 = CreateTile(board, "Row5_Column8", Row5_Column8_Checked, Row5_Column8_MouseRightClick);
            Row5_Column9 = CreateTile(board, "Row5_Column9", Row5_Column9_Checked, Row5_Column9_MouseRightClick);
            Row5_Column10 = CreateTile(board, "Row5_Column10", Row5_Column10_Checked, Row5_Column10_MouseRightClick);
            Row5_Column11 = CreateTile(board, "Row5_Column11", Row5_Column11_Checked, Row5_Column11_MouseRightClick);
            Row6_Column0 = CreateTile(board, "Row6_Column0", Row6_Column0_Checked, Row6_Column0_MouseRightClick);
            Row6_Column1 = CreateTile(board, "Row6_Column1", Row6_Column1_Checked, Row6_Column1_MouseRightClick);
            Row6_Column2 = CreateTile(board, "Row6_Column2", Row6_Column2_Checked, Row6_Column2_MouseRightClick);
            Row6_Column3 = CreateTile(board, "Row6_Column3", Row6_Column3_Checked, Row6_Column3_MouseRightClick);
            Row6_Column4 = CreateTile(board, "Row6_Column4", Row6_Column4_Checked, Row6_Column4_MouseRightClick);
            Row6_Column5 = CreateTile(board, "Row6_Column5", Row6_Column5_Checked, Row6_Column5_MouseRightClick);
            Row6_Column6 = CreateTile(board, "Row6_Column6", Row6_Column6_Checked, Row6_Column6_MouseRightClick);
            Row6_Column7 = CreateTile(board, "Row6_Column7", Row6_Column7_Checked, Row6_Column7_MouseRightClick);
            Row6_Column8 = CreateTile(board, "Row6_Column8", Row6_Column8_Checked, Row6_Column8_MouseRightClick);
            Row6_Column9 = CreateTile(board, "Row6_Column9", Row6_Column9_Checked, Row6_Column9_MouseRightClick);
            Row6_Column10 = CreateTile(board, "Row6_Column10", Row6_Column10_Checked, Row6_Column10_MouseRightClick);
            Row6_Column11 = CreateTile(board, "Row6_Column11", Row6_Column11_Checked, Row6_Column11_MouseRightClick);
            Row7_Column0 = CreateTile(board, "Row7_Column0", Row7_Column0_Checked, Row7_Column0_MouseRightClick);
            Row7_Column1 = CreateTile(board, "Row7_Column1", Row7_Column1_Checked, Row7_Column1_MouseRightClick);
            Row7_Column2 = CreateTile(board, "Row7_Column2", Row7_Column2_Checked, Row7_Column2_MouseRightClick);
            Row7_Column3 = CreateTile(board, "Row7_Column3", Row7_Column3_Checked, Row7_Column3_MouseRightClick);
            Row7_Column4 = CreateTile(board, "Row7_Column4", Row7_Column4_Checked, Row7_Column4_MouseRightClick);
            Row7_Column5 = CreateTile(board, "Row7_Column5", Row7_Column5_Checked, Row7_Column5_MouseRightClick);
            Row7_Column6 = CreateTile(board, "Row7_Column6", Row7_Column6_Checked, Row7_Column6_MouseRightClick);
            Row7_Column7 = CreateTile(board, "Row7_Column7", Row7_Column7_Checked, Row7_Column7_MouseRightClick);
            Row7_Column8 = CreateTile(board, "Row7_Column8", Row7_Column8_Checked, Row7_Column8_MouseRightClick);
            Row7_Column9 = CreateTile(board, "Row7_Column9", Row7_Column9_Checked, Row7_Column9_MouseRightClick);
            Row7_Column10 = CreateTile(board, "Row7_Column10", Row7_Column10_Checked, Row7_Column10_MouseRightClick);
            Row7_Column11 = CreateTile(board, "Row7_Column11", Row7_Column11_Checked, Row7_Column11_MouseRightClick);
            Row8_Column0 = CreateTile(board, "Row8_Column0", Row8_Column0_Checked, Row8_Column0_MouseRightClick);
            Row8_Column1 = CreateTile(board, "Row8_Column1", Row8_Column1_Checked, Row8_Column1_MouseRightClick);
            Row8_Column2 = CreateTile(board, "Row8_Column2", Row8_Column2_Checked, Row8_Column2_MouseRightClick);
            Row8_Column3 = CreateTile(board, "Row8_Column3", Row8_Column3_Checked, Row8_Column3_MouseRightClick);
            Row8_Column4 = CreateTile(board, "Row8_Column4", Row8_Column4_Checked, Row8_Column4_MouseRightClick);
            Row8_Column5 = CreateTile(board, "Row8_Column5", Row8_Column5_Checked, Row8_Column5_MouseRightClick);
            Row8_Column6 = CreateTile(board, "Row8_Column6", Row8_Column6_Checked, Row8_Column6_MouseRightClick);
            Row8_Column7 = CreateTile(board, "Row8_Column7", Row8_Column7_Checked, Row8_Column7_MouseRightClick);
            Row8_Column8 = CreateTile(board, "Row8_Column8", Row8_Column8_Checked, Row8_Column8_MouseRightClick);
            Row8_Column9 = CreateTile(board, "Row8_Column9", Row8_Column9_Checked, Row8_Column9_MouseRightClick);
            Row8_Column10 = CreateTile(board, "Row8_Column10", Row8_Column10_Checked, Row8_Column10_MouseRightClick);
            Row8_Column11 = CreateTile(board, "Row8_Column11", Row8_Column11_Checked, Row8_Column11_MouseRightClick);
            Row9_Column0 = CreateTile(board, "Row9_Column0", Row9_Column0_Checked, Row9_Column0_MouseRightClick);
            Row9_Column1 = CreateTile(board, "Row9_Column1", Row9_Column1_Checked, Row9_Column1_MouseRightClick);
            Row9_Column2 = CreateTile(board, "Row9_Column2", Row9_Column2_Checked, Row9_Column2_MouseRightClick);
            Row9_Column3 = CreateTile(board, "Row9_Column3", Row9_Column3_Checked, Row9_Column3_MouseRightClick);
            Row9_Column4 = CreateTile(board, "Row9_Column4", Row9_Column4_Checked, Row9_Column4_MouseRightClick);
            Row9_Column5 = CreateTile(board, "Row9_Column5", Row9_Column5_Checked, Row9_Column5_MouseRightClick);
            Row9_Column6 = CreateTile(board, "Row9_Column6", Row9_Column6_Checked, Row9_Column6_MouseRightClick);
            Row9_Column7 = CreateTile(board, "Row9_Column7", Row9_Column7_Checked, Row9_Column7_MouseRightClick);
            Row9_Column8 = CreateTile(board, "Row9_Column8", Row9_Column8_Checked, Row9_Column8_MouseRightClick);
            Row9_Column9 = CreateTile(board, "Row9_Column9", Row9_Column9_Checked, Row9_Column9_MouseRightClick);
            Row9_Column10 = CreateTile(board, "Row9_Column10", Row9_Column10_Checked, Row9_Column10_MouseRightClick);
            Row9_Column11 = CreateTile(board, "Row9_Column11", Row9_Column11_Checked, Row9_Column11_MouseRightClick);
            Row10_Column0 = CreateTile(board, "Row10_Column0", Row10_Column0_Checked, Row10_Column0_MouseRightClick);
            Row10_Column1 = CreateTile(board, "Row10_Column1", Row10_Column1_Checked, Row10_Column1_MouseRightClick);
            Row10_Column2 = CreateTile(board, "Row10_Column2", Row10_Column2_Checked, Row10_Column2_MouseRightClick);
            Row10_Column3 = CreateTile(board, "Row10_Column3", Row10_Column3_Checked, Row10_Column3_MouseRightClick);
            Row10_Column4 = CreateTile(board, "Row10_Column4", Row10_Column4_Checked, Row10_Column4_MouseRightClick);
            Row10_Column5 = CreateTile(board, "Row10_Column5", Row10_Column5_Checked, Row10_Column5_MouseRightClick);
            Row10_Column6 = CreateTile(board, "Row10_Column6", Row10_Column6_Checked, Row10_Column6_MouseRightClick);
            Row10_Column7 = CreateTile(board, "Row10_Column7", Row10_Column7_Checked, Row10_Column7_MouseRightClick);
            Row10_Column8 = CreateTile(board, "Row10_Column8", Row10_Column8_Checked, Row10_Column8_MouseRightClick);
            Row10_Column9 = CreateTile(board, "Row10_Column9", Row10_Column9_Checked, Row10_Column9_MouseRightClick);
            Row10_Column10 = CreateTile(board, "Row10_Column10", Row10_Column10_Checked, Row10_Column10_MouseRightClick);
            Row10_Column11 = CreateTile(board, "Row10_Column11", Row10_Column11_Checked, Row10_Column11_MouseRightClick);
            Row11_Column0 = CreateTile(board, "Row11_Column0", Row11_Column0_Checked, Row11_Column0_MouseRightClick);
            Row11_Column1 = CreateTile(board, "Row11_Column1", Row11_Column1_Checked, Row11_Column1_MouseRightClick);
            Row11_Column2 = CreateTile(board, "Row11_Column2", Row11_Column2_Checked, Row11_Column2_MouseRightClick);
            Row11_Column3 = CreateTile(board, "Row11_Column3", Row11_Column3_Checked, Row11_Column3_MouseRightClick);
            Row11_Column4 = CreateTile(board, "Row11_Column4", Row11_Column4_Checked, Row11_Column4_MouseRightClick);
            Row11_Column5 = CreateTile(board, "Row11_Column5", Row11_Column5_Checked, Row11_Column5_MouseRightClick);
            Row11_Column6 = CreateTile(board, "Row11_Column6", Row11_Column6_Checked, Row11_Column6_MouseRightClick);
            Row11_Column7 = CreateTile(board, "Row11_Column7", Row11_Column7_Checked, Row11_Column7_MouseRightClick);
            Row11_Column8 = CreateTile(board, "Row11_Column8", Row11_Column8_Checked, Row11_Column8_MouseRightClick);
            Row11_Column9 = CreateTile(board, "Row11_Column9", Row11_Column9_Checked, Row11_Column9_MouseRightClick);
            Row11_Column10 = CreateTile(board, "Row11_Column10", Row11_Column10_Checked, Row11_Column10_MouseRightClick);
            Row11_Column11 = CreateTile(board, "Row11_Column11", Row11_Column11_Checked, Row11_Column11_MouseRightClick);
            root.Children.Add(board);

            Content = root;
        }

        /// <summary>
        /// Makes one 30 by 30 toggle button, attaches that cell's Checked and right-button-down
        /// handlers, and appends it to the board. Where the button lands depends only on how many
        /// tiles were added before it.
        /// </summary>
        ToggleButton CreateTile(UniformGrid board, string name, RoutedEventHandler checkedHandler, MouseButtonEventHandler rightClickHandler)
        {
            ToggleButton tile = new ToggleButton { Width = 30, Height = 30 };
            // Registering the name lets FindName in ShowAllTiles find the tile later. This needs
            // the name scope set at the top of InitializeComponent, and registering the same name
            // twice throws.
            RegisterName(name, tile);
            tile.Checked += checkedHandler;
            tile.MouseRightButtonDown += rightClickHandler;
            board.Children.Add(tile);
            return tile;
        }

        /// <summary>
        /// Runs once, in the constructor. ResetGame does not call it, so recorded times survive a
        /// new game.
        /// </summary>
        private void ScoreInit()
        {
            // -1 marks an unused slot. HighScoreEval only takes positive entries, so these never
            // count as a score.
            for (int i = 0; i < 10; i++)
            { score[i] = -1; }
        }

        /// <summary>
        /// Allocates the 144 Tile objects once. ResetGame reuses the same objects and clears their
        /// flags instead of replacing them.
        /// </summary>
        private void arrayInit()
        {
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    Tile newTile = new Tile();
                    tileArray[i, j] = newTile;
                }
            }
        }


        //in this function we will place bombs in our setTileArray with a random number generator 
        private void setBombs()
        {
            // random number generate 
            System.Random ran = new System.Random();
            // Each entry encodes one cell as row * 12 + column, so the valid range is 0..143, one
            // value per cell.
            int[] tileNum = new int[18];

            //we will end up generating our positions for each of the bombs
            for (int i = 0; i < 18; i++)
            {
                // The upper bound of Random.Next is exclusive, so each draw falls in 0..143.
                tileNum[i] = ran.Next(0, 144);
            }
            // here we ensure that no two positions are the same
            for (int i = 0; i < 18; i++)
            {

                // The first entry is compared with each later entry and redrawn while it equals
                // that entry.
                if (i == 0)
                {
                    for (int j = 1; j < 18; j++)
                        while (tileNum[i] == tileNum[j])
                        {
                            tileNum[i] = ran.Next(0, 144);
                        }
                }
                // The last entry is compared with each earlier entry in the same way.
                if (i == 17)
                {
                    for (int j = 0; j < 17; j++)
                        while (tileNum[i] == tileNum[j])
                        {
                            tileNum[i] = ran.Next(0, 144);
                        }
                }
                if (i != 0 || i != 17)
                {
                    // Redraws entry i while it equals any earlier entry. A redraw can still match
                    // an entry already passed in this loop, so the full scan below checks again.
                    for (int j = 0; j < i; j++)
                        while (tileNum[i] == tileNum[j])
                        {
                            tileNum[i] = ran.Next(0, 144);
                        }
                    // Scans every other entry. On any match the entry is redrawn and the scan
                    // starts over, so this loop ends only after a complete pass finds no equal
                    // value.
                    for (int j = 0; j < 18; j++)
                        if (j != i && tileNum[i] == tileNum[j])
                        {
                            tileNum[i] = ran.Next(0, 144);
                            // Setting -1 here makes the loop's j++ bring j back to 0, so the new
                            // value is checked against every entry, including those already
                            // passed.
                            j = -1;
                        }
                }
            }
            //setting our bomb tiles to true
            for (int j = 0; j < 18; j++)
            {
                // Each branch finds the row by twelves and subtracts that row's base to get the
                // column. For example, 50 falls in 48..59, so it marks tileArray[4, 2]; the last
                // branch covers 132..143 as row 11.
                if (tileNum[j] < 12)
                {
                    tileArray[0, tileNum[j]].setHasBomb(true);
                }
                else if (tileNum[j] >= 12 && tileNum[j] < 24)
                {
                    tileArray[1, tileNum[j] - 12].setHasBomb(true);
                }

                else if (tileNum[j] >= 24 && tileNum[j] < 36)
                {
                    tileArray[2, tileNum[j] - 24].setHasBomb(true);
                }

                else if (tileNum[j] >= 36 && tileNum[j] < 48)
                {
                    tileArray[3, tileNum[j] - 36].setHasBomb(true);
                }

                else if (tileNum[j] >= 48 && tileNum[j] < 60)
                {
                    tileArray[4, tileNum[j] - 48].setHasBomb(true);
                }

                else if (tileNum[j] >= 60 && tileNum[j] < 72)
                {
                    tileArray[5, tileNum[j] - 60].setHasBomb(true);
                }

                else if (tileNum[j] >= 72 && tileNum[j] < 84)
                {
                    tileArray[6, tileNum[j] - 72].setHasBomb(true);
                }

                else if (tileNum[j] >= 84 && tileNum[j] < 96)
                {
                    tileArray[7, tileNum[j] - 84].setHasBomb(true);
                }

                else if (tileNum[j] >= 96 && tileNum[j] < 108)
                {
                    tileArray[8, tileNum[j] - 96].setHasBomb(true);
                }

                else if (tileNum[j] >= 108 && tileNum[j] < 120)
                {
                    tileArray[9, tileNum[j] - 108].setHasBomb(true);
                }

                else if (tileNum[j] >= 120 && tileNum[j] < 132)
                {
                    tileArray[10, tileNum[j] - 120].setHasBomb(true);
                }

                else if (tileNum[j] >= 132 && tileNum[j] < 144)
                {
                    tileArray[11, tileNum[j] - 132].setHasBomb(true);
                }
            }

        }

        /// <summary>
        /// Ends a won round by showing the win face, revealing the board, stopping the clock and
        /// recording the time.
        /// </summary>
        private void Win()
        {
            // The counter is incremented before the store, so the first win goes into score[0] and
            // the nth win into score[n-1]. The eleventh and later wins are not stored.
            numGamesPlayed++;
            // FindResource throws if no resource with this key can be found from the window.
            face.Content = FindResource("winFaceIcon");
            ShowAllTiles();
            // The clock is stopped after ShowAllTiles, so the time spent revealing the board is
            // included in the stored score.
            stopwatch.Stop();
            if (numGamesPlayed <= score.Length)
            {
                // The cast drops the fraction, so 37.8 seconds is stored as 37. A win in under one
                // second stores 0, which HighScoreEval then skips because it is not positive.
                score[numGamesPlayed - 1] = (int)stopwatch.Elapsed.TotalSeconds;
            }
        }

        /// <summary>
        /// Reveals the board at the end of a round. A bomb that was not clicked shows
        /// "unclickedBomb", a safe tile shows its count of neighbouring bombs, and a clicked bomb
        /// keeps its picture. Each button is found by the name that CreateTile registered. Every
        /// tile is then marked open, so the Checked handlers take no more presses until ResetGame
        /// clears the marks.
        /// </summary>
        private void ShowAllTiles()
        {
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    // Builds the same name that CreateTile registered. For example, i = 3 and j =
                    // 10 gives "Row3_Column10".
                    ToggleButton tileButton = (ToggleButton)FindName("Row" + i + "_Column" + j);
                    if (tileArray[i, j].getHasBomb() && !tileArray[i, j].getIsClicked())
                    {
                        tileButton.Content = FindResource("unclickedBomb");
                    }
                    else if (!tileArray[i, j].getHasBomb())
                    {
                        // The count decides which picture is shown. 0 shows "clickedTile" and 3
                        // uses the resource key "number 3 icon", so a resource must exist for
                        // every count from 1 to 8 that can occur.
                        int temp = checkSurroundingTiles(i, j);
                        if (temp == 0)
                            tileButton.Content = FindResource("clickedTile");
                        else
                            tileButton.Content = FindResource("number " + temp + " icon");
                    }
                    tileArray[i, j].setIsClicked(true);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once a second through the DispatcherTimer, so it may set the
        /// TextBlock directly.
        /// </summary>
        private void Stopwatch_Tick(object sender, EventArgs e)
        {
            // Once Win stops the stopwatch, ticks keep firing but change nothing. The display
            // keeps the last value it showed, which can be up to a second behind the stored score.
            if (stopwatch.IsRunning)
            {
                TimeSpan ts = stopwatch.Elapsed;


                // For example, 3725 seconds gives "01:02:05". Hours is only the hours part of the
                // TimeSpan, so any whole days are not shown.
                currentTime = String.Format("{0:00}:{1:00}:{2:00}",
                ts.Hours, ts.Minutes, ts.Seconds);

                stopwatchDisplay.Text = currentTime;

            }


        }
        /// <summary>
        /// Walks the score entries, keeps the smallest positive time in hold, and opens a
        /// HighScores window that shows the value kept in hold.
        /// </summary>
        private void HighScoreEval()
        {

            // Each call opens a new HighScores window. Earlier windows stay open.
            HighScores newHS = new HighScores();

            // Stays 0 when no entry is positive, for example when no game has been won. In that case
            // the window shows "0 seconds".
            int hold = 0;
            // For example, with scores {42, 37, -1, ...}: at i = 0 hold becomes 42, at i = 1 it
            // drops to 37, and the -1 entries are skipped, so the window shows "37 seconds".
            for (int i = 0; i < 10; i++)
            {
                // Only positive entries are real times; keep the smallest seen so far.
                if (score[i] > 0 && (hold == 0 || score[i] < hold))
                {
                    hold = score[i];
                }
            }




            newHS.HighScoreTitle.Content = "High Score:";
            newHS.GameScore.Content = Convert.ToString(hold) + " seconds";
            newHS.Show();
        }

        /// <summary>
        /// Counts how many neighbouring cells hold a bomb. The cell itself is not counted. The nine
        /// position cases below cannot overlap, so for row and column in 0..11 exactly one block
        /// runs, and it checks only the neighbours that exist.
        /// </summary>
        private int checkSurroundingTiles(int row, int column)
        {
            int countBombs = 0;
            // The four corners each have three neighbours.
            if (row == 0 && column == 0)
            {
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
            }
            if (row == 0 && column == 11)
            {
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
            }
            if (row == 11 && column == 0)
            {
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
            }
            if (row == 11 && column == 11)
            {
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
            }
            // Cells on the left or right edge, other than corners, have five neighbours.
            if (row > 0 && row < 11 && column == 0)
            {
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
            }
            if (row > 0 && row < 11 && column == 11)
            {
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
            }
            // Cells on the top or bottom edge, other than corners, have five neighbours.
            if (row == 0 && column > 0 && column < 11)
            {
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
            }
            if (row == 11 && column > 0 && column < 11)
            {
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
            }
            // Cells away from the border have all eight neighbours.
            if (row > 0 && row < 11 && column > 0 && column < 11)
            {
                if (tileArray[row - 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row - 1, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row, column + 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column - 1].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column].getHasBomb()) { countBombs += 1; }
                if (tileArray[row + 1, column + 1].getHasBomb()) { countBombs += 1; }
            }
            // A row or column outside 0..11 matches none of the blocks and returns 0 without
            // touching the array.
            return countBombs;
        }


        /// <summary>
        /// Starts a fresh round on the same window and keeps the recorded scores and the win
        /// counter.
        /// </summary>
        private void ResetGame()
        {
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    // Every flag, including the bomb, is cleared before setBombs runs below. If
                    // the order were reversed, the newly placed bombs would be wiped. Clearing
                    // isClicked also re-enables cells that ShowAllTiles marked open.
                    tileArray[i, j].setIsClicked(false);
                    tileArray[i, j].setHasFlag(false);
                    tileArray[i, j].setHasQuestionMark(false);
                    tileArray[i, j].setHasBomb(false);
                }
            }
            // Stopping, resetting and starting again restarts the round from zero. The display
            // changes only on the next timer tick, so the old time can stay visible for up to a
            // second.
            stopwatch.Stop();
            stopwatch.Reset();
            stopwatch.Start();
            numSuccesfullClicks = 0;
            setBombs();
            // "smileyFaceIcon" replaces the win picture that Win put on the face button.
            face.Content = FindResource("smileyFaceIcon");
            // Every one of the 144 buttons is reset to the "blankTile" picture through its field.
            // This list must stay in step with the fields and the CreateTile calls.
            Row0_Column0.Content = FindResource("blankTile");
            Row0_Column1.Content = FindResource("blankTile");
            Row0_Column2.Content = FindResource("blankTile");
            Row0_Column3.Content = FindResource("blankTile");
            Row0_Column4.Content = FindResource("blankTile");
            Row0_Column5.Content = FindResource("blankTile");
            Row0_Column6.Content = FindResource("blankTile");
            Row0_Column7.Content = FindResource("blankTile");
            Row0_Column8.Content = FindResource("blankTile");
            Row0_Column9.Content = FindResource("blankTile");
            Row0_Column10.Content = FindResource("blankTile");
            Row0_Column11.Content = FindResource("blankTile");
            Row1_Column0.Content = FindResource("blankTile");
            Row1_Column1.Content = FindResource("blankTile");
            Row1_Column2.Content = FindResource("blankTile");
            Row1_Column3.Content = FindResource("blankTile");
            Row1_Column4.Content = FindResource("blankTile");
            Row1_Column5.Content = FindResource("blankTile");
            Row1_Column6.Content = FindResource("blankTile");
            Row1_Column7.Content = FindResource("blankTile");
            Row1_Column8.Content = FindResource("blankTile");
            Row1_Column9.Content = FindResource("blankTile");
            Row1_Column10.Content = FindResource("blankTile");
            Row1_Column11.Content = FindResource("blankTile");
            Row2_Column0.Content = FindResource("blankTile");
            Row2_Column1.Content = FindResource("blankTile");
            Row2_Column2.Content = FindResource("blankTile");
            Row2_Column3.Content = FindResource("blankTile");
            Row2_Column4.Content = FindResource("blankTile");
            Row2_Column5.Content = FindResource("blankTile");
            Row2_Column6.Content = FindResource("blankTile");
            Row2_Column7.Content = FindResource("blankTile");
            Row2_Column8.Content = FindResource("blankTile");
            Row2_Column9.Content = FindResource("blankTile");
            Row2_Column10.Content = FindResource("blankTile");
            Row2_Column11.Content = FindResource("blankTile");
            Row3_Column0.Content = FindResource("blankTile");
            Row3_Column1.Content = FindResource("blankTile");
            Row3_Column2.Content = FindResource("blankTile");
            Row3_Column3.Content = FindResource("blankTile");
            Row3_Column4.Content = FindResource("blankTile");
            Row3_Column5.Content = FindResource("blankTile");
            Row3_Column6.Content = FindResource("blankTile");
            Row3_Column7.Content = FindResource("blankTile");
            Row3_Column8.Content = FindResource("blankTile");
            Row3_Column9.Content = FindResource("blankTile");
            Row3_Column10.Content = FindResource("blankTile");
            Row3_Column11.Content = FindResource("blankTile");
            Row4_Column0.Content = FindResource("blankTile");
            Row4_Column1.Content = FindResource("blankTile");
            Row4_Column2.Content = FindResource("blankTile");
            Row4_Column3.Content = FindResource("blankTile");
            Row4_Column4.Content = FindResource("blankTile");
            Row4_Column5.Content = FindResource("blankTile");
            Row4_Column6.Content = FindResource("blankTile");
            Row4_Column7.Content = FindResource("blankTile");
            Row4_Column8.Content = FindResource("blankTile");
            Row4_Column9.Content = FindResource("blankTile");
            Row4_Column10.Content = FindResource("blankTile");
            Row4_Column11.Content = FindResource("blankTile");
            Row5_Column0.Content = FindResource("blankTile");
            Row5_Column1.Content = FindResource("blankTile");
            Row5_Column2.Content = FindResource("blankTile");
            Row5_Column3.Content = FindResource("blankTile");
            Row5_Column4.Content = FindResource("blankTile");
            Row5_Column5.Content = FindResource("blankTile");
            Row5_Column6.Content = FindResource("blankTile");
            Row5_Column7.Content = FindResource("blankTile");
            Row5_Column8.Content = FindResource("blankTile");
            Row5_Column9.Content = FindResource("blankTile");
            Row5_Column10.Content = FindResource("blankTile");
            Row5_Column11.Content = FindResource("blankTile");
            Row6_Column0.Content = FindResource("blankTile");
            Row6_Column1.Content = FindResource("blankTile");
            Row6_Column2.Content = FindResource("blankTile");
            Row6_Column3.Content = FindResource("blankTile");
            Row6_Column4.Content = FindResource("blankTile");
            Row6_Column5.Content = FindResource("blankTile");
            Row6_Column6.Content = FindResource("blankTile");
            Row6_Column7.Content = FindResource("blankTile");
            Row6_Column8.Content = FindResource("blankTile");
            Row6_Column9.Content = FindResource("blankTile");
            Row6_Column10.Content = FindResource("blankTile");
            Row6_Column11.Content = FindResource("blankTile");
            Row7_Column0.Content = FindResource("blankTile");
            Row7_Column1.Content = FindResource("blankTile");
            Row7_Column2.Content = FindResource("blankTile");
            Row7_Column3.Content = FindResource("blankTile");
            Row7_Column4.Content = FindResource("blankTile");
            Row7_Column5.Content = FindResource("blankTile");
            Row7_Column6.Content = FindResource("blankTile");
            Row7_Column7.Content = FindResource("blankTile");
            Row7_Column8.Content = FindResource("blankTile");
            Row7_Column9.Content = FindResource("blankTile");
            Row7_Column10.Content = FindResource("blankTile");
            Row7_Column11.Content = FindResource("blankTile");
            Row8_Column0.Content = FindResource("blankTile");
            Row8_Column1.Content = FindResource("blankTile");
            Row8_Column2.Content = FindResource("blankTile");
            Row8_Column3.Content = FindResource("blankTile");
            Row8_Column4.Content = FindResource("blankTile");
            Row8_Column5.Content = FindResource("blankTile");
            Row8_Column6.Content = FindResource("blankTile");
            Row8_Column7.Content = FindResource("blankTile");
            Row8_Column8.Content = FindResource("blankTile");
            Row8_Column9.Content = FindResource("blankTile");
            Row8_Column10.Content = FindResource("blankTile");
            Row8_Column11.Content = FindResource("blankTile");
            Row9_Column0.Content = FindResource("blankTile");
            Row9_Column1.Content = FindResource("blankTile");
            Row9_Column2.Content = FindResource("blankTile");
            Row9_Column3.Content = FindResource("blankTile");
            Row9_Column4.Content = FindResource("blankTile");
            Row9_Column5.Content = FindResource("blankTile");
            Row9_Column6.Content = FindResource("blankTile");
            Row9_Column7.Content = FindResource("blankTile");
            Row9_Column8.Content = FindResource("blankTile");
            Row9_Column9.Content = FindResource("blankTile");
            Row9_Column10.Content = FindResource("blankTile");
            Row9_Column11.Content = FindResource("blankTile");
            Row10_Column0.Content = FindResource("blankTile");
            Row10_Column1.Content = FindResource("blankTile");
            Row10_Column2.Content = FindResource("blankTile");
            Row10_Column3.Content = FindResource("blankTile");
            Row10_Column4.Content = FindResource("blankTile");
            Row10_Column5.Content = FindResource("blankTile");
            Row10_Column6.Content = FindResource("blankTile");
            Row10_Column7.Content = FindResource("blankTile");
            Row10_Column8.Content = FindResource("blankTile");
            Row10_Column9.Content = FindResource("blankTile");
            Row10_Column10.Content = FindResource("blankTile");
            Row10_Column11.Content = FindResource("blankTile");
            Row11_Column0.Content = FindResource("blankTile");
            Row11_Column1.Content = FindResource("blankTile");
            Row11_Column2.Content = FindResource("blankTile");
            Row11_Column3.Content = FindResource("blankTile");
            Row11_Column4.Content = FindResource("blankTile");
            Row11_Column5.Content = FindResource("blankTile");
            Row11_Column6.Content = FindResource("blankTile");
            Row11_Column7.Content = FindResource("blankTile");
            Row11_Column8.Content = FindResource("blankTile");
            Row11_Column9.Content = FindResource("blankTile");
            Row11_Column10.Content = FindResource("blankTile");
            Row11_Column11.Content = FindResource("blankTile");
        }
    }
}
