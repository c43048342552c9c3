/*
 * Handles the presses for the Difficult window's tiles, from row 0 column 10 through row 2 column
 * 10. Each tile has its own named control and its own entry in tileArray, indexed [row, column]. A
 * right press moves a tile's marker from blank to flag to question mark and back, changing the
 * tileArray flags and the control's image together. A Checked event opens a tile only while its
 * clicked flag is false, and it sets that flag before doing anything else. A bomb then shows the
 * clickedBomb image and the dead face, zeroes numSuccesfullClicks and calls ShowAllTiles, while
 * any other tile hands off to its own EventListener method.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Cycles the marker on tile [0, 10] on each right press. The three branches are tested in
        /// order and at most one runs per press. Starting from (hasFlag false, hasQuestionMark
        /// false), press 1 gives (true, false), press 2 gives (false, true) and press 3 gives
        /// (false, false), so three presses bring the tile back to where it began.
        /// </summary>
        private void Row0_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // A tile counts as unmarked only when neither flag is set. If both flags were ever
            // true together, this test fails and the flag branch below runs, because the flag is
            // tested before the question mark.
            if (tileArray[0, 10].getHasFlag() == false && tileArray[0, 10].getHasQuestionMark() == false)
            {
                // FindResource throws if the key cannot be found from this window, so each image
                // key used here must be declared where the window can reach it.
                Row0_Column10.Content = FindResource("flagIcon");

                tileArray[0, 10].setHasFlag(true);
            }
            else if (tileArray[0, 10].getHasFlag() == true)
            {
                // The image changes before the flags, and both flags are written in this branch,
                // so the tile leaves it holding only the question mark.
                Row0_Column10.Content = FindResource("questionMark");

                tileArray[0, 10].setHasFlag(false);
                tileArray[0, 10].setHasQuestionMark(true);
            }
            else if (tileArray[0, 10].getHasQuestionMark() == true)
            {
                // Both flags are written false, not only the question mark, so the tile ends in
                // exactly the state that the first branch tests for on the next press.
                Row0_Column10.Content = FindResource("blankTile");

                tileArray[0, 10].setHasFlag(false);
                tileArray[0, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Runs when the control for tile [0, 11] becomes checked. The marker flags are not read
        /// here, so a flagged or question-marked tile is opened in the same way as an unmarked one.
        /// </summary>
        private void Row0_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[0, 11].getIsClicked() == true)
            {
                return;
            }
            // Set before the bomb test and before the listener call. Any Checked event raised
            // again for this tile while ShowAllTiles or the listener is still working then stops
            // at the guard above.
            tileArray[0, 11].setIsClicked(true);

            // A bomb on this tile takes the losing path. The tile's own image becomes clickedBomb,
            // the face control shows deadFaceIcon, the count is zeroed and ShowAllTiles runs.
            if (tileArray[0, 11].getHasBomb() == true)
            {
                Row0_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The count is set to 0, not lowered by one, so one bomb clears the whole count
                // whatever it held before; for example, 37 becomes 0.
                numSuccesfullClicks = 0;

                // Called last, once this tile is already marked clicked and carries the
                // clickedBomb image.
                ShowAllTiles();
            }
            else
            {
                // Without a bomb, all further work for [0, 11] happens in its own listener; this
                // handler does not change numSuccesfullClicks on this path.
                Row0_Column11_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for tile [0, 11]: blank becomes flag, flag becomes question mark, and
        /// question mark becomes blank. Only the two marker flags are read, not the clicked or bomb
        /// state.
        /// </summary>
        private void Row0_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 11].getHasFlag() == false && tileArray[0, 11].getHasQuestionMark() == false)
            {
                // Only the flag is set here; the question mark is already false, because this
                // branch requires it.
                Row0_Column11.Content = FindResource("flagIcon");

                tileArray[0, 11].setHasFlag(true);
            }
            else if (tileArray[0, 11].getHasFlag() == true)
            {
                // Clearing the flag in the same branch keeps the two markers from being set at
                // once.
                Row0_Column11.Content = FindResource("questionMark");

                tileArray[0, 11].setHasFlag(false);
                tileArray[0, 11].setHasQuestionMark(true);
            }
            else if (tileArray[0, 11].getHasQuestionMark() == true)
            {
                // Returns the tile to the state the first branch checks for, so the next right
                // press flags it again.
                Row0_Column11.Content = FindResource("blankTile");

                tileArray[0, 11].setHasFlag(false);
                tileArray[0, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 0], the first tile of the second row: the first index is the row and the
        /// second is the column. The flow is the same as for [0, 11]: guard, mark clicked, then the
        /// bomb path or the listener.
        /// </summary>
        private void Row1_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 0].getIsClicked() == true)
            {
                return;
            }
            // The clicked flag must be written before ShowAllTiles or the listener can run, so
            // that this tile cannot pass the guard a second time.
            tileArray[1, 0].setIsClicked(true);

            if (tileArray[1, 0].getHasBomb() == true)
            {
                // Only this tile gets the clickedBomb image here; what the other tiles show is
                // left to ShowAllTiles.
                Row1_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Non-bomb press; the listener for [1, 0] carries on from here.
                Row1_Column0_EventListener();
            }
        }

        /// <summary>
        /// Three-state right-press cycle for [1, 0]. The else-if chain makes each press move
        /// exactly one step, never two.
        /// </summary>
        private void Row1_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 0].getHasFlag() == false && tileArray[1, 0].getHasQuestionMark() == false)
            {
                Row1_Column0.Content = FindResource("flagIcon");

                tileArray[1, 0].setHasFlag(true);
            }
            else if (tileArray[1, 0].getHasFlag() == true)
            {
                // Flag to question mark: the image and both flags change in one branch.
                Row1_Column0.Content = FindResource("questionMark");

                tileArray[1, 0].setHasFlag(false);
                tileArray[1, 0].setHasQuestionMark(true);
            }
            else if (tileArray[1, 0].getHasQuestionMark() == true)
            {
                // Question mark back to blank; both flags end up false.
                Row1_Column0.Content = FindResource("blankTile");

                tileArray[1, 0].setHasFlag(false);
                tileArray[1, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 1] once, until its clicked flag is cleared somewhere else. A bomb shows
        /// clickedBomb and the dead face, zeroes the count and calls ShowAllTiles; any other tile
        /// goes to Row1_Column1_EventListener.
        /// </summary>
        private void Row1_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 1].getIsClicked() == true)
            {
                return;
            }
            // Marking before branching means a repeated Checked event returns early instead of
            // running the bomb or listener path again.
            tileArray[1, 1].setIsClicked(true);

            if (tileArray[1, 1].getHasBomb() == true)
            {
                Row1_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Zeroed before ShowAllTiles is called, so the count already reads 0 while
                // ShowAllTiles runs.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                Row1_Column1_EventListener();
            }
        }

        /// <summary>
        /// Right press on [1, 1]: unmarked to flag, flag to question mark, question mark to
        /// unmarked.
        /// </summary>
        private void Row1_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 1].getHasFlag() == false && tileArray[1, 1].getHasQuestionMark() == false)
            {
                Row1_Column1.Content = FindResource("flagIcon");

                tileArray[1, 1].setHasFlag(true);
            }
            else if (tileArray[1, 1].getHasFlag() == true)
            {
                // When both flags were true, this branch still runs and ends with only the
                // question mark set.
                Row1_Column1.Content = FindResource("questionMark");

                tileArray[1, 1].setHasFlag(false);
                tileArray[1, 1].setHasQuestionMark(true);
            }
            else if (tileArray[1, 1].getHasQuestionMark() == true)
            {
                Row1_Column1.Content = FindResource("blankTile");

                tileArray[1, 1].setHasFlag(false);
                tileArray[1, 1].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left-press handler for [1, 2]: the same guard, the bomb path and the listener hand-off.
        /// </summary>
        private void Row1_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 2].getIsClicked() == true)
            {
                return;
            }
            // The guard reads this flag; setting it here closes the tile to any later Checked
            // event.
            tileArray[1, 2].setIsClicked(true);

            if (tileArray[1, 2].getHasBomb() == true)
            {
                Row1_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A bomb resets the success count to 0, whatever value it held.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Any further handling for this tile lives in its listener.
                Row1_Column2_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [1, 2]. A press where no branch matches cannot happen, because any
        /// state fails the first test only if one of the two flags is true.
        /// </summary>
        private void Row1_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 2].getHasFlag() == false && tileArray[1, 2].getHasQuestionMark() == false)
            {
                Row1_Column2.Content = FindResource("flagIcon");

                tileArray[1, 2].setHasFlag(true);
            }
            else if (tileArray[1, 2].getHasFlag() == true)
            {
                Row1_Column2.Content = FindResource("questionMark");

                tileArray[1, 2].setHasFlag(false);
                tileArray[1, 2].setHasQuestionMark(true);
            }
            else if (tileArray[1, 2].getHasQuestionMark() == true)
            {
                Row1_Column2.Content = FindResource("blankTile");

                tileArray[1, 2].setHasFlag(false);
                tileArray[1, 2].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 3]; a press on a tile that is already open does nothing.
        /// </summary>
        private void Row1_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 3].setIsClicked(true);

            if (tileArray[1, 3].getHasBomb() == true)
            {
                // The pressed bomb is the only tile given clickedBomb in this handler.
                Row1_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Listener call for the non-bomb case of [1, 3].
                Row1_Column3_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [1, 3]; three presses return the tile to unmarked.
        /// </summary>
        private void Row1_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 3].getHasFlag() == false && tileArray[1, 3].getHasQuestionMark() == false)
            {
                Row1_Column3.Content = FindResource("flagIcon");

                tileArray[1, 3].setHasFlag(true);
            }
            else if (tileArray[1, 3].getHasFlag() == true)
            {
                Row1_Column3.Content = FindResource("questionMark");

                tileArray[1, 3].setHasFlag(false);
                tileArray[1, 3].setHasQuestionMark(true);
            }
            else if (tileArray[1, 3].getHasQuestionMark() == true)
            {
                Row1_Column3.Content = FindResource("blankTile");

                tileArray[1, 3].setHasFlag(false);
                tileArray[1, 3].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 4]. The order guard, then set clicked, then branch must stay as it is, or
        /// a re-raised event could run the losing path twice.
        /// </summary>
        private void Row1_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 4].setIsClicked(true);

            if (tileArray[1, 4].getHasBomb() == true)
            {
                Row1_Column4.Content = FindResource("clickedBomb");
                // The face control changes only on the bomb path; it is left alone when a tile
                // opens without a bomb.
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Hand-off to the listener for [1, 4].
                Row1_Column4_EventListener();
            }
        }

        /// <summary>
        /// Cycles the [1, 4] marker: flag, then question mark, then blank.
        /// </summary>
        private void Row1_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 4].getHasFlag() == false && tileArray[1, 4].getHasQuestionMark() == false)
            {
                Row1_Column4.Content = FindResource("flagIcon");

                tileArray[1, 4].setHasFlag(true);
            }
            else if (tileArray[1, 4].getHasFlag() == true)
            {
                Row1_Column4.Content = FindResource("questionMark");

                tileArray[1, 4].setHasFlag(false);
                tileArray[1, 4].setHasQuestionMark(true);
            }
            else if (tileArray[1, 4].getHasQuestionMark() == true)
            {
                Row1_Column4.Content = FindResource("blankTile");

                tileArray[1, 4].setHasFlag(false);
                tileArray[1, 4].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left-press handler for tile [1, 5], with the same guarded flow as the other Checked
        /// handlers in this file.
        /// </summary>
        private void Row1_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 5].setIsClicked(true);

            if (tileArray[1, 5].getHasBomb() == true)
            {
                Row1_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The success count becomes 0 before the rest of the board is handled.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // A tile with no bomb continues in its listener.
                Row1_Column5_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [1, 5]; the control's Content is set from a resource key in each
        /// branch.
        /// </summary>
        private void Row1_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 5].getHasFlag() == false && tileArray[1, 5].getHasQuestionMark() == false)
            {
                Row1_Column5.Content = FindResource("flagIcon");

                tileArray[1, 5].setHasFlag(true);
            }
            else if (tileArray[1, 5].getHasFlag() == true)
            {
                Row1_Column5.Content = FindResource("questionMark");

                tileArray[1, 5].setHasFlag(false);
                tileArray[1, 5].setHasQuestionMark(true);
            }
            else if (tileArray[1, 5].getHasQuestionMark() == true)
            {
                Row1_Column5.Content = FindResource("blankTile");

                tileArray[1, 5].setHasFlag(false);
                tileArray[1, 5].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 6] at most once while its clicked flag stays true.
        /// </summary>
        private void Row1_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 6].setIsClicked(true);

            if (tileArray[1, 6].getHasBomb() == true)
            {
                Row1_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // Runs only after this tile has been marked clicked, its image set and the count
                // zeroed.
                ShowAllTiles();
            }
            else
            {
                // Listener for [1, 6] on a press without a bomb.
                Row1_Column6_EventListener();
            }
        }

        /// <summary>
        /// Right press on [1, 6]. The state is (hasFlag, hasQuestionMark): (false, false) goes to
        /// (true, false), then (false, true), then back to (false, false).
        /// </summary>
        private void Row1_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 6].getHasFlag() == false && tileArray[1, 6].getHasQuestionMark() == false)
            {
                Row1_Column6.Content = FindResource("flagIcon");

                tileArray[1, 6].setHasFlag(true);
            }
            else if (tileArray[1, 6].getHasFlag() == true)
            {
                Row1_Column6.Content = FindResource("questionMark");

                tileArray[1, 6].setHasFlag(false);
                tileArray[1, 6].setHasQuestionMark(true);
            }
            else if (tileArray[1, 6].getHasQuestionMark() == true)
            {
                Row1_Column6.Content = FindResource("blankTile");

                tileArray[1, 6].setHasFlag(false);
                tileArray[1, 6].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [1, 7]; the guard makes repeated Checked events harmless for an open
        /// tile.
        /// </summary>
        private void Row1_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 7].setIsClicked(true);

            if (tileArray[1, 7].getHasBomb() == true)
            {
                // The pressed tile's own image is set before ShowAllTiles runs.
                Row1_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Hands off to Row1_Column7_EventListener.
                Row1_Column7_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [1, 7].
        /// </summary>
        private void Row1_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 7].getHasFlag() == false && tileArray[1, 7].getHasQuestionMark() == false)
            {
                Row1_Column7.Content = FindResource("flagIcon");

                tileArray[1, 7].setHasFlag(true);
            }
            else if (tileArray[1, 7].getHasFlag() == true)
            {
                Row1_Column7.Content = FindResource("questionMark");

                tileArray[1, 7].setHasFlag(false);
                tileArray[1, 7].setHasQuestionMark(true);
            }
            else if (tileArray[1, 7].getHasQuestionMark() == true)
            {
                Row1_Column7.Content = FindResource("blankTile");

                tileArray[1, 7].setHasFlag(false);
                tileArray[1, 7].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 8]: guard, mark clicked, then the bomb or listener branch.
        /// </summary>
        private void Row1_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 8].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 8].setIsClicked(true);

            if (tileArray[1, 8].getHasBomb() == true)
            {
                Row1_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Count zeroed on a bomb press.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Listener call for a press without a bomb on [1, 8].
                Row1_Column8_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [1, 8]; each press changes both the image and the flags.
        /// </summary>
        private void Row1_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 8].getHasFlag() == false && tileArray[1, 8].getHasQuestionMark() == false)
            {
                Row1_Column8.Content = FindResource("flagIcon");

                tileArray[1, 8].setHasFlag(true);
            }
            else if (tileArray[1, 8].getHasFlag() == true)
            {
                Row1_Column8.Content = FindResource("questionMark");

                tileArray[1, 8].setHasFlag(false);
                tileArray[1, 8].setHasQuestionMark(true);
            }
            else if (tileArray[1, 8].getHasQuestionMark() == true)
            {
                Row1_Column8.Content = FindResource("blankTile");

                tileArray[1, 8].setHasFlag(false);
                tileArray[1, 8].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 9] once; later Checked events for it return at the guard.
        /// </summary>
        private void Row1_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 9].setIsClicked(true);

            if (tileArray[1, 9].getHasBomb() == true)
            {
                Row1_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // Called after this tile is marked clicked, so a Checked event re-raised for it
                // during ShowAllTiles stops at the guard.
                ShowAllTiles();
            }
            else
            {
                // Listener hand-off for [1, 9].
                Row1_Column9_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [1, 9], from blank to flag to question mark and back.
        /// </summary>
        private void Row1_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 9].getHasFlag() == false && tileArray[1, 9].getHasQuestionMark() == false)
            {
                Row1_Column9.Content = FindResource("flagIcon");

                tileArray[1, 9].setHasFlag(true);
            }
            else if (tileArray[1, 9].getHasFlag() == true)
            {
                Row1_Column9.Content = FindResource("questionMark");

                tileArray[1, 9].setHasFlag(false);
                tileArray[1, 9].setHasQuestionMark(true);
            }
            else if (tileArray[1, 9].getHasQuestionMark() == true)
            {
                Row1_Column9.Content = FindResource("blankTile");

                tileArray[1, 9].setHasFlag(false);
                tileArray[1, 9].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [1, 10], with the same guarded open as the other tiles.
        /// </summary>
        private void Row1_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 10].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 10].setIsClicked(true);

            if (tileArray[1, 10].getHasBomb() == true)
            {
                Row1_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A bomb clears the success count to 0.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // A press without a bomb continues in the [1, 10] listener.
                Row1_Column10_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [1, 10].
        /// </summary>
        private void Row1_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 10].getHasFlag() == false && tileArray[1, 10].getHasQuestionMark() == false)
            {
                Row1_Column10.Content = FindResource("flagIcon");

                tileArray[1, 10].setHasFlag(true);
            }
            else if (tileArray[1, 10].getHasFlag() == true)
            {
                Row1_Column10.Content = FindResource("questionMark");

                tileArray[1, 10].setHasFlag(false);
                tileArray[1, 10].setHasQuestionMark(true);
            }
            else if (tileArray[1, 10].getHasQuestionMark() == true)
            {
                Row1_Column10.Content = FindResource("blankTile");

                tileArray[1, 10].setHasFlag(false);
                tileArray[1, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [1, 11], the highest column index used in this file.
        /// </summary>
        private void Row1_Column11_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 11].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 11].setIsClicked(true);

            if (tileArray[1, 11].getHasBomb() == true)
            {
                Row1_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // The losing path ends by calling ShowAllTiles.
                ShowAllTiles();
            }
            else
            {
                // Listener call for [1, 11].
                Row1_Column11_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [1, 11]; only the marker flags change, and the clicked and bomb state
        /// stay as they are.
        /// </summary>
        private void Row1_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[1, 11].getHasFlag() == false && tileArray[1, 11].getHasQuestionMark() == false)
            {
                Row1_Column11.Content = FindResource("flagIcon");

                tileArray[1, 11].setHasFlag(true);
            }
            else if (tileArray[1, 11].getHasFlag() == true)
            {
                Row1_Column11.Content = FindResource("questionMark");

                tileArray[1, 11].setHasFlag(false);
                tileArray[1, 11].setHasQuestionMark(true);
            }
            else if (tileArray[1, 11].getHasQuestionMark() == true)
            {
                Row1_Column11.Content = FindResource("blankTile");

                tileArray[1, 11].setHasFlag(false);
                tileArray[1, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 0], the first column of row 2, with the same guard-then-branch order.
        /// </summary>
        private void Row2_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 0].getIsClicked() == true)
            {
                return;
            }
            // Marked before branching, so a repeated Checked event cannot reach the bomb path
            // twice.
            tileArray[2, 0].setIsClicked(true);

            if (tileArray[2, 0].getHasBomb() == true)
            {
                Row2_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Count set to 0 on a bomb.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // The [2, 0] listener handles a press without a bomb.
                Row2_Column0_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [2, 0]: unmarked, flag, question mark, unmarked.
        /// </summary>
        private void Row2_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 0].getHasFlag() == false && tileArray[2, 0].getHasQuestionMark() == false)
            {
                Row2_Column0.Content = FindResource("flagIcon");

                tileArray[2, 0].setHasFlag(true);
            }
            else if (tileArray[2, 0].getHasFlag() == true)
            {
                Row2_Column0.Content = FindResource("questionMark");

                tileArray[2, 0].setHasFlag(false);
                tileArray[2, 0].setHasQuestionMark(true);
            }
            else if (tileArray[2, 0].getHasQuestionMark() == true)
            {
                Row2_Column0.Content = FindResource("blankTile");

                tileArray[2, 0].setHasFlag(false);
                tileArray[2, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [2, 1].
        /// </summary>
        private void Row2_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 1].setIsClicked(true);

            if (tileArray[2, 1].getHasBomb() == true)
            {
                Row2_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Zeroes the success count on the losing path.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Hand-off to Row2_Column1_EventListener.
                Row2_Column1_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [2, 1].
        /// </summary>
        private void Row2_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 1].getHasFlag() == false && tileArray[2, 1].getHasQuestionMark() == false)
            {
                Row2_Column1.Content = FindResource("flagIcon");

                tileArray[2, 1].setHasFlag(true);
            }
            else if (tileArray[2, 1].getHasFlag() == true)
            {
                Row2_Column1.Content = FindResource("questionMark");

                tileArray[2, 1].setHasFlag(false);
                tileArray[2, 1].setHasQuestionMark(true);
            }
            else if (tileArray[2, 1].getHasQuestionMark() == true)
            {
                Row2_Column1.Content = FindResource("blankTile");

                tileArray[2, 1].setHasFlag(false);
                tileArray[2, 1].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 2] while its clicked flag is false.
        /// </summary>
        private void Row2_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 2].setIsClicked(true);

            if (tileArray[2, 2].getHasBomb() == true)
            {
                Row2_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // Called after the pressed tile has its clickedBomb image.
                ShowAllTiles();
            }
            else
            {
                // Listener for [2, 2].
                Row2_Column2_EventListener();
            }
        }

        /// <summary>
        /// Right press on [2, 2]; three presses return it to unmarked.
        /// </summary>
        private void Row2_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 2].getHasFlag() == false && tileArray[2, 2].getHasQuestionMark() == false)
            {
                Row2_Column2.Content = FindResource("flagIcon");

                tileArray[2, 2].setHasFlag(true);
            }
            else if (tileArray[2, 2].getHasFlag() == true)
            {
                Row2_Column2.Content = FindResource("questionMark");

                tileArray[2, 2].setHasFlag(false);
                tileArray[2, 2].setHasQuestionMark(true);
            }
            else if (tileArray[2, 2].getHasQuestionMark() == true)
            {
                Row2_Column2.Content = FindResource("blankTile");

                tileArray[2, 2].setHasFlag(false);
                tileArray[2, 2].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left-press handler for [2, 3].
        /// </summary>
        private void Row2_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 3].setIsClicked(true);

            if (tileArray[2, 3].getHasBomb() == true)
            {
                Row2_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The bomb path resets the count to 0.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // A press without a bomb goes to the [2, 3] listener.
                Row2_Column3_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [2, 3].
        /// </summary>
        private void Row2_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 3].getHasFlag() == false && tileArray[2, 3].getHasQuestionMark() == false)
            {
                Row2_Column3.Content = FindResource("flagIcon");

                tileArray[2, 3].setHasFlag(true);
            }
            else if (tileArray[2, 3].getHasFlag() == true)
            {
                Row2_Column3.Content = FindResource("questionMark");

                tileArray[2, 3].setHasFlag(false);
                tileArray[2, 3].setHasQuestionMark(true);
            }
            else if (tileArray[2, 3].getHasQuestionMark() == true)
            {
                Row2_Column3.Content = FindResource("blankTile");

                tileArray[2, 3].setHasFlag(false);
                tileArray[2, 3].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 4]; a press on an open tile returns at once.
        /// </summary>
        private void Row2_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 4].setIsClicked(true);

            if (tileArray[2, 4].getHasBomb() == true)
            {
                Row2_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // ShowAllTiles runs last on the bomb path.
                ShowAllTiles();
            }
            else
            {
                // Listener hand-off for [2, 4].
                Row2_Column4_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [2, 4], from flag to question mark to blank.
        /// </summary>
        private void Row2_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 4].getHasFlag() == false && tileArray[2, 4].getHasQuestionMark() == false)
            {
                Row2_Column4.Content = FindResource("flagIcon");

                tileArray[2, 4].setHasFlag(true);
            }
            else if (tileArray[2, 4].getHasFlag() == true)
            {
                Row2_Column4.Content = FindResource("questionMark");

                tileArray[2, 4].setHasFlag(false);
                tileArray[2, 4].setHasQuestionMark(true);
            }
            else if (tileArray[2, 4].getHasQuestionMark() == true)
            {
                Row2_Column4.Content = FindResource("blankTile");

                tileArray[2, 4].setHasFlag(false);
                tileArray[2, 4].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [2, 5].
        /// </summary>
        private void Row2_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 5].setIsClicked(true);

            if (tileArray[2, 5].getHasBomb() == true)
            {
                Row2_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Count cleared on a bomb.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Listener for [2, 5].
                Row2_Column5_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [2, 5].
        /// </summary>
        private void Row2_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 5].getHasFlag() == false && tileArray[2, 5].getHasQuestionMark() == false)
            {
                Row2_Column5.Content = FindResource("flagIcon");

                tileArray[2, 5].setHasFlag(true);
            }
            else if (tileArray[2, 5].getHasFlag() == true)
            {
                Row2_Column5.Content = FindResource("questionMark");

                tileArray[2, 5].setHasFlag(false);
                tileArray[2, 5].setHasQuestionMark(true);
            }
            else if (tileArray[2, 5].getHasQuestionMark() == true)
            {
                Row2_Column5.Content = FindResource("blankTile");

                tileArray[2, 5].setHasFlag(false);
                tileArray[2, 5].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 6] at most once while its clicked flag stays set.
        /// </summary>
        private void Row2_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 6].setIsClicked(true);

            if (tileArray[2, 6].getHasBomb() == true)
            {
                Row2_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // Runs after the count has been zeroed and the face changed.
                ShowAllTiles();
            }
            else
            {
                // Hand-off to the [2, 6] listener.
                Row2_Column6_EventListener();
            }
        }

        /// <summary>
        /// Right press on [2, 6]; the first branch needs both flags false.
        /// </summary>
        private void Row2_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 6].getHasFlag() == false && tileArray[2, 6].getHasQuestionMark() == false)
            {
                Row2_Column6.Content = FindResource("flagIcon");

                tileArray[2, 6].setHasFlag(true);
            }
            else if (tileArray[2, 6].getHasFlag() == true)
            {
                Row2_Column6.Content = FindResource("questionMark");

                tileArray[2, 6].setHasFlag(false);
                tileArray[2, 6].setHasQuestionMark(true);
            }
            else if (tileArray[2, 6].getHasQuestionMark() == true)
            {
                Row2_Column6.Content = FindResource("blankTile");

                tileArray[2, 6].setHasFlag(false);
                tileArray[2, 6].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [2, 7].
        /// </summary>
        private void Row2_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 7].setIsClicked(true);

            if (tileArray[2, 7].getHasBomb() == true)
            {
                Row2_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A bomb sets the count to 0.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Listener for [2, 7].
                Row2_Column7_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [2, 7].
        /// </summary>
        private void Row2_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 7].getHasFlag() == false && tileArray[2, 7].getHasQuestionMark() == false)
            {
                Row2_Column7.Content = FindResource("flagIcon");

                tileArray[2, 7].setHasFlag(true);
            }
            else if (tileArray[2, 7].getHasFlag() == true)
            {
                Row2_Column7.Content = FindResource("questionMark");

                tileArray[2, 7].setHasFlag(false);
                tileArray[2, 7].setHasQuestionMark(true);
            }
            else if (tileArray[2, 7].getHasQuestionMark() == true)
            {
                Row2_Column7.Content = FindResource("blankTile");

                tileArray[2, 7].setHasFlag(false);
                tileArray[2, 7].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 8] using the same guard and mark-first order.
        /// </summary>
        private void Row2_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 8].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 8].setIsClicked(true);

            if (tileArray[2, 8].getHasBomb() == true)
            {
                Row2_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;

                // Called last on the losing path.
                ShowAllTiles();
            }
            else
            {
                // Listener hand-off for [2, 8].
                Row2_Column8_EventListener();
            }
        }

        /// <summary>
        /// Right-press cycle for [2, 8].
        /// </summary>
        private void Row2_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 8].getHasFlag() == false && tileArray[2, 8].getHasQuestionMark() == false)
            {
                Row2_Column8.Content = FindResource("flagIcon");

                tileArray[2, 8].setHasFlag(true);
            }
            else if (tileArray[2, 8].getHasFlag() == true)
            {
                Row2_Column8.Content = FindResource("questionMark");

                tileArray[2, 8].setHasFlag(false);
                tileArray[2, 8].setHasQuestionMark(true);
            }
            else if (tileArray[2, 8].getHasQuestionMark() == true)
            {
                Row2_Column8.Content = FindResource("blankTile");

                tileArray[2, 8].setHasFlag(false);
                tileArray[2, 8].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left press on tile [2, 9].
        /// </summary>
        private void Row2_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[2, 9].setIsClicked(true);

            if (tileArray[2, 9].getHasBomb() == true)
            {
                Row2_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The success count returns to 0.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // Listener for [2, 9].
                Row2_Column9_EventListener();
            }
        }

        /// <summary>
        /// Marker cycle for [2, 9]; each press runs exactly one branch.
        /// </summary>
        private void Row2_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 9].getHasFlag() == false && tileArray[2, 9].getHasQuestionMark() == false)
            {
                Row2_Column9.Content = FindResource("flagIcon");

                tileArray[2, 9].setHasFlag(true);
            }
            else if (tileArray[2, 9].getHasFlag() == true)
            {
                Row2_Column9.Content = FindResource("questionMark");

                tileArray[2, 9].setHasFlag(false);
                tileArray[2, 9].setHasQuestionMark(true);
            }
            else if (tileArray[2, 9].getHasQuestionMark() == true)
            {
                Row2_Column9.Content = FindResource("blankTile");

                tileArray[2, 9].setHasFlag(false);
                tileArray[2, 9].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Opens tile [2, 10], the last tile handled in this file. As in every Checked handler
        /// here, the clicked flag is set before the bomb test, and a tile without a bomb goes to
        /// its listener.
        /// </summary>
        private void Row2_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 10].getIsClicked() == true)
            {
                return;
            }
            // Written before either branch, so ShowAllTiles or the listener cannot open this tile
            // a second time through its own Checked event.
            tileArray[2, 10].setIsClicked(true);

            if (tileArray[2, 10].getHasBomb() == true)
            {
                Row2_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // On a bomb the count becomes 0, the dead face shows, and the board is passed to
                // ShowAllTiles.
                numSuccesfullClicks = 0;

                ShowAllTiles();
            }
            else
            {
                // The [2, 10] listener carries on when the tile has no bomb.
                Row2_Column10_EventListener();
            }
        }
    }
}
