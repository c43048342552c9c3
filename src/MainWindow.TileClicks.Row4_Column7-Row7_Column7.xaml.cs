using System.Windows;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Right click cycles tile [4, 7] from blank to flag to question mark and back to blank. At
        /// most one of flag and question mark is true at a time, and each branch keeps it that way.
        /// The tests below rely on this, with both false meaning blank.
        /// </summary>
        private void Row4_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Both fields must be false for this to count as a blank tile. A tile left with both
            // set would skip this branch and go straight to the question mark step.
            if (tileArray[4, 7].getHasFlag() == false && tileArray[4, 7].getHasQuestionMark() == false)
            {
                // FindResource throws if the key is missing from the window or app resources.
                // Every icon key used here has to exist there.
                Row4_Column7.Content = FindResource("flagIcon");
                tileArray[4, 7].setHasFlag(true);
            }
            else
            {

                // The flag step runs before the question mark test, so a flagged tile always moves
                // to a question mark, never to blank.
                if (tileArray[4, 7].getHasFlag() == true)
                {
                    Row4_Column7.Content = FindResource("questionMark");
                    // The flag is cleared before the question mark is set, so the tile never holds
                    // both. If both were true, the first test would fail and the flag branch would
                    // win, so the question mark could never be reached from here.
                    tileArray[4, 7].setHasFlag(false);
                    tileArray[4, 7].setHasQuestionMark(true);
                }
                else
                {
                    // Getting here means the first test failed and the flag is off, so the
                    // question mark is on. This branch turns the tile back to blank.
                    if (tileArray[4, 7].getHasQuestionMark() == true)
                    {
                        Row4_Column7.Content = FindResource("blankTile");
                        // Both fields end false, which is the state the first test reads as blank,
                        // so the next right click starts the cycle again with a flag.
                        tileArray[4, 7].setHasFlag(false);
                        tileArray[4, 7].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 0], on the left edge of the board. tileArray is indexed [row,
        /// column] to match the control name. A handler copied to another tile needs both the name
        /// and both indexes changed.
        /// </summary>
        private void Row5_Column0_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[5, 0].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 0].setIsClicked(true);

            // isClicked is already true on both paths, so a bomb tile is marked clicked before the
            // game ends.
            if (tileArray[5, 0].getHasBomb() == true)
            {
                // The clicked bomb gets its own icon here, before ShowAllTiles runs for the whole
                // board.
                Row5_Column0.Content = FindResource("clickedBomb");
                // The dead face is the only game over signal set in this handler.
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                // This is called only on the bomb path. A safe click goes to the row and column
                // listener instead and does not reveal the board.
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column0_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 0] follows the same blank, flag, question mark, blank cycle. At
        /// most one of the two marks is true after any branch.
        /// </summary>
        private void Row5_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 0].getHasFlag() == false && tileArray[5, 0].getHasQuestionMark() == false)
            {
                Row5_Column0.Content = FindResource("flagIcon");
                tileArray[5, 0].setHasFlag(true);
            }
            else
            {

                // The flag is cleared before the question mark is set, so the tile never holds
                // both marks.
                if (tileArray[5, 0].getHasFlag() == true)
                {
                    Row5_Column0.Content = FindResource("questionMark");
                    tileArray[5, 0].setHasFlag(false);
                    tileArray[5, 0].setHasQuestionMark(true);
                }
                else
                {
                    // Reaching this test means the flag is off and the first test failed, so this
                    // branch only runs with the question mark on.
                    if (tileArray[5, 0].getHasQuestionMark() == true)
                    {
                        Row5_Column0.Content = FindResource("blankTile");
                        tileArray[5, 0].setHasFlag(false);
                        tileArray[5, 0].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 1]. The index pair [5, 1] must match the control Row5_Column1 or
        /// the wrong tile's state is read.
        /// </summary>
        private void Row5_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 1].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 1].setIsClicked(true);

            // The bomb test comes after setIsClicked, so the tile counts as clicked whether or not
            // it held a bomb.
            if (tileArray[5, 1].getHasBomb() == true)
            {
                Row5_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column1_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 1]. Blank goes to flag, flag to question mark, question mark to
        /// blank. The tile never holds both marks.
        /// </summary>
        private void Row5_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 1].getHasFlag() == false && tileArray[5, 1].getHasQuestionMark() == false)
            {
                Row5_Column1.Content = FindResource("flagIcon");
                tileArray[5, 1].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 1].getHasFlag() == true)
                {
                    Row5_Column1.Content = FindResource("questionMark");
                    tileArray[5, 1].setHasFlag(false);
                    tileArray[5, 1].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 1].getHasQuestionMark() == true)
                    {
                        Row5_Column1.Content = FindResource("blankTile");
                        tileArray[5, 1].setHasFlag(false);
                        tileArray[5, 1].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 2]. A bomb ends the game and resets numSuccesfullClicks to zero.
        /// Any other tile goes to its own listener.
        /// </summary>
        private void Row5_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 2].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 2].setIsClicked(true);

            if (tileArray[5, 2].getHasBomb() == true)
            {
                Row5_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column2_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 2]. The three states rotate in a fixed order, and both fields
        /// false is the only blank state.
        /// </summary>
        private void Row5_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 2].getHasFlag() == false && tileArray[5, 2].getHasQuestionMark() == false)
            {
                Row5_Column2.Content = FindResource("flagIcon");
                tileArray[5, 2].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 2].getHasFlag() == true)
                {
                    Row5_Column2.Content = FindResource("questionMark");
                    tileArray[5, 2].setHasFlag(false);
                    tileArray[5, 2].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 2].getHasQuestionMark() == true)
                    {
                        Row5_Column2.Content = FindResource("blankTile");
                        tileArray[5, 2].setHasFlag(false);
                        tileArray[5, 2].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 3]. The clicked bomb icon is set on this tile only, and
        /// ShowAllTiles handles the rest of the board.
        /// </summary>
        private void Row5_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 3].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 3].setIsClicked(true);

            if (tileArray[5, 3].getHasBomb() == true)
            {
                Row5_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column3_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 3]. Each branch leaves at most one of flag and question mark
        /// true, so the next click picks exactly one branch.
        /// </summary>
        private void Row5_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 3].getHasFlag() == false && tileArray[5, 3].getHasQuestionMark() == false)
            {
                Row5_Column3.Content = FindResource("flagIcon");
                tileArray[5, 3].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 3].getHasFlag() == true)
                {
                    Row5_Column3.Content = FindResource("questionMark");
                    tileArray[5, 3].setHasFlag(false);
                    tileArray[5, 3].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 3].getHasQuestionMark() == true)
                    {
                        Row5_Column3.Content = FindResource("blankTile");
                        tileArray[5, 3].setHasFlag(false);
                        tileArray[5, 3].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 4]. isClicked is set first, so it stays true even when the click
        /// ends the game.
        /// </summary>
        private void Row5_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 4].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 4].setIsClicked(true);

            if (tileArray[5, 4].getHasBomb() == true)
            {
                Row5_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column4_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 4]. After three right clicks the tile is back to blank with both
        /// fields false.
        /// </summary>
        private void Row5_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 4].getHasFlag() == false && tileArray[5, 4].getHasQuestionMark() == false)
            {
                Row5_Column4.Content = FindResource("flagIcon");
                tileArray[5, 4].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 4].getHasFlag() == true)
                {
                    Row5_Column4.Content = FindResource("questionMark");
                    tileArray[5, 4].setHasFlag(false);
                    tileArray[5, 4].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 4].getHasQuestionMark() == true)
                    {
                        Row5_Column4.Content = FindResource("blankTile");
                        tileArray[5, 4].setHasFlag(false);
                        tileArray[5, 4].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 5]. A non-bomb tile calls Row5_Column5_EventListener, and the
        /// bomb path never reaches it.
        /// </summary>
        private void Row5_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 5].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 5].setIsClicked(true);

            if (tileArray[5, 5].getHasBomb() == true)
            {
                Row5_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column5_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 5]. Starting from blank, the clicks give flag, then question
        /// mark, then blank.
        /// </summary>
        private void Row5_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 5].getHasFlag() == false && tileArray[5, 5].getHasQuestionMark() == false)
            {
                Row5_Column5.Content = FindResource("flagIcon");
                tileArray[5, 5].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 5].getHasFlag() == true)
                {
                    Row5_Column5.Content = FindResource("questionMark");
                    tileArray[5, 5].setHasFlag(false);
                    tileArray[5, 5].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 5].getHasQuestionMark() == true)
                    {
                        Row5_Column5.Content = FindResource("blankTile");
                        tileArray[5, 5].setHasFlag(false);
                        tileArray[5, 5].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 6]. The counter reset and ShowAllTiles happen only when this tile
        /// holds a bomb.
        /// </summary>
        private void Row5_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 6].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 6].setIsClicked(true);

            if (tileArray[5, 6].getHasBomb() == true)
            {
                Row5_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column6_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 6]. The flag is always cleared before the question mark is set,
        /// so both are never true together.
        /// </summary>
        private void Row5_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 6].getHasFlag() == false && tileArray[5, 6].getHasQuestionMark() == false)
            {
                Row5_Column6.Content = FindResource("flagIcon");
                tileArray[5, 6].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 6].getHasFlag() == true)
                {
                    Row5_Column6.Content = FindResource("questionMark");
                    tileArray[5, 6].setHasFlag(false);
                    tileArray[5, 6].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 6].getHasQuestionMark() == true)
                    {
                        Row5_Column6.Content = FindResource("blankTile");
                        tileArray[5, 6].setHasFlag(false);
                        tileArray[5, 6].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [5, 7], on the right edge of the board, where columns run from 0 to
        /// 7.
        /// </summary>
        private void Row5_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 7].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[5, 7].setIsClicked(true);

            if (tileArray[5, 7].getHasBomb() == true)
            {
                Row5_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row5_Column7_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [5, 7]. Both fields false means blank, and that is where the cycle
        /// starts and ends.
        /// </summary>
        private void Row5_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[5, 7].getHasFlag() == false && tileArray[5, 7].getHasQuestionMark() == false)
            {
                Row5_Column7.Content = FindResource("flagIcon");
                tileArray[5, 7].setHasFlag(true);
            }
            else
            {

                if (tileArray[5, 7].getHasFlag() == true)
                {
                    Row5_Column7.Content = FindResource("questionMark");
                    tileArray[5, 7].setHasFlag(false);
                    tileArray[5, 7].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[5, 7].getHasQuestionMark() == true)
                    {
                        Row5_Column7.Content = FindResource("blankTile");
                        tileArray[5, 7].setHasFlag(false);
                        tileArray[5, 7].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 0], on the left edge. The bomb path sets two icons, resets the
        /// click count and reveals the board, in that order.
        /// </summary>
        private void Row6_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 0].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 0].setIsClicked(true);

            if (tileArray[6, 0].getHasBomb() == true)
            {
                Row6_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column0_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 0]. The flag branch is tested before the question mark branch,
        /// so a flagged tile always moves to a question mark.
        /// </summary>
        private void Row6_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 0].getHasFlag() == false && tileArray[6, 0].getHasQuestionMark() == false)
            {
                Row6_Column0.Content = FindResource("flagIcon");
                tileArray[6, 0].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 0].getHasFlag() == true)
                {
                    Row6_Column0.Content = FindResource("questionMark");
                    tileArray[6, 0].setHasFlag(false);
                    tileArray[6, 0].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 0].getHasQuestionMark() == true)
                    {
                        Row6_Column0.Content = FindResource("blankTile");
                        tileArray[6, 0].setHasFlag(false);
                        tileArray[6, 0].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 1]. The tile is marked clicked before its bomb state is read.
        /// </summary>
        private void Row6_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 1].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 1].setIsClicked(true);

            if (tileArray[6, 1].getHasBomb() == true)
            {
                Row6_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column1_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 1]. Blank, flag, question mark and back. Only one mark is true
        /// at a time.
        /// </summary>
        private void Row6_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 1].getHasFlag() == false && tileArray[6, 1].getHasQuestionMark() == false)
            {
                Row6_Column1.Content = FindResource("flagIcon");
                tileArray[6, 1].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 1].getHasFlag() == true)
                {
                    Row6_Column1.Content = FindResource("questionMark");
                    tileArray[6, 1].setHasFlag(false);
                    tileArray[6, 1].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 1].getHasQuestionMark() == true)
                    {
                        Row6_Column1.Content = FindResource("blankTile");
                        tileArray[6, 1].setHasFlag(false);
                        tileArray[6, 1].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 2]. A safe tile goes to Row6_Column2_EventListener, and nothing
        /// is revealed here directly.
        /// </summary>
        private void Row6_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 2].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 2].setIsClicked(true);

            if (tileArray[6, 2].getHasBomb() == true)
            {
                Row6_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column2_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 2]. The last branch clears both fields, so the first test
        /// matches again on the next click.
        /// </summary>
        private void Row6_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 2].getHasFlag() == false && tileArray[6, 2].getHasQuestionMark() == false)
            {
                Row6_Column2.Content = FindResource("flagIcon");
                tileArray[6, 2].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 2].getHasFlag() == true)
                {
                    Row6_Column2.Content = FindResource("questionMark");
                    tileArray[6, 2].setHasFlag(false);
                    tileArray[6, 2].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 2].getHasQuestionMark() == true)
                    {
                        Row6_Column2.Content = FindResource("blankTile");
                        tileArray[6, 2].setHasFlag(false);
                        tileArray[6, 2].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 3]. A bomb sets numSuccesfullClicks to zero before ShowAllTiles
        /// is called.
        /// </summary>
        private void Row6_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 3].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 3].setIsClicked(true);

            if (tileArray[6, 3].getHasBomb() == true)
            {
                Row6_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column3_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 3]. Each of the three states leads to exactly one next state.
        /// </summary>
        private void Row6_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 3].getHasFlag() == false && tileArray[6, 3].getHasQuestionMark() == false)
            {
                Row6_Column3.Content = FindResource("flagIcon");
                tileArray[6, 3].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 3].getHasFlag() == true)
                {
                    Row6_Column3.Content = FindResource("questionMark");
                    tileArray[6, 3].setHasFlag(false);
                    tileArray[6, 3].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 3].getHasQuestionMark() == true)
                    {
                        Row6_Column3.Content = FindResource("blankTile");
                        tileArray[6, 3].setHasFlag(false);
                        tileArray[6, 3].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 4]. The indexes [6, 4] must match the control name Row6_Column4.
        /// </summary>
        private void Row6_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 4].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 4].setIsClicked(true);

            if (tileArray[6, 4].getHasBomb() == true)
            {
                Row6_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column4_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 4]. Setting both fields in each branch keeps flag and question
        /// mark from being true together.
        /// </summary>
        private void Row6_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 4].getHasFlag() == false && tileArray[6, 4].getHasQuestionMark() == false)
            {
                Row6_Column4.Content = FindResource("flagIcon");
                tileArray[6, 4].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 4].getHasFlag() == true)
                {
                    Row6_Column4.Content = FindResource("questionMark");
                    tileArray[6, 4].setHasFlag(false);
                    tileArray[6, 4].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 4].getHasQuestionMark() == true)
                    {
                        Row6_Column4.Content = FindResource("blankTile");
                        tileArray[6, 4].setHasFlag(false);
                        tileArray[6, 4].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 5]. The dead face and the clicked bomb icon are set only on the
        /// bomb path.
        /// </summary>
        private void Row6_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 5].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 5].setIsClicked(true);

            if (tileArray[6, 5].getHasBomb() == true)
            {
                Row6_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column5_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 5]. After three right clicks the tile is blank again with both
        /// fields false.
        /// </summary>
        private void Row6_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 5].getHasFlag() == false && tileArray[6, 5].getHasQuestionMark() == false)
            {
                Row6_Column5.Content = FindResource("flagIcon");
                tileArray[6, 5].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 5].getHasFlag() == true)
                {
                    Row6_Column5.Content = FindResource("questionMark");
                    tileArray[6, 5].setHasFlag(false);
                    tileArray[6, 5].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 5].getHasQuestionMark() == true)
                    {
                        Row6_Column5.Content = FindResource("blankTile");
                        tileArray[6, 5].setHasFlag(false);
                        tileArray[6, 5].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 6]. isClicked is true on both paths, because it is set before the
        /// bomb test.
        /// </summary>
        private void Row6_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 6].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 6].setIsClicked(true);

            if (tileArray[6, 6].getHasBomb() == true)
            {
                Row6_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column6_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 6]. The flag is cleared first in the middle branch, so the tile
        /// never holds both marks.
        /// </summary>
        private void Row6_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 6].getHasFlag() == false && tileArray[6, 6].getHasQuestionMark() == false)
            {
                Row6_Column6.Content = FindResource("flagIcon");
                tileArray[6, 6].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 6].getHasFlag() == true)
                {
                    Row6_Column6.Content = FindResource("questionMark");
                    tileArray[6, 6].setHasFlag(false);
                    tileArray[6, 6].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 6].getHasQuestionMark() == true)
                    {
                        Row6_Column6.Content = FindResource("blankTile");
                        tileArray[6, 6].setHasFlag(false);
                        tileArray[6, 6].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [6, 7], on the right edge. A bomb ends the game, and any other tile
        /// calls its listener.
        /// </summary>
        private void Row6_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 7].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[6, 7].setIsClicked(true);

            if (tileArray[6, 7].getHasBomb() == true)
            {
                Row6_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row6_Column7_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [6, 7]. Blank goes to flag, flag to question mark, question mark to
        /// blank.
        /// </summary>
        private void Row6_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[6, 7].getHasFlag() == false && tileArray[6, 7].getHasQuestionMark() == false)
            {
                Row6_Column7.Content = FindResource("flagIcon");
                tileArray[6, 7].setHasFlag(true);
            }
            else
            {

                if (tileArray[6, 7].getHasFlag() == true)
                {
                    Row6_Column7.Content = FindResource("questionMark");
                    tileArray[6, 7].setHasFlag(false);
                    tileArray[6, 7].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[6, 7].getHasQuestionMark() == true)
                    {
                        Row6_Column7.Content = FindResource("blankTile");
                        tileArray[6, 7].setHasFlag(false);
                        tileArray[6, 7].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 0], the bottom left corner of the 8 by 8 board.
        /// </summary>
        private void Row7_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 0].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 0].setIsClicked(true);

            if (tileArray[7, 0].getHasBomb() == true)
            {
                Row7_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column0_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 0]. Both fields false is the only blank state, and the cycle
        /// returns to it.
        /// </summary>
        private void Row7_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 0].getHasFlag() == false && tileArray[7, 0].getHasQuestionMark() == false)
            {
                Row7_Column0.Content = FindResource("flagIcon");
                tileArray[7, 0].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 0].getHasFlag() == true)
                {
                    Row7_Column0.Content = FindResource("questionMark");
                    tileArray[7, 0].setHasFlag(false);
                    tileArray[7, 0].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 0].getHasQuestionMark() == true)
                    {
                        Row7_Column0.Content = FindResource("blankTile");
                        tileArray[7, 0].setHasFlag(false);
                        tileArray[7, 0].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 1] on the bottom row. A bomb resets the click count to zero and
        /// reveals every tile.
        /// </summary>
        private void Row7_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 1].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 1].setIsClicked(true);

            if (tileArray[7, 1].getHasBomb() == true)
            {
                Row7_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column1_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 1]. At most one mark is true after each branch.
        /// </summary>
        private void Row7_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 1].getHasFlag() == false && tileArray[7, 1].getHasQuestionMark() == false)
            {
                Row7_Column1.Content = FindResource("flagIcon");
                tileArray[7, 1].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 1].getHasFlag() == true)
                {
                    Row7_Column1.Content = FindResource("questionMark");
                    tileArray[7, 1].setHasFlag(false);
                    tileArray[7, 1].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 1].getHasQuestionMark() == true)
                    {
                        Row7_Column1.Content = FindResource("blankTile");
                        tileArray[7, 1].setHasFlag(false);
                        tileArray[7, 1].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 2]. The tile is marked clicked before the bomb test, so both
        /// outcomes see it as clicked.
        /// </summary>
        private void Row7_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 2].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 2].setIsClicked(true);

            if (tileArray[7, 2].getHasBomb() == true)
            {
                Row7_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column2_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 2]. The three states rotate in a fixed order.
        /// </summary>
        private void Row7_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 2].getHasFlag() == false && tileArray[7, 2].getHasQuestionMark() == false)
            {
                Row7_Column2.Content = FindResource("flagIcon");
                tileArray[7, 2].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 2].getHasFlag() == true)
                {
                    Row7_Column2.Content = FindResource("questionMark");
                    tileArray[7, 2].setHasFlag(false);
                    tileArray[7, 2].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 2].getHasQuestionMark() == true)
                    {
                        Row7_Column2.Content = FindResource("blankTile");
                        tileArray[7, 2].setHasFlag(false);
                        tileArray[7, 2].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 3]. A safe tile goes to Row7_Column3_EventListener.
        /// </summary>
        private void Row7_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 3].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 3].setIsClicked(true);

            if (tileArray[7, 3].getHasBomb() == true)
            {
                Row7_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column3_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 3]. The last branch clears both fields, which returns the tile
        /// to blank.
        /// </summary>
        private void Row7_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 3].getHasFlag() == false && tileArray[7, 3].getHasQuestionMark() == false)
            {
                Row7_Column3.Content = FindResource("flagIcon");
                tileArray[7, 3].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 3].getHasFlag() == true)
                {
                    Row7_Column3.Content = FindResource("questionMark");
                    tileArray[7, 3].setHasFlag(false);
                    tileArray[7, 3].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 3].getHasQuestionMark() == true)
                    {
                        Row7_Column3.Content = FindResource("blankTile");
                        tileArray[7, 3].setHasFlag(false);
                        tileArray[7, 3].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 4]. The bomb path sets icons, resets numSuccesfullClicks and
        /// calls ShowAllTiles.
        /// </summary>
        private void Row7_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 4].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 4].setIsClicked(true);

            if (tileArray[7, 4].getHasBomb() == true)
            {
                Row7_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column4_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 4]. The flag is cleared before the question mark is set.
        /// </summary>
        private void Row7_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 4].getHasFlag() == false && tileArray[7, 4].getHasQuestionMark() == false)
            {
                Row7_Column4.Content = FindResource("flagIcon");
                tileArray[7, 4].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 4].getHasFlag() == true)
                {
                    Row7_Column4.Content = FindResource("questionMark");
                    tileArray[7, 4].setHasFlag(false);
                    tileArray[7, 4].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 4].getHasQuestionMark() == true)
                    {
                        Row7_Column4.Content = FindResource("blankTile");
                        tileArray[7, 4].setHasFlag(false);
                        tileArray[7, 4].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 5]. The indexes must stay in step with the control name
        /// Row7_Column5.
        /// </summary>
        private void Row7_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 5].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 5].setIsClicked(true);

            if (tileArray[7, 5].getHasBomb() == true)
            {
                Row7_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column5_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 5]. Blank, flag, question mark, blank, with one mark at most.
        /// </summary>
        private void Row7_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 5].getHasFlag() == false && tileArray[7, 5].getHasQuestionMark() == false)
            {
                Row7_Column5.Content = FindResource("flagIcon");
                tileArray[7, 5].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 5].getHasFlag() == true)
                {
                    Row7_Column5.Content = FindResource("questionMark");
                    tileArray[7, 5].setHasFlag(false);
                    tileArray[7, 5].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 5].getHasQuestionMark() == true)
                    {
                        Row7_Column5.Content = FindResource("blankTile");
                        tileArray[7, 5].setHasFlag(false);
                        tileArray[7, 5].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 6]. A bomb here ends the game, and anything else calls its
        /// listener.
        /// </summary>
        private void Row7_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 6].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 6].setIsClicked(true);

            if (tileArray[7, 6].getHasBomb() == true)
            {
                Row7_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column6_EventListener();
            }
        }
        /// <summary>
        /// Right click on tile [7, 6]. Both fields false is the blank state where the cycle starts
        /// and ends.
        /// </summary>
        private void Row7_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 6].getHasFlag() == false && tileArray[7, 6].getHasQuestionMark() == false)
            {
                Row7_Column6.Content = FindResource("flagIcon");
                tileArray[7, 6].setHasFlag(true);
            }
            else
            {

                if (tileArray[7, 6].getHasFlag() == true)
                {
                    Row7_Column6.Content = FindResource("questionMark");
                    tileArray[7, 6].setHasFlag(false);
                    tileArray[7, 6].setHasQuestionMark(true);
                }
                else
                {
                    if (tileArray[7, 6].getHasQuestionMark() == true)
                    {
                        Row7_Column6.Content = FindResource("blankTile");
                        tileArray[7, 6].setHasFlag(false);
                        tileArray[7, 6].setHasQuestionMark(false);
                    }
                }

            }
        }
        /// <summary>
        /// Left click on tile [7, 7], the bottom right corner. As on every other tile, the bomb
        /// path resets the count and reveals the board.
        /// </summary>
        private void Row7_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 7].getIsClicked() == true)
            {
                return;
            }
            // set the var on the clicked to true because it was just clicked
            tileArray[7, 7].setIsClicked(true);

            if (tileArray[7, 7].getHasBomb() == true)
            {
                Row7_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");

                // clicked on bomb, game over
                // dont need an event listener here but setting the number of succesfull clicks and revealing all tiles
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // function call to determine numbers with rules
                Row7_Column7_EventListener();
            }
        }

    }
}
