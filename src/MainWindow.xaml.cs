using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        int numSuccesfullClicks;
        int numGamesPlayed;
        private System.Windows.Threading.DispatcherTimer dt = new System.Windows.Threading.DispatcherTimer();
        private Stopwatch stopwatch = new Stopwatch();
        private string currentTime = string.Empty;
        private Tile[,] tileArray = new Tile[8, 8];
        private int[] score = new int[10];

        public MainWindow()
        {
            InitializeComponent();
            // Scores must be set to -1 before any win can be recorded, since HighScoreEval treats
            // non-positive entries as empty.
            ScoreInit();
            // The tiles must exist before setBombs, because setBombs calls methods on tileArray
            // entries and a null entry would throw.
            arrayInit();
            setBombs();

            dt.Tick += new EventHandler(Stopwatch_Tick);
            // A one-second interval matches the whole-second display. A shorter interval would
            // only refresh the same text more often.
            dt.Interval = new TimeSpan(0, 0, 1);
            // The stopwatch and the display timer start together here, so the first round is timed
            // from window construction rather than from the first click.
            stopwatch.Start();
            dt.Start();
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method initializes the array that holds the high scores.
        *
        ********************************/
        private void ScoreInit()
        {
            // -1 marks an unused slot. A real time is at least 0 after the cast in Win, so the two
            // can be told apart.
            for (int i = 0; i < 10; i++)
            {
                score[i] = -1;
            }
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method fills the tile array with new Tile objects.
        *
        ********************************/
        private void arrayInit()
        {
            // Each cell gets its own Tile instance. ResetGame reuses these same objects and clears
            // their state rather than allocating new ones.
            for (int row = 0; row < 8; row++)
            {
                for (int column = 0; column < 8; column++)
                {
                    Tile tile = new Tile();
                    tileArray[row, column] = tile;
                }
            }
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method randomizes where the bomb tiles will lie within the table.
        *
        ********************************/
        private void setBombs()
        {
            Random rnd = new Random();
            int[] randomArr = new int[10];

            for (int i = 0; i < 10; i++)
            {
                //give initial values to random array
                randomArr[i] = rnd.Next(0, 64);
            }

            for (int i = 0; i < 10; i++)   //Randomize array
            {
                if (i == 0)
                {
                    // The slot being filled is redrawn while it equals a later slot. A redraw can
                    // land on a value already compared earlier in the same pass; the last loop
                    // below compares the slot with every other one again after each redraw.
                    for (int j = i + 1; j < 10; j++)
                    {
                        //if the random number in the array is already assigned
                        //then assign a new random number until it's unique
                        while(randomArr[i] == randomArr[j])
                        {
                            randomArr[i] = rnd.Next(0, 64);
                        }
                    }
                }
                if (i == 9)
                {
                    for (int j = 0; j < i; j++)
                    {
                        //if the random number is already assigned
                        //then assign a new random number until it's unique
                        while (randomArr[i] == randomArr[j])
                        {
                            randomArr[i] = rnd.Next(0, 64);
                        }
                    }
                }
                // This condition holds for every i, so each slot, including 0 and 9, is also
                // compared against all other slots here.
                if (i != 0 || i != 9)
                {
                    for (int j = 0; j < i; j++)
                    {
                        //if the random number in the array is already assigned
                        //then assign a new random number until it's unique
                        while (randomArr[i] == randomArr[j])
                        {
                            randomArr[i] = rnd.Next(0, 64);
                        }
                    }

                    for(int k = 0; k < 10; k++)
                    {
                        //same as above - if the random number in the array 
                        //is already assigned then assign a new random number until it's unique
                        if (k != i && randomArr[i] == randomArr[k])
                        {
                            randomArr[i] = rnd.Next(0, 64);
                            k = -1;
                        }
                    }
                }
            }

            //then assign tiles with bomb to the randomized array
            for (int i = 0; i < 10; i++)
            {
                // Cell index n maps to row n / 8 and column n % 8. For example, 27 lands on row 3,
                // column 3 and 58 on row 7, column 2. Each branch hard-codes one row's range of
                // eight, so the board width of 8 is baked in here as well as in arrayInit.
                if(randomArr[i] < 8)
                {
                    // setHasBomb(true) on a tile that already has a bomb leaves one bomb, so two
                    // equal indices would give fewer than ten mines on the board.
                    tileArray[0, randomArr[i]].setHasBomb(true);
                }
                else if(randomArr[i] >= 8 && randomArr[i] < 16)
                {
                    tileArray[1, randomArr[i] - 8].setHasBomb(true);
                }
                else if (randomArr[i] >= 16 && randomArr[i] < 24)
                {
                    tileArray[2, randomArr[i] - 16].setHasBomb(true);
                }
                else if (randomArr[i] >= 24 && randomArr[i] < 32)
                {
                    tileArray[3, randomArr[i] - 24].setHasBomb(true);
                }
                else if (randomArr[i] >= 32 && randomArr[i] < 40)
                {
                    tileArray[4, randomArr[i] - 32].setHasBomb(true);
                }
                else if (randomArr[i] >= 40 && randomArr[i] < 48)
                {
                    tileArray[5, randomArr[i] - 40].setHasBomb(true);
                }
                else if (randomArr[i] >= 48 && randomArr[i] < 56)
                {
                    tileArray[6, randomArr[i] - 48].setHasBomb(true);
                }
                else if (randomArr[i] >= 56 && randomArr[i] < 64)
                {
                    tileArray[7, randomArr[i] - 56].setHasBomb(true);
                }
            }
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method runs when the user has won the game.
        *
        ********************************/
        private void Win()
        {
            // The counter is raised before the slot index is computed, so the first win uses index
            // 0.
            numGamesPlayed++;

            //win happy face over the smile/reset game button
            face.Content = FindResource("winFaceIcon");
            // ShowAllTiles runs before the stopwatch stops, so the time stored below also includes
            // however long revealing the board takes.
            ShowAllTiles();

            stopwatch.Stop();
            // Only the first ten wins get a slot. Win number n goes into score[n - 1], so the
            // eleventh and later wins are timed but not stored. numGamesPlayed is never cleared by
            // ResetGame, so the slots fill up across every round played in this window.
            if (numGamesPlayed <= score.Length)
            {
                // The cast truncates toward zero, so a win after 12.9 seconds is stored as 12.
                score[numGamesPlayed - 1] = (int)stopwatch.Elapsed.TotalSeconds;
            }
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: An object, a EventArgs object
        *
        *  Purpose: Every second, this function is called to update the stopwatch.
        *
        ********************************/
        private void Stopwatch_Tick(object sender, EventArgs e)
        {
            // After Win stops the stopwatch, ticks keep arriving but skip this block, so the
            // display freezes on the last whole second shown.
            if (stopwatch.IsRunning)
            {
                TimeSpan ts = stopwatch.Elapsed;
                // The time is shown as hours:minutes:seconds with two digits each, e.g. 75 seconds
                // shows as 00:01:15. Because the timer fires once a second, the display can lag
                // the true elapsed time by up to a second.
                currentTime = String.Format("{0:00}:{1:00}:{2:00}",
                                   ts.Hours, ts.Minutes, ts.Seconds);

                stopwatchDisplay.Text = currentTime;
            }
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method evaluates the scores of a winning game.
        *
        ********************************/
        private void HighScoreEval()
        {
            HighScores hs = new HighScores();

            int hiScore = 0;
            for(int i = 0; i < 10; i++)
            {
                // Only positive entries count. This skips the -1 empty slots from ScoreInit, and
                // also any win stored as 0 seconds. hiScore == 0 marks "nothing found yet", so the
                // first positive entry always becomes the best. The smallest time wins, e.g. {-1,
                // 14, 9, -1} gives 9.
                if (score[i] > 0 && (hiScore == 0 || score[i] < hiScore))
                {
                    hiScore = score[i];
                }
            }

            hs.HighScoreTitle.Content = "High Score:";
            // If no positive score exists, the window still opens and shows "0 seconds".
            hs.GameScore.Content = Convert.ToString(hiScore) + " seconds";

            hs.Show();
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: Integer values of the row and column of the tile in the matrix
        *
        *  Purpose: This method gets the surrounding tiles of the parameter
        *  tile and then returns how many bombs those tiles have.
        *
        ********************************/
        private int checkSurroundingTiles(int row, int column)
        {
            // The nine branches below are mutually exclusive: a tile on the board matches exactly
            // one of them. Corners check 3 neighbours, edges check 5 and interior tiles check 8,
            // so no index ever leaves 0..7. A row or column outside 0..7 matches no branch and
            // returns 0 without touching the array.
            int bombCount = 0;

            //if the clicked cell is at the corners of the table

            //"top right corner" or "top left corner" or "bottom left corner" or "bottom right corner"
            if (row == 0 && column == 0) //the tile is top left corner of the table
            {
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            if (row == 0 && column == 7)//the tile is top right corner of the table
            {
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            if (row == 7 && column == 0)//the tile is bottom left corner of the table
            {
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            if (row == 7 && column == 7)//the tile is bottom right corner of the table
            {
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }

            //if the clicked cell is on one of the edges of the table

            //"VERTICAL" LEFT OR RIGHT SIDE
            if (row > 0 && row < 7 && column == 0) //if the tile is on the left side of the table
            {
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            if (row > 0 && row < 7 && column == 7) //the tile is on the right side of the table
            {
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
            }

            //"HORIZONTAL" TOP OR BOTTOM SIDE
            if (row == 0 && column > 0 && column < 7) //the tile is on the top side of the table
            {
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            if (row == 7 && column > 0 && column < 7) //the tile is on the bottom side of the table
            {
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
            }

            //if the clicked cell is somewhere in the middle of the board
            if (row > 0 && row < 7 && column > 0 && column < 7)
            {
                if (tileArray[row - 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row - 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column - 1].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column].getHasBomb() == true)
                {
                    bombCount++;
                }
                if (tileArray[row + 1, column + 1].getHasBomb() == true)
                {
                    bombCount++;
                }
            }
            return bombCount;
        }

        /*******************************
        *  Constants: None
        *
        *  Input Parameters: None
        *
        *  Purpose: This method sets every tile to zero and regenerates the board. It also resets
        *  the core game variables. ResetGame() is called whenever the user presses the happy face button.
        *
        ********************************/
        private void ResetGame()
        {
            //reset array

            for (int row = 0; row < 8; row++)
            {
                for (int column = 0; column < 8; column++)
                {
                    //reset isClicked state
                    tileArray[row, column].setIsClicked(false);

                    //reset if cell has flag on it
                    tileArray[row, column].setHasFlag(false);

                    //reset if cell has question mark on it
                    tileArray[row, column].setHasQuestionMark(false);

                    //reset cell to not having a bomb on it
                    tileArray[row, column].setHasBomb(false);
                }
            }

            //restart stopwatch
            stopwatch.Stop();
            // Reset zeroes the elapsed time, and Start begins the next round from 00:00:00. It
            // also restarts a stopwatch that Win had stopped, which lets Stopwatch_Tick update the
            // display again.
            stopwatch.Reset();
            stopwatch.Start();

            //reset amount of clicked cells
            numSuccesfullClicks = 0;

            //re-randomize bombs
            setBombs();

            //regular happy face on the smile/reset game button
            face.Content = FindResource("smileyFaceIcon");

            //each individual cells' table stuff goes here
            Row0_Column0.Content = FindResource("blankTile");
            // Every button is put back to the blank image by name. A button added or renamed in
            // the XAML must also be listed here, or it keeps showing the previous round's face.
            Row0_Column1.Content = FindResource("blankTile");
            Row0_Column2.Content = FindResource("blankTile");
            Row0_Column3.Content = FindResource("blankTile");
            Row0_Column4.Content = FindResource("blankTile");
            Row0_Column5.Content = FindResource("blankTile");
            Row0_Column6.Content = FindResource("blankTile");
            Row0_Column7.Content = FindResource("blankTile");
            Row1_Column0.Content = FindResource("blankTile");
            Row1_Column1.Content = FindResource("blankTile");
            Row1_Column2.Content = FindResource("blankTile");
            Row1_Column3.Content = FindResource("blankTile");
            Row1_Column4.Content = FindResource("blankTile");
            Row1_Column5.Content = FindResource("blankTile");
            Row1_Column6.Content = FindResource("blankTile");
            Row1_Column7.Content = FindResource("blankTile");
            Row2_Column0.Content = FindResource("blankTile");
            Row2_Column1.Content = FindResource("blankTile");
            Row2_Column2.Content = FindResource("blankTile");
            Row2_Column3.Content = FindResource("blankTile");
            Row2_Column4.Content = FindResource("blankTile");
            Row2_Column5.Content = FindResource("blankTile");
            Row2_Column6.Content = FindResource("blankTile");
            Row2_Column7.Content = FindResource("blankTile");
            Row3_Column0.Content = FindResource("blankTile");
            Row3_Column1.Content = FindResource("blankTile");
            Row3_Column2.Content = FindResource("blankTile");
            Row3_Column3.Content = FindResource("blankTile");
            Row3_Column4.Content = FindResource("blankTile");
            Row3_Column5.Content = FindResource("blankTile");
            Row3_Column6.Content = FindResource("blankTile");
            Row3_Column7.Content = FindResource("blankTile");
            Row4_Column0.Content = FindResource("blankTile");
            Row4_Column1.Content = FindResource("blankTile");
            Row4_Column2.Content = FindResource("blankTile");
            Row4_Column3.Content = FindResource("blankTile");
            Row4_Column4.Content = FindResource("blankTile");
            Row4_Column5.Content = FindResource("blankTile");
            Row4_Column6.Content = FindResource("blankTile");
            Row4_Column7.Content = FindResource("blankTile");
            Row5_Column0.Content = FindResource("blankTile");
            Row5_Column1.Content = FindResource("blankTile");
            Row5_Column2.Content = FindResource("blankTile");
            Row5_Column3.Content = FindResource("blankTile");
            Row5_Column4.Content = FindResource("blankTile");
            Row5_Column5.Content = FindResource("blankTile");
            Row5_Column6.Content = FindResource("blankTile");
            Row5_Column7.Content = FindResource("blankTile");
            Row6_Column0.Content = FindResource("blankTile");
            Row6_Column1.Content = FindResource("blankTile");
            Row6_Column2.Content = FindResource("blankTile");
            Row6_Column3.Content = FindResource("blankTile");
            Row6_Column4.Content = FindResource("blankTile");
            Row6_Column5.Content = FindResource("blankTile");
            Row6_Column6.Content = FindResource("blankTile");
            Row6_Column7.Content = FindResource("blankTile");
            Row7_Column0.Content = FindResource("blankTile");
            Row7_Column1.Content = FindResource("blankTile");
            Row7_Column2.Content = FindResource("blankTile");
            Row7_Column3.Content = FindResource("blankTile");
            Row7_Column4.Content = FindResource("blankTile");
            Row7_Column5.Content = FindResource("blankTile");
            Row7_Column6.Content = FindResource("blankTile");
            Row7_Column7.Content = FindResource("blankTile");
        }
    }
}
