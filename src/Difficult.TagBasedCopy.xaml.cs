/*
 * Runs a 12-by-12 mine grid in a WPF window whose cells are toggle buttons: a cell's Tag marks a
 * bomb, checking a cell reveals it, and a right click places or removes a flag. The constructor
 * attaches both handlers to every button and scatters 45 bombs. The first reveal starts a
 * stopwatch and a face timer that flips the face button back and forth. Revealing a bomb stops the
 * stopwatch and freezes the grid, and clicking the face clears every cell and scatters a new set.
 * faceClicked is shared by the face timer, the loss branch and the face click, and
 * stopwatchDisplay shows both the elapsed seconds and the flag count.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Media;
using System.Windows.Threading;

namespace cyreLor
{
    public partial class Difficult : Window
    {
        /// <summary>
        /// Flips the face button every 0.65 seconds once play starts, and stops itself on its first
        /// tick after a loss.
        /// </summary>
        DispatcherTimer faceTimer = new DispatcherTimer();
        /// <summary>
        /// Ticks once a second; StopwatchTimer_Tick shows stopwatchTime and then adds one.
        /// </summary>
        DispatcherTimer stopwatchTimer = new DispatcherTimer();
        int stopwatchTime;
        /// <summary>
        /// Set to the XAML face button in the constructor; the loss branch, the face timer and the
        /// reset all drive its checked state.
        /// </summary>
        ToggleButton faceSwitch;
        /// <summary>
        /// flagsLeft starts at 45, one per bomb, and is stepped by right clicks; it never drops
        /// below zero because placing a flag stops at zero.
        /// </summary>
        int flagsLeft, emptyCells;
        /// <summary>
        /// Cells indexed [row, column], 12 by 12; the handlers find a sender's index by scanning
        /// this grid.
        /// </summary>
        ToggleButton[,] array;
        /// <summary>
        /// isLost makes the face timer stop itself; start records that the first reveal has started
        /// both timers.
        /// </summary>
        bool faceClicked, isLost, start;
        /// <summary>
        /// Multiplies the row and column step in the "0" reveal branch of BomberMan_Checked.
        /// </summary>
        int alteration;
        /// <summary>
        /// bombBlast plays when a bomb is revealed; clearing plays on every right click.
        /// </summary>
        SoundPlayer bombBlast, clearing;

        public Difficult()
        {
            InitializeComponent();
            faceClicked = false;
            faceSwitch = face;

            bombBlast = new SoundPlayer(cyreLor.Properties.Resources.bombBlast);
            clearing = new SoundPlayer(cyreLor.Properties.Resources.patLumar);

            
            flagsLeft = 45;
            // Handlers are attached here once; face_Click removes and re-adds them so a reset
            // never doubles them.
            faceTimer.Tick += FaceTimer_Tick;
            faceTimer.Interval = TimeSpan.FromSeconds(0.65);
            stopwatchTime = 0;
            stopwatchTimer.Tick += StopwatchTimer_Tick;
            stopwatchTimer.Interval = TimeSpan.FromSeconds(1);
            array = new ToggleButton[,] { { Row0_Column0, Row0_Column1, Row0_Column2, Row0_Column3, Row0_Column4, Row0_Column5, Row0_Column6, Row0_Column7, Row0_Column8, Row0_Column9, Row0_Column10, Row0_Column11},
                                          { Row1_Column0, Row1_Column1, Row1_Column2, Row1_Column3, Row1_Column4, Row1_Column5, Row1_Column6, Row1_Column7, Row1_Column8, Row1_Column9, Row1_Column10, Row1_Column11},
                                          { Row2_Column0, Row2_Column1, Row2_Column2, Row2_Column3, Row2_Column4, Row2_Column5, Row2_Column6, Row2_Column7, Row2_Column8, Row2_Column9, Row2_Column10, Row2_Column11},
                                          { Row3_Column0, Row3_Column1, Row3_Column2, Row3_Column3, Row3_Column4, Row3_Column5, Row3_Column6, Row3_Column7, Row3_Column8, Row3_Column9, Row3_Column10, Row3_Column11},
                                          { Row4_Column0, Row4_Column1, Row4_Column2, Row4_Column3, Row4_Column4, Row4_Column5, Row4_Column6, Row4_Column7, Row4_Column8, Row4_Column9, Row4_Column10, Row4_Column11},
                                          { Row5_Column0, Row5_Column1, Row5_Column2, Row5_Column3, Row5_Column4, Row5_Column5, Row5_Column6, Row5_Column7, Row5_Column8, Row5_Column9, Row5_Column10, Row5_Column11},
                                          { Row6_Column0, Row6_Column1, Row6_Column2, Row6_Column3, Row6_Column4, Row6_Column5, Row6_Column6, Row6_Column7, Row6_Column8, Row6_Column9, Row6_Column10, Row6_Column11},
                                          { Row7_Column0, Row7_Column1, Row7_Column2, Row7_Column3, Row7_Column4, Row7_Column5, Row7_Column6, Row7_Column7, Row7_Column8, Row7_Column9, Row7_Column10, Row7_Column11},
                                          { Row8_Column0, Row8_Column1, Row8_Column2, Row8_Column3, Row8_Column4, Row8_Column5, Row8_Column6, Row8_Column7, Row8_Column8, Row8_Column9, Row8_Column10, Row8_Column11},
                                          { Row9_Column0, Row9_Column1, Row9_Column2, Row9_Column3, Row9_Column4, Row9_Column5, Row9_Column6, Row9_Column7, Row9_Column8, Row9_Column9, Row9_Column10, Row9_Column11},
                                          {Row10_Column0, Row10_Column1, Row10_Column2, Row10_Column3, Row10_Column4, Row10_Column5, Row10_Column6, Row10_Column7, Row10_Column8, Row10_Column9, Row10_Column10, Row10_Column11},
                                          {Row11_Column0, Row11_Column1, Row11_Column2, Row11_Column3, Row11_Column4, Row11_Column5, Row11_Column6, Row11_Column7, Row11_Column8, Row11_Column9, Row11_Column10, Row11_Column11 }};
            
            emptyCells = 108;

            // All 144 cells get both handlers, so a reveal and a right click behave the same on
            // any cell.
            for (int row = 0; row < 12; row++)
            {
                for (int column = 0; column < 12; column++)
                {
                    array[row, column].Checked += BomberMan_Checked;
                    array[row, column].MouseRightButtonUp += BomberMan_MouseRightButtonUp;
                }
            }

            // Each pass keeps drawing cells until it finds one with no Tag, so each of the 45
            // passes tags a different cell.
            for (int i = 0; i < 45; i++)
            {
                var rnd = new Random();
                while (true)
                {
                    int randomRow = rnd.Next(0, 12);
                    int randomColumn = rnd.Next(0, 12);
                    if (array[randomRow, randomColumn].Tag == null)
                    {
                        array[randomRow, randomColumn].Tag = "bomb";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Counts bomb tags in the 3-by-3 block around c, the cell itself included, by looking
        /// buttons up by their XAML name. For row 0, column 0 it builds names such as
        /// Row-1_Column0; FindName finds no element, reading Tag on null throws, and the empty
        /// catch skips it, so only the four on-grid cells are counted.
        /// </summary>
        int GetAdjacent(Coordinates c)
        {
            int toReturn = 0;
            int[] allAlterations = new int[] { -1, 0, 1 };
            string theString;
            ToggleButton theButton;
            for (int i = 0; i < 3; i++)
            {
                for (int x = 0; x < 3; x++)
                {
                    try
                    {
                        theString = "Row" + (c.row + allAlterations[i]) + "_Column" + (c.column + allAlterations[x]);
                        theButton = (ToggleButton)this.FindName(theString);
                        // Tag is an object, so == compares references; it matches because the bomb
                        // tags are set from the same string literal, which the runtime interns.
                        if (theButton.Tag == "bomb") toReturn++;
                    }
                    catch { }
                }
            }
            if (toReturn == 0) return 0;
            else return toReturn;
        }

        /// <summary>
        /// Reveals a cell whenever its button becomes checked, whether by a left click or by code
        /// setting IsChecked; the first call starts both timers.
        /// </summary>
        private void BomberMan_Checked(object sender, RoutedEventArgs e)
        {
            if (start == false)
            {
                faceTimer.Start();
                stopwatchTimer.Start();
                start = true;
            }
            int row = 0;
            int column = 0;
            // Finds the sender's index; if sender were not in the grid, row and column would stay
            // 0, 0.
            for (int i = 0; i < array.GetLength(0); i++)
            {
                for (int x = 0; x < 12; x++)
                {
                    if (sender.Equals(array[i, x]) == true)
                    {
                        row = i;
                        column = x;
                    }
                }
            }
            switch (array[row, column].Tag)
            {
                // A bomb ends the round: isLost makes the face timer stop on its next tick, the
                // face is shown checked, and faceClicked is set.
                case "bomb":
                    bombBlast.Play();
                    isLost = true;
                    stopwatchTimer.Stop();
                    faceSwitch.IsChecked = true;
                    faceClicked = true;
                    for (int i = 0; i < array.GetLength(0); i++)
                    {
                        for (int x = 0; x < 12; x++)
                        {
                            array[i, x].IsHitTestVisible = false;//They should not be clicked at this point.
                        }
                    }
                    break;
                // Each IsChecked = true below raises Checked, which runs this handler again for
                // that cell, so a chain of "0" cells spreads. The IsChecked == false test keeps a
                // cell from being entered twice.
                case "0":
                    for (int i = 0; i < 3; i++)
                    {
                        // The inner loop runs twice for each i (x from -2 to -1, 0 to 1, 2 to 3);
                        // the offsets use only i, giving -alteration, 0 and +alteration on both
                        // row and column.
                        for (int x = 0 + (2 * (i - 1)); x < 2 + (2 * (i - 1)); x++)
                        {
                            int rowTemp;
                            int columnTemp;

                            try { rowTemp = row + alteration * (i - 1); } catch { rowTemp = row; }
                            try { columnTemp = column + alteration * (i - 1); } catch { columnTemp = column; }

                            if (rowTemp > -1 && rowTemp < 12 && columnTemp > -1 && columnTemp < 12 && array[rowTemp, columnTemp].IsChecked == false)//This prevents the game from crashing if the player clicks on an edge
                            {
                                array[rowTemp, columnTemp].IsChecked = true;
                            }
                        }
                    }
                    break;
                default:
                    // Any other tag becomes the cell's text; a cell with no tag gets null content
                    // and shows blank.
                    array[row, column].Content = array[row, column].Tag;
                    break;
            }
        }

        /// <summary>
        /// Flags or unflags a cell on right button release; clearing plays at the start and again
        /// in whichever flag branch runs.
        /// </summary>
        private void BomberMan_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            
			clearing.Play();

            int row = 0;
            int col = 0;

            // Same index scan as in BomberMan_Checked.
            for (int i = 0; i < array.GetLength(0); i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    if (sender.Equals(array[i, j]) == true)
                    {
                        row = i;
                        col = j;//Index of clicked tile
                    }
                }
            }
            // An unrevealed tile has its flag toggled, and a checked tile is unchecked. Setting
            // IsChecked to true here raises Checked, so the Checked handlers other than
            // BomberMan_Checked run as well.
            if (array[row, col].IsChecked == false)
            {
                // Detaching BomberMan_Checked first keeps the check below from running the reveal
                // and bomb logic, so a flagged cell is marked checked without being revealed.
                array[row, col].Checked -= BomberMan_Checked;
                array[row, col].IsChecked = true;
                array[row, col].Checked += BomberMan_Checked;

                // Content is an object, so both tests compare references; a placed flag is a
                // different string, so a flagged cell takes the else branch.
                if (array[row, col].Content == null || array[row, col].Content == "")//If there is no flag
                {
                    array[row, col].Content = "";
                    clearing.Play();
                    // With no flags left, the cell stays checked with empty text and the count is
                    // unchanged.
                    if (flagsLeft <= 0) return;
                    array[row, col].Content = "🏱";
                    flagsLeft--;
                    // The flag count goes into the same text block the stopwatch writes every
                    // second.
                    stopwatchDisplay.Text = flagsLeft.ToString();
                }
                else//If there is a flag, remove it.
                {
                    clearing.Play();
                    array[row, col].Content = null;
                    flagsLeft++;
                    stopwatchDisplay.Text = flagsLeft.ToString();
                }
            }
            else
            {
                // Unchecking raises Unchecked, not Checked, so nothing is revealed. A flagged cell
                // therefore takes two right clicks to unflag: one unchecks it, the next removes
                // the flag and leaves it checked.
                array[row, col].IsChecked = false;
            }
        }

        /// <summary>
        /// A face click sets faceClicked first, so it always takes the full reset branch, whatever
        /// FaceTimer_Tick has flipped the flag to. The first branch only
        /// clears tile text and restarts the stopwatch. Calling Stop and then Start restarts the
        /// one-second countdown, and the full reset also sets stopwatchTime back to 0.
        /// </summary>
        private void face_Click(object sender, RoutedEventArgs e)
        {
            faceClicked = true;
            if (faceClicked == false)
            {
                stopwatchTimer.Stop();
                stopwatchTimer.Start();
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    for (int x = 0; x < 12; x++)
                    {
                        array[i, x].Content = null;
                    }
                }
            }
            else if (faceClicked)
            {
                int bombsRand = 45;
                stopwatchTimer.Stop();
                stopwatchTime = 0;
                stopwatchTimer.Start();
                isLost = false;
                faceSwitch.IsChecked = false;

                // Setting IsChecked to false raises Unchecked, so clearing the grid does not call
                // BomberMan_Checked.
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    for (int x = 0; x < 12; x++)
                    {
                        array[i, x].Content = null;
                        array[i, x].Tag = null;
                        array[i, x].IsChecked = false;
                    }
                }
                // Turns clicks back on after the loss branch turned them off.
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    for (int x = 0; x < 12; x++)
                    {
                        array[i, x].IsHitTestVisible = true;
                    }
                }

                var r = new Random();

                // One Random serves all draws here; a drawn cell that already holds a bomb is
                // skipped without counting, and since every Tag was just cleared, exactly 45 cells
                // end up tagged.
                while (bombsRand > 0)
                {
                    int randomRow = r.Next(0, 12);
                    int randomColumn = r.Next(0, 12);

                    if (array[randomRow, randomColumn].Tag == null)
                    {
                        array[randomRow, randomColumn].Tag = "bomb";
                        bombsRand -= 1;
                    }
                }
                flagsLeft = 45;
                stopwatchDisplay.Text = flagsLeft.ToString();

                // Removing and then adding leaves each handler attached once, however many resets
                // have run.
                faceTimer.Tick -= FaceTimer_Tick;
                faceTimer.Tick += FaceTimer_Tick;

                stopwatchTimer.Tick -= StopwatchTimer_Tick;
                stopwatchTimer.Tick += StopwatchTimer_Tick;

                // Cleared last, so the face timer's next tick checks the face again.
                faceClicked = false;
            }
        }

        /// <summary>
        /// Alternates the face button between checked and unchecked, using faceClicked to remember
        /// the last state; after a loss it stops the timer instead.
        /// </summary>
        private void FaceTimer_Tick(object sender, EventArgs e)
        {
            if (isLost == true)
            {
                faceTimer.Stop();
                return;
            }
            if (faceClicked == false)
            {
                faceSwitch.IsChecked = true;
                faceClicked = true;
            }
            else
            {
                faceSwitch.IsChecked = false;
                faceClicked = false;
            }
        }

        /// <summary>
        /// Shows the value before adding one, so the first tick after a start or reset shows 0 and
        /// tick n shows n - 1.
        /// </summary>
        private void StopwatchTimer_Tick(object sender, EventArgs e)
        {
            stopwatchDisplay.Text = stopwatchTime.ToString();
            stopwatchTime += 1;
        }

        //YOU CAN IGNORE THE FOLLOWING CODE.
        //It's just a bunch of event handlers.
        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            // Closes only this window.
            Close();
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Opens the main window while this one stays open.
            MainWindow window = new MainWindow();
            window.Show();
        }

        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            // Opens the Intermediate window and closes this one, so the two are not left open
            // together.
            Intermediate window = new Intermediate();
            window.Show();
            Close();
        }
    }
}
