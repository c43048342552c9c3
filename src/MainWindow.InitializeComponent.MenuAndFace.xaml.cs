/*
 * Builds the minesweeper-style window entirely in code: a DockPanel holding a top menu, a header
 * with a face toggle and a stopwatch text block, and an 8x8 UniformGrid of 64 toggle tiles. Each
 * tile is created through AddTile and wired to its own checked and right-click handlers. New Game
 * and the face both call ResetGame, High Scores calls HighScoreEval, and Difficulty opens a
 * Difficult window and closes this one. A right-click cycles a tile's marker and keeps the
 * matching entry in tileArray in step.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace cyreLor
{
    public partial class MainWindow : Window
    {
        private Menu menu;
        private ToggleButton face;
        private TextBlock stopwatchDisplay;
        /// <summary>
        /// The row and column in each name match the tile's place on the board only because the
        /// AddTile calls run in row-major order, which is how UniformGrid fills its cells.
        /// </summary>
        private ToggleButton Row0_Column0, Row0_Column1, Row0_Column2, Row0_Column3, Row0_Column4, Row0_Column5, Row0_Column6, Row0_Column7;
        private ToggleButton Row1_Column0, Row1_Column1, Row1_Column2, Row1_Column3, Row1_Column4, Row1_Column5, Row1_Column6, Row1_Column7;
        private ToggleButton Row2_Column0, Row2_Column1, Row2_Column2, Row2_Column3, Row2_Column4, Row2_Column5, Row2_Column6, Row2_Column7;
        private ToggleButton Row3_Column0, Row3_Column1, Row3_Column2, Row3_Column3, Row3_Column4, Row3_Column5, Row3_Column6, Row3_Column7;
        private ToggleButton Row4_Column0, Row4_Column1, Row4_Column2, Row4_Column3, Row4_Column4, Row4_Column5, Row4_Column6, Row4_Column7;
        private ToggleButton Row5_Column0, Row5_Column1, Row5_Column2, Row5_Column3, Row5_Column4, Row5_Column5, Row5_Column6, Row5_Column7;
        private ToggleButton Row6_Column0, Row6_Column1, Row6_Column2, Row6_Column3, Row6_Column4, Row6_Column5, Row6_Column6, Row6_Column7;
        private ToggleButton Row7_Column0, Row7_Column1, Row7_Column2, Row7_Column3, Row7_Column4, Row7_Column5, Row7_Column6, Row7_Column7;

        private UniformGrid board;

        //Builds the menu, the face button, the stopwatch and the 8x8 board
        public void InitializeComponent()
        {
            DockPanel root = new DockPanel();

            menu = new Menu();
            MenuItem newGameItem = new MenuItem();
            newGameItem.Header = "New Game";
            newGameItem.Click += newGameItem_Click;
            menu.Items.Add(newGameItem);
            MenuItem difficultyItem = new MenuItem();
            difficultyItem.Header = "Difficulty";
            difficultyItem.Click += difficultyItem_Click;
            menu.Items.Add(difficultyItem);
            MenuItem highScoreItem = new MenuItem();
            highScoreItem.Header = "High Scores";
            highScoreItem.Click += highScoreItem_Click;
            menu.Items.Add(highScoreItem);
            DockPanel.SetDock(menu, Dock.Top);
            root.Children.Add(menu);

            StackPanel header = new StackPanel();
            header.Orientation = Orientation.Horizontal;
            header.HorizontalAlignment = HorizontalAlignment.Center;
            face = new ToggleButton();
            face.Width = 30;
            face.Height = 30;
            face.Click += face_Click;
            header.Children.Add(face);
            stopwatchDisplay = new TextBlock();
            stopwatchDisplay.Margin = new Thickness(10, 0, 0, 0);
            stopwatchDisplay.VerticalAlignment = VerticalAlignment.Center;
            header.Children.Add(stopwatchDisplay);
            DockPanel.SetDock(header, Dock.Top);
            root.Children.Add(header);

            board = new UniformGrid();
            board.Rows = 8;
            board.Columns = 8;

            Row0_Column0 = AddTile(Row0_Column0_Checked, Row0_Column0_MouseRightClick);
            Row0_Column1 = AddTile(Row0_Column1_Checked, Row0_Column1_MouseRightClick);
            Row0_Column2 = AddTile(Row0_Column2_Checked, Row0_Column2_MouseRightClick);
            Row0_Column3 = AddTile(Row0_Column3_Checked, Row0_Column3_MouseRightClick);
            Row0_Column4 = AddTile(Row0_Column4_Checked, Row0_Column4_MouseRightClick);
            Row0_Column5 = AddTile(Row0_Column5_Checked, Row0_Column5_MouseRightClick);
            Row0_Column6 = AddTile(Row0_Column6_Checked, Row0_Column6_MouseRightClick);
            Row0_Column7 = AddTile(Row0_Column7_Checked, Row0_Column7_MouseRightClick);
            Row1_Column0 = AddTile(Row1_Column0_Checked, Row1_Column0_MouseRightClick);
            Row1_Column1 = AddTile(Row1_Column1_Checked, Row1_Column1_MouseRightClick);
            Row1_Column2 = AddTile(Row1_Column2_Checked, Row1_Column2_MouseRightClick);
            Row1_Column3 = AddTile(Row1_Column3_Checked, Row1_Column3_MouseRightClick);
            Row1_Column4 = AddTile(Row1_Column4_Checked, Row1_Column4_MouseRightClick);
            Row1_Column5 = AddTile(Row1_Column5_Checked, Row1_Column5_MouseRightClick);
            Row1_Column6 = AddTile(Row1_Column6_Checked, Row1_Column6_MouseRightClick);
            Row1_Column7 = AddTile(Row1_Column7_Checked, Row1_Column7_MouseRightClick);
            Row2_Column0 = AddTile(Row2_Column0_Checked, Row2_Column0_MouseRightClick);
            Row2_Column1 = AddTile(Row2_Column1_Checked, Row2_Column1_MouseRightClick);
            Row2_Column2 = AddTile(Row2_Column2_Checked, Row2_Column2_MouseRightClick);
            Row2_Column3 = AddTile(Row2_Column3_Checked, Row2_Column3_MouseRightClick);
            Row2_Column4 = AddTile(Row2_Column4_Checked, Row2_Column4_MouseRightClick);
            Row2_Column5 = AddTile(Row2_Column5_Checked, Row2_Column5_MouseRightClick);
            Row2_Column6 = AddTile(Row2_Column6_Checked, Row2_Column6_MouseRightClick);
            Row2_Column7 = AddTile(Row2_Column7_Checked, Row2_Column7_MouseRightClick);
            Row3_Column0 = AddTile(Row3_Column0_Checked, Row3_Column0_MouseRightClick);
            Row3_Column1 = AddTile(Row3_Column1_Checked, Row3_Column1_MouseRightClick);
            Row3_Column2 = AddTile(Row3_Column2_Checked, Row3_Column2_MouseRightClick);
            Row3_Column3 = AddTile(Row3_Column3_Checked, Row3_Column3_MouseRightClick);
            Row3_Column4 = AddTile(Row3_Column4_Checked, Row3_Column4_MouseRightClick);
            Row3_Column5 = AddTile(Row3_Column5_Checked, Row3_Column5_MouseRightClick);
            Row3_Column6 = AddTile(Row3_Column6_Checked, Row3_Column6_MouseRightClick);
            Row3_Column7 = AddTile(Row3_Column7_Checked, Row3_Column7_MouseRightClick);
            Row4_Column0 = AddTile(Row4_Column0_Checked, Row4_Column0_MouseRightClick);
            Row4_Column1 = AddTile(Row4_Column1_Checked, Row4_Column1_MouseRightClick);
            Row4_Column2 = AddTile(Row4_Column2_Checked, Row4_Column2_MouseRightClick);
            Row4_Column3 = AddTile(Row4_Column3_Checked, Row4_Column3_MouseRightClick);
            Row4_Column4 = AddTile(Row4_Column4_Checked, Row4_Column4_MouseRightClick);
            Row4_Column5 = AddTile(Row4_Column5_Checked, Row4_Column5_MouseRightClick);
            Row4_Column6 = AddTile(Row4_Column6_Checked, Row4_Column6_MouseRightClick);
            Row4_Column7 = AddTile(Row4_Column7_Checked, Row4_Column7_MouseRightClick);
            Row5_Column0 = AddTile(Row5_Column0_Checked, Row5_Column0_MouseRightClick);
            Row5_Column1 = AddTile(Row5_Column1_Checked, Row5_Column1_MouseRightClick);
            Row5_Column2 = AddTile(Row5_Column2_Checked, Row5_Column2_MouseRightClick);
            Row5_Column3 = AddTile(Row5_Column3_Checked, Row5_Column3_MouseRightClick);
            Row5_Column4 = AddTile(Row5_Column4_Checked, Row5_Column4_MouseRightClick);
            Row5_Column5 = AddTile(Row5_Column5_Checked, Row5_Column5_MouseRightClick);
            Row5_Column6 = AddTile(Row5_Column6_Checked, Row5_Column6_MouseRightClick);
            Row5_Column7 = AddTile(Row5_Column7_Checked, Row5_Column7_MouseRightClick);
            Row6_Column0 = AddTile(Row6_Column0_Checked, Row6_Column0_MouseRightClick);
            Row6_Column1 = AddTile(Row6_Column1_Checked, Row6_Column1_MouseRightClick);
            Row6_Column2 = AddTile(Row6_Column2_Checked, Row6_Column2_MouseRightClick);
            Row6_Column3 = AddTile(Row6_Column3_Checked, Row6_Column3_MouseRightClick);
            Row6_Column4 = AddTile(Row6_Column4_Checked, Row6_Column4_MouseRightClick);
            Row6_Column5 = AddTile(Row6_Column5_Checked, Row6_Column5_MouseRightClick);
            Row6_Column6 = AddTile(Row6_Column6_Checked, Row6_Column6_MouseRightClick);
            Row6_Column7 = AddTile(Row6_Column7_Checked, Row6_Column7_MouseRightClick);
            Row7_Column0 = AddTile(Row7_Column0_Checked, Row7_Column0_MouseRightClick);
            Row7_Column1 = AddTile(Row7_Column1_Checked, Row7_Column1_MouseRightClick);
            Row7_Column2 = AddTile(Row7_Column2_Checked, Row7_Column2_MouseRightClick);
            Row7_Column3 = AddTile(Row7_Column3_Checked, Row7_Column3_MouseRightClick);
            Row7_Column4 = AddTile(Row7_Column4_Checked, Row7_Column4_MouseRightClick);
            Row7_Column5 = AddTile(Row7_Column5_Checked, Row7_Column5_MouseRightClick);
            Row7_Column6 = AddTile(Row7_Column6_Checked, Row7_Column6_MouseRightClick);
            Row7_Column7 = AddTile(Row7_Column7_Checked, Row7_Column7_MouseRightClick);

            root.Children.Add(board);

            SizeToContent = SizeToContent.WidthAndHeight;
            Content = root;
        }

        /// <summary>
        /// Needs board to be assigned first; each call appends to board.Children, so the call order
        /// decides the cell, for example the ninth call lands at row 1, column 0.
        /// </summary>
        private ToggleButton AddTile(RoutedEventHandler checkedHandler, MouseButtonEventHandler rightClickHandler)
        {
            ToggleButton tileButton = new ToggleButton();
            tileButton.Width = 30;
            tileButton.Height = 30;
            tileButton.Checked += checkedHandler;
            tileButton.MouseRightButtonDown += rightClickHandler;
            board.Children.Add(tileButton);
            return tileButton;
        }

        //Row 7 and column 7 elements
        private void Row7_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Cycles blank to flag, flag to question mark, and question mark back to blank; the
            // else-if chain makes each click advance exactly one step.
            if(!tileArray[7,7].getHasFlag() && !tileArray[7,7].getHasQuestionMark())
            {
                 Row7_Column7.Content = FindResource("flagIcon");
                 tileArray[7,7].setHasFlag(true);
            }else if(tileArray[7,7].getHasFlag())
            {
                  Row7_Column7.Content = FindResource("questionMark");
                  tileArray[7,7].setHasFlag(false);
                  tileArray[7,7].setHasQuestionMark(true);
            }else if(tileArray[7,7].getHasQuestionMark())
            {
                Row7_Column7.Content = FindResource("blankTile");
                tileArray[7,7].setHasFlag(false);
                tileArray[7,7].setHasQuestionMark(false);
            }
            
        }
        private void difficultyItem_Click(object sender, RoutedEventArgs e)
        {
            Difficult difficult = new Difficult();
            difficult.Show();
            // Closing after Show leaves the Difficult window as the only one open.
            Close();
        }
        
        private void face_Click(object sender, RoutedEventArgs e)
        {
            ResetGame();
        }
        private void newGameItem_Click(object sender, RoutedEventArgs e)
        {
            ResetGame();
        }
        private void highScoreItem_Click(object sender, RoutedEventArgs e)
        {
            HighScoreEval();
        }
    }
}
