/*
 * Handles left and right clicks on the grid tiles from row 8 column 10 to row 10 column 10 of the
 * Difficult window, pairing each button with the tileArray entry of the same row and column. A
 * Checked handler opens its tile at most once. It marks the entry clicked, then either takes the
 * bomb path or hands the tile to that tile's own EventListener method. The bomb path shows
 * clickedBomb on the button and deadFaceIcon on the face button, zeroes numSuccesfullClicks and
 * calls ShowAllTiles. A MouseRightClick handler steps the tile's marker from blank to flag to
 * question mark and back, keeping the button's Content and the entry's two marker fields in step.
 * All handlers share tileArray, face and numSuccesfullClicks with the rest of the partial class,
 * and they fetch images by resource key through FindResource.
 */
using System.Drawing;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Cycles the marker on tile [8, 10] by one step per right-click. The three conditions are
        /// tested in order and together cover every combination of the flag and question-mark
        /// fields, so each call takes exactly one branch. An entry with both fields true would take
        /// the flag branch.
        /// </summary>
        private void Row8_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Only an unmarked tile gets here; its question-mark field is already false, so
            // setting just the flag is enough to reach the flagged state.
            if (tileArray[8, 10].getHasFlag() == false && tileArray[8, 10].getHasQuestionMark() == false)
            {
                Row8_Column10.Content = FindResource("flagIcon");
                tileArray[8, 10].setHasFlag(true);
            }
            else if (tileArray[8, 10].getHasFlag() == true)
            {
                Row8_Column10.Content = FindResource("questionMark");
                // Clearing the flag keeps the markers exclusive; if it stayed true, every later
                // right-click would land in this branch again and the tile could never get back to
                // blank.
                tileArray[8, 10].setHasFlag(false); 
                tileArray[8, 10].setHasQuestionMark(true);  
            }
            else if (tileArray[8, 10].getHasQuestionMark() == true)
            {
                // Traced from blank: the first right-click gives the flag, the second gives the
                // question mark, and the third lands here and restores the blank tile image.
                Row8_Column10.Content = FindResource("blankTile");
                // Both fields are cleared, not just the question mark, so the entry ends in
                // exactly the state the first branch tests for.
                tileArray[8, 10].setHasFlag(false);
                tileArray[8, 10].setHasQuestionMark(false); 
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 8 column 11 button functions
		private void Row8_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[8, 11].getIsClicked() == true)
            {
                return;
            }
            // The entry is marked clicked before either outcome is handled. A second Checked event
            // for [8, 11], even one raised while the bomb path or the listener is still running,
            // then meets the guard above and returns.
            tileArray[8, 11].setIsClicked(true);
            // Exactly one of two outcomes follows: the bomb path below, or the else branch, which
            // leaves all work for a safe tile to Row8_Column11_EventListener.
            if (tileArray[8, 11].getHasBomb() == true)
            {
                // The pressed tile's own button gets clickedBomb, while the face button below is a
                // single control that every tile's bomb path writes to.
                Row8_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // numSuccesfullClicks is a field shared with the rest of the class; it is zeroed
                // before ShowAllTiles runs, so that call already sees the value 0.
                numSuccesfullClicks = 0;
                // Called last, so whatever it does to the grid happens after the hit tile and the
                // face have their new images.
                ShowAllTiles();
            }
            else { Row8_Column11_EventListener(); }
        }

        /// <summary>
        /// Same marker cycle, on tileArray[8, 11] and the Row8_Column11 button. The clicked and
        /// bomb fields play no part in which branch is taken.
        /// </summary>
        private void Row8_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Both markers must be false here; a tile with only a question mark fails this test
            // and falls through to the third branch.
            if (tileArray[8, 11].getHasFlag() == false && tileArray[8, 11].getHasQuestionMark() == false)
            {
                Row8_Column11.Content = FindResource("flagIcon");
                tileArray[8, 11].setHasFlag(true);
            }
            else if (tileArray[8, 11].getHasFlag() == true)
            {
                Row8_Column11.Content = FindResource("questionMark");
                // The flag is cleared in the same step as the question mark is set, so the
                // following right-click fails the first two tests and reaches the third branch.
                tileArray[8, 11].setHasFlag(false);
                tileArray[8, 11].setHasQuestionMark(true);
            }
            else if (tileArray[8, 11].getHasQuestionMark() == true)
            {
                Row8_Column11.Content = FindResource("blankTile");
                // Resetting both fields, paired with the blankTile image, closes the three-step
                // cycle.
                tileArray[8, 11].setHasFlag(false);
                tileArray[8, 11].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 9 column 0 button functions
        private void Row9_Column0_Checked(object sender, RoutedEventArgs e)
        {
            // A tile whose clicked field is already true stops here, so the bomb path and
            // Row9_Column0_EventListener run at most once while that field stays true.
            if (tileArray[9, 0].getIsClicked() == true)
            {
                return;
            }
            // Setting the field before the bomb test is what makes the guard hold even for a
            // Checked event raised during the calls below.
            tileArray[9, 0].setIsClicked(true);
            // A bomb takes the branch below; otherwise control passes to
            // Row9_Column0_EventListener and this handler does nothing further.
            if (tileArray[9, 0].getHasBomb() == true)
            {
                Row9_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Zeroed on every bomb hit, whatever its earlier value, and before ShowAllTiles is
                // called.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column0_EventListener(); }
        }

        /// <summary>
        /// Right-click marker cycle for tileArray[9, 0]: one step per call, so three calls bring
        /// the tile back to where it began.
        /// </summary>
        private void Row9_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Entry condition for the flag step: neither marker is set.
            if (tileArray[9, 0].getHasFlag() == false && tileArray[9, 0].getHasQuestionMark() == false)
            {
                Row9_Column0.Content = FindResource("flagIcon");
                tileArray[9, 0].setHasFlag(true);
            }
            else if (tileArray[9, 0].getHasFlag() == true)
            {
                Row9_Column0.Content = FindResource("questionMark");
                tileArray[9, 0].setHasFlag(false);
                // After this line the first test fails because of the question mark and the second
                // fails because the flag is gone, so the next call reaches the third branch.
                tileArray[9, 0].setHasQuestionMark(true);
            }
            else if (tileArray[9, 0].getHasQuestionMark() == true)
            {
                // The question-mark state ends here with the blank image, ready for the flag step
                // again.
                Row9_Column0.Content = FindResource("blankTile");
                tileArray[9, 0].setHasFlag(false);
                tileArray[9, 0].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row9 column 1 button functions
        private void Row9_Column1_Checked(object sender, RoutedEventArgs e)
        {
            // Guards [9, 1] against being opened twice; the return comes before any image, face or
            // counter change.
            if (tileArray[9, 1].getIsClicked() == true)
            {
                return;
            }
            // Marked clicked first, so if the bomb path or the listener leads back into this
            // handler for the same tile, it stops at the guard.
            tileArray[9, 1].setIsClicked(true);
            // The bomb field is read only after the clicked mark is set; a safe tile goes to
            // Row9_Column1_EventListener in the else branch.
            if (tileArray[9, 1].getHasBomb() == true)
            {
                Row9_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Shared counter reset to 0 on a bomb hit, ahead of ShowAllTiles.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column1_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 1]. Every branch sets the button's Content together with the
        /// entry's fields, so after each call the image matches the stored state.
        /// </summary>
        private void Row9_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Start of the cycle, reached only when both marker fields are false.
            if (tileArray[9, 1].getHasFlag() == false && tileArray[9, 1].getHasQuestionMark() == false)
            {
                Row9_Column1.Content = FindResource("flagIcon");
                tileArray[9, 1].setHasFlag(true);
            }
            else if (tileArray[9, 1].getHasFlag() == true)
            {
                Row9_Column1.Content = FindResource("questionMark");
                // Without this reset the flag branch would keep matching and the question mark
                // could never be cleared.
                tileArray[9, 1].setHasFlag(false);
                tileArray[9, 1].setHasQuestionMark(true);
            }
            else if (tileArray[9, 1].getHasQuestionMark() == true)
            {
                Row9_Column1.Content = FindResource("blankTile");
                // The flag is cleared even though it is already false on this path, because a
                // flagged tile takes the second branch. This makes the blank state exact.
                tileArray[9, 1].setHasFlag(false);
                tileArray[9, 1].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 2 button functions
        private void Row9_Column2_Checked(object sender, RoutedEventArgs e)
        {
            // Early exit for an already opened [9, 2]: nothing is redrawn and numSuccesfullClicks
            // keeps its value.
            if (tileArray[9, 2].getIsClicked() == true)
            {
                return;
            }
            // This must precede the bomb test and the listener call; setting it after them would
            // let a nested Checked event for this tile pass the guard.
            tileArray[9, 2].setIsClicked(true);
            // Bomb tiles stop here, and safe ones are handed to Row9_Column2_EventListener.
            if (tileArray[9, 2].getHasBomb() == true)
            {
                Row9_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // This method changes the counter only on the bomb path; the safe path does not
                // touch it here.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column2_EventListener(); }
        }

        /// <summary>
        /// Right-click handler for [9, 2], cycling blank, flag, question mark.
        /// </summary>
        private void Row9_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // A blank tile becomes flagged while its question-mark field stays false.
            if (tileArray[9, 2].getHasFlag() == false && tileArray[9, 2].getHasQuestionMark() == false)
            {
                Row9_Column2.Content = FindResource("flagIcon");
                tileArray[9, 2].setHasFlag(true);
            }
            else if (tileArray[9, 2].getHasFlag() == true)
            {
                Row9_Column2.Content = FindResource("questionMark");
                // This is the only step where one marker turns on as the other turns off.
                tileArray[9, 2].setHasFlag(false);
                tileArray[9, 2].setHasQuestionMark(true);
            }
            else if (tileArray[9, 2].getHasQuestionMark() == true)
            {
                Row9_Column2.Content = FindResource("blankTile");
                // Back to the starting state, so a fourth right-click flags the tile again.
                tileArray[9, 2].setHasFlag(false);
                tileArray[9, 2].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 3 button functions
        private void Row9_Column3_Checked(object sender, RoutedEventArgs e)
        {
            // An already opened [9, 3] returns at once, leaving the button, the face and the
            // counter untouched.
            if (tileArray[9, 3].getIsClicked() == true)
            {
                return;
            }
            // Once this is set, every further Checked event for [9, 3] returns at the guard.
            tileArray[9, 3].setIsClicked(true);
            if (tileArray[9, 3].getHasBomb() == true)
            {
                Row9_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column3_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 3]. Because the tests are ordered, an entry with a flag is handled
        /// by the second branch before the question-mark test is reached.
        /// </summary>
        private void Row9_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 3].getHasFlag() == false && tileArray[9, 3].getHasQuestionMark() == false)
            {
                Row9_Column3.Content = FindResource("flagIcon");
                tileArray[9, 3].setHasFlag(true);
            }
            else if (tileArray[9, 3].getHasFlag() == true)
            {
                Row9_Column3.Content = FindResource("questionMark");
                tileArray[9, 3].setHasFlag(false);
                // The entry now has a question mark and no flag, which is the state only the third
                // branch matches.
                tileArray[9, 3].setHasQuestionMark(true);
            }
            else if (tileArray[9, 3].getHasQuestionMark() == true)
            {
                Row9_Column3.Content = FindResource("blankTile");
                tileArray[9, 3].setHasFlag(false);
                tileArray[9, 3].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 9 column 4 button functions
        private void Row9_Column4_Checked(object sender, RoutedEventArgs e)
        {
            // Repeat opens of [9, 4] end here, before the bomb test.
            if (tileArray[9, 4].getIsClicked() == true)
            {
                return;
            }
            // Set before the outcome so that neither ShowAllTiles nor Row9_Column4_EventListener
            // can cause this tile to be processed a second time through this handler.
            tileArray[9, 4].setIsClicked(true);
            if (tileArray[9, 4].getHasBomb() == true)
            {
                Row9_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Reset to 0 whatever its value was, before the grid is shown.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column4_EventListener(); }
        }

        /// <summary>
        /// Three-state right-click cycle for [9, 4]; each call reads the two marker fields and
        /// writes both Content and at least one field.
        /// </summary>
        private void Row9_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 4].getHasFlag() == false && tileArray[9, 4].getHasQuestionMark() == false)
            {
                Row9_Column4.Content = FindResource("flagIcon");
                tileArray[9, 4].setHasFlag(true);
            }
            else if (tileArray[9, 4].getHasFlag() == true)
            {
                Row9_Column4.Content = FindResource("questionMark");
                tileArray[9, 4].setHasFlag(false);
                // Turning the question mark on while the flag goes off is what sends the next
                // right-click to the reset branch.
                tileArray[9, 4].setHasQuestionMark(true);
            }
            else if (tileArray[9, 4].getHasQuestionMark() == true)
            {
                Row9_Column4.Content = FindResource("blankTile");
                tileArray[9, 4].setHasFlag(false);
                tileArray[9, 4].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

		//begin row 9 column 5 button functions
        private void Row9_Column5_Checked(object sender, RoutedEventArgs e)
        {
            // A second Checked event for [9, 5] ends here without side effects.
            if (tileArray[9, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[9, 5].setIsClicked(true);
            // Bomb path below; otherwise Row9_Column5_EventListener takes over the safe tile.
            if (tileArray[9, 5].getHasBomb() == true)
            {
                Row9_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column5_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 5]; a tile starting blank is blank again after three right-clicks.
        /// </summary>
        private void Row9_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 5].getHasFlag() == false && tileArray[9, 5].getHasQuestionMark() == false)
            {
                Row9_Column5.Content = FindResource("flagIcon");
                tileArray[9, 5].setHasFlag(true);
            }
            else if (tileArray[9, 5].getHasFlag() == true)
            {
                Row9_Column5.Content = FindResource("questionMark");
                tileArray[9, 5].setHasFlag(false);
                tileArray[9, 5].setHasQuestionMark(true);
            }
            else if (tileArray[9, 5].getHasQuestionMark() == true)
            {
                Row9_Column5.Content = FindResource("blankTile");
                // Clearing the flag keeps the reset branch symmetric with the first test, which
                // needs both fields false.
                tileArray[9, 5].setHasFlag(false);
                tileArray[9, 5].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 6 button functions
        private void Row9_Column6_Checked(object sender, RoutedEventArgs e)
        {
            // The guard makes opening [9, 6] idempotent: once clicked, further Checked events
            // change nothing.
            if (tileArray[9, 6].getIsClicked() == true)
            {
                return;
            }
            // Marking before branching closes the guard against re-entry from the calls below.
            tileArray[9, 6].setIsClicked(true);
            if (tileArray[9, 6].getHasBomb() == true)
            {
                Row9_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column6_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 6], following the same ordered tests as every other right-click
        /// handler here.
        /// </summary>
        private void Row9_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 6].getHasFlag() == false && tileArray[9, 6].getHasQuestionMark() == false)
            {
                Row9_Column6.Content = FindResource("flagIcon");
                tileArray[9, 6].setHasFlag(true);
            }
            else if (tileArray[9, 6].getHasFlag() == true)
            {
                Row9_Column6.Content = FindResource("questionMark");
                tileArray[9, 6].setHasFlag(false);
                // Without setting the question mark the tile would fall back into the first branch
                // and go straight to flag again.
                tileArray[9, 6].setHasQuestionMark(true);
            }
            else if (tileArray[9, 6].getHasQuestionMark() == true)
            {
                Row9_Column6.Content = FindResource("blankTile");
                tileArray[9, 6].setHasFlag(false);
                tileArray[9, 6].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 7 button functions
        private void Row9_Column7_Checked(object sender, RoutedEventArgs e)
        {
            // Only the first Checked event for [9, 7] gets past this point.
            if (tileArray[9, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[9, 7].setIsClicked(true);
            // Reached once per tile; the bomb field decides between ShowAllTiles and
            // Row9_Column7_EventListener.
            if (tileArray[9, 7].getHasBomb() == true)
            {
                Row9_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column7_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 7]: blank, then flag, then question mark, then blank.
        /// </summary>
        private void Row9_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 7].getHasFlag() == false && tileArray[9, 7].getHasQuestionMark() == false)
            {
                Row9_Column7.Content = FindResource("flagIcon");
                tileArray[9, 7].setHasFlag(true);
            }
            else if (tileArray[9, 7].getHasFlag() == true)
            {
                Row9_Column7.Content = FindResource("questionMark");
                tileArray[9, 7].setHasFlag(false);
                tileArray[9, 7].setHasQuestionMark(true);
            }
            else if (tileArray[9, 7].getHasQuestionMark() == true)
            {
                Row9_Column7.Content = FindResource("blankTile");
                // Both markers off again, so the first test matches on the next right-click.
                tileArray[9, 7].setHasFlag(false);
                tileArray[9, 7].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 8 button functions
        private void Row9_Column8_Checked(object sender, RoutedEventArgs e)
        {
            // Opening [9, 8] a second time is blocked here, before any state changes.
            if (tileArray[9, 8].getIsClicked() == true)
            {
                return;
            }
            // The clicked mark is committed before the bomb path or the listener can run.
            tileArray[9, 8].setIsClicked(true);
            if (tileArray[9, 8].getHasBomb() == true)
            {
                Row9_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Zeroed on the bomb path only, just before ShowAllTiles.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column8_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 8]; every call advances exactly one state, because the three tests
        /// leave no combination unmatched.
        /// </summary>
        private void Row9_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 8].getHasFlag() == false && tileArray[9, 8].getHasQuestionMark() == false)
            {
                Row9_Column8.Content = FindResource("flagIcon");
                tileArray[9, 8].setHasFlag(true);
            }
            else if (tileArray[9, 8].getHasFlag() == true)
            {
                Row9_Column8.Content = FindResource("questionMark");
                tileArray[9, 8].setHasFlag(false);
                // This completes the flag-to-question-mark step, leaving the flag false and the
                // question mark true.
                tileArray[9, 8].setHasQuestionMark(true);
            }
            else if (tileArray[9, 8].getHasQuestionMark() == true)
            {
                Row9_Column8.Content = FindResource("blankTile");
                tileArray[9, 8].setHasFlag(false);
                tileArray[9, 8].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 9 column 9 button functions
        private void Row9_Column9_Checked(object sender, RoutedEventArgs e)
        {
            // An already opened [9, 9] is ignored here.
            if (tileArray[9, 9].getIsClicked() == true)
            {
                return;
            }
            // The mark goes in first so that re-entry during the bomb path or the listener stops
            // at the guard.
            tileArray[9, 9].setIsClicked(true);
            if (tileArray[9, 9].getHasBomb() == true)
            {
                Row9_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column9_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 9]; only the flag and question-mark fields are read.
        /// </summary>
        private void Row9_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 9].getHasFlag() == false && tileArray[9, 9].getHasQuestionMark() == false)
            {
                Row9_Column9.Content = FindResource("flagIcon");
                tileArray[9, 9].setHasFlag(true);
            }
            else if (tileArray[9, 9].getHasFlag() == true)
            {
                Row9_Column9.Content = FindResource("questionMark");
                tileArray[9, 9].setHasFlag(false);
                // The next call sees a question mark and no flag, and resets the tile.
                tileArray[9, 9].setHasQuestionMark(true);
            }
            else if (tileArray[9, 9].getHasQuestionMark() == true)
            {
                Row9_Column9.Content = FindResource("blankTile");
                tileArray[9, 9].setHasFlag(false);
                tileArray[9, 9].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 10 button functions
        private void Row9_Column10_Checked(object sender, RoutedEventArgs e)
        {
            // Re-clicks on an opened [9, 10] stop at this test.
            if (tileArray[9, 10].getIsClicked() == true)
            {
                return;
            }
            tileArray[9, 10].setIsClicked(true);
            // A safe [9, 10] goes to Row9_Column10_EventListener, and a bomb takes the lines
            // below.
            if (tileArray[9, 10].getHasBomb() == true)
            {
                Row9_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column10_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 10]; the button image and the two fields change together in each
        /// branch.
        /// </summary>
        private void Row9_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 10].getHasFlag() == false && tileArray[9, 10].getHasQuestionMark() == false)
            {
                Row9_Column10.Content = FindResource("flagIcon");
                tileArray[9, 10].setHasFlag(true);
            }
            else if (tileArray[9, 10].getHasFlag() == true)
            {
                Row9_Column10.Content = FindResource("questionMark");
                tileArray[9, 10].setHasFlag(false);
                tileArray[9, 10].setHasQuestionMark(true);
            }
            else if (tileArray[9, 10].getHasQuestionMark() == true)
            {
                Row9_Column10.Content = FindResource("blankTile");
                // Resetting the flag as well returns the entry to the exact condition the first
                // test needs.
                tileArray[9, 10].setHasFlag(false);
                tileArray[9, 10].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 9 column 11 button functions
        private void Row9_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // Guard for [9, 11]: once opened, it is never processed again here while the clicked
            // field stays true.
            if (tileArray[9, 11].getIsClicked() == true)
            {
                return;
            }
            // This marks the tile opened before the bomb is known, so the mark holds on both
            // outcomes.
            tileArray[9, 11].setIsClicked(true);
            if (tileArray[9, 11].getHasBomb() == true)
            {
                Row9_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row9_Column11_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [9, 11], one state per right-click.
        /// </summary>
        private void Row9_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[9, 11].getHasFlag() == false && tileArray[9, 11].getHasQuestionMark() == false)
            {
                Row9_Column11.Content = FindResource("flagIcon");
                tileArray[9, 11].setHasFlag(true);
            }
            else if (tileArray[9, 11].getHasFlag() == true)
            {
                Row9_Column11.Content = FindResource("questionMark");
                tileArray[9, 11].setHasFlag(false);
                // The question mark replaces the flag, which sends the following right-click to
                // the blank branch.
                tileArray[9, 11].setHasQuestionMark(true);
            }
            else if (tileArray[9, 11].getHasQuestionMark() == true)
            {
                Row9_Column11.Content = FindResource("blankTile");
                tileArray[9, 11].setHasFlag(false);
                tileArray[9, 11].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 10 column 0 button functions
        private void Row10_Column0_Checked(object sender, RoutedEventArgs e)
        {
            // Already opened [10, 0] returns before anything is redrawn.
            if (tileArray[10, 0].getIsClicked() == true)
            {
                return;
            }
            tileArray[10, 0].setIsClicked(true);
            // The else branch passes a safe [10, 0] to Row10_Column0_EventListener; a bomb stays
            // in this method.
            if (tileArray[10, 0].getHasBomb() == true)
            {
                Row10_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column0_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 0]; three right-clicks return it to blank.
        /// </summary>
        private void Row10_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 0].getHasFlag() == false && tileArray[10, 0].getHasQuestionMark() == false)
            {
                Row10_Column0.Content = FindResource("flagIcon");
                tileArray[10, 0].setHasFlag(true);
            }
            else if (tileArray[10, 0].getHasFlag() == true)
            {
                Row10_Column0.Content = FindResource("questionMark");
                tileArray[10, 0].setHasFlag(false);
                // Flag off and question mark on in one step, so the markers never both stay set.
                tileArray[10, 0].setHasQuestionMark(true);
            }
            else if (tileArray[10, 0].getHasQuestionMark() == true)
            {
                Row10_Column0.Content = FindResource("blankTile");
                tileArray[10, 0].setHasFlag(false);
                tileArray[10, 0].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 1 button functions
        private void Row10_Column1_Checked(object sender, RoutedEventArgs e)
        {
            // Stops a second opening of [10, 1].
            if (tileArray[10, 1].getIsClicked() == true)
            {
                return;
            }
            // Committed before the outcome so that nested Checked events for this tile hit the
            // guard.
            tileArray[10, 1].setIsClicked(true);
            if (tileArray[10, 1].getHasBomb() == true)
            {
                Row10_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column1_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 1], driven solely by its two marker fields.
        /// </summary>
        private void Row10_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 1].getHasFlag() == false && tileArray[10, 1].getHasQuestionMark() == false)
            {
                Row10_Column1.Content = FindResource("flagIcon");
                tileArray[10, 1].setHasFlag(true);
            }
            else if (tileArray[10, 1].getHasFlag() == true)
            {
                Row10_Column1.Content = FindResource("questionMark");
                tileArray[10, 1].setHasFlag(false);
                tileArray[10, 1].setHasQuestionMark(true);
            }
            else if (tileArray[10, 1].getHasQuestionMark() == true)
            {
                Row10_Column1.Content = FindResource("blankTile");
                // Both fields end false, the state the first branch looks for.
                tileArray[10, 1].setHasFlag(false);
                tileArray[10, 1].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 2 button functions
        private void Row10_Column2_Checked(object sender, RoutedEventArgs e)
        {
            // An opened [10, 2] is not processed again.
            if (tileArray[10, 2].getIsClicked() == true)
            {
                return;
            }
            // This precedes the bomb test so that both outcomes run at most once.
            tileArray[10, 2].setIsClicked(true);
            if (tileArray[10, 2].getHasBomb() == true)
            {
                Row10_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column2_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 2]: blank, flag, question mark, blank.
        /// </summary>
        private void Row10_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 2].getHasFlag() == false && tileArray[10, 2].getHasQuestionMark() == false)
            {
                Row10_Column2.Content = FindResource("flagIcon");
                tileArray[10, 2].setHasFlag(true);
            }
            else if (tileArray[10, 2].getHasFlag() == true)
            {
                Row10_Column2.Content = FindResource("questionMark");
                tileArray[10, 2].setHasFlag(false);
                // This leaves a question mark without a flag, so only the third branch can match
                // next time.
                tileArray[10, 2].setHasQuestionMark(true);
            }
            else if (tileArray[10, 2].getHasQuestionMark() == true)
            {
                Row10_Column2.Content = FindResource("blankTile");
                tileArray[10, 2].setHasFlag(false);
                tileArray[10, 2].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 3 button functions
        private void Row10_Column3_Checked(object sender, RoutedEventArgs e)
        {
            // Already opened [10, 3] exits here.
            if (tileArray[10, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[10, 3].setIsClicked(true);
            // Bomb path below; a safe tile goes to Row10_Column3_EventListener.
            if (tileArray[10, 3].getHasBomb() == true)
            {
                Row10_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column3_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 3]; the ordered tests give the flag branch priority over the
        /// question-mark branch.
        /// </summary>
        private void Row10_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 3].getHasFlag() == false && tileArray[10, 3].getHasQuestionMark() == false)
            {
                Row10_Column3.Content = FindResource("flagIcon");
                tileArray[10, 3].setHasFlag(true);
            }
            else if (tileArray[10, 3].getHasFlag() == true)
            {
                Row10_Column3.Content = FindResource("questionMark");
                tileArray[10, 3].setHasFlag(false);
                tileArray[10, 3].setHasQuestionMark(true);
            }
            else if (tileArray[10, 3].getHasQuestionMark() == true)
            {
                Row10_Column3.Content = FindResource("blankTile");
                // The flag is cleared with the question mark, making the blank state complete.
                tileArray[10, 3].setHasFlag(false);
                tileArray[10, 3].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 10 column 4 button functions
        private void Row10_Column4_Checked(object sender, RoutedEventArgs e)
        {
            // A re-click on an opened [10, 4] does nothing.
            if (tileArray[10, 4].getIsClicked() == true)
            {
                return;
            }
            // Marked before the outcome, so re-entry from ShowAllTiles or the listener returns at
            // the guard.
            tileArray[10, 4].setIsClicked(true);
            if (tileArray[10, 4].getHasBomb() == true)
            {
                Row10_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column4_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 4], one step per right-click.
        /// </summary>
        private void Row10_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 4].getHasFlag() == false && tileArray[10, 4].getHasQuestionMark() == false)
            {
                Row10_Column4.Content = FindResource("flagIcon");
                tileArray[10, 4].setHasFlag(true);
            }
            else if (tileArray[10, 4].getHasFlag() == true)
            {
                Row10_Column4.Content = FindResource("questionMark");
                tileArray[10, 4].setHasFlag(false);
                // This step is needed to leave the flag branch; without it the tile would stay
                // flagged.
                tileArray[10, 4].setHasQuestionMark(true);
            }
            else if (tileArray[10, 4].getHasQuestionMark() == true)
            {
                Row10_Column4.Content = FindResource("blankTile");
                tileArray[10, 4].setHasFlag(false);
                tileArray[10, 4].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

		//begin row 10 column 5 button functions
        private void Row10_Column5_Checked(object sender, RoutedEventArgs e)
        {
            // Opened [10, 5] returns here without touching the face or counter.
            if (tileArray[10, 5].getIsClicked() == true)
            {
                return;
            }
            // The clicked mark is set before the bomb test for the re-entry reason noted above.
            tileArray[10, 5].setIsClicked(true);
            if (tileArray[10, 5].getHasBomb() == true)
            {
                Row10_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column5_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 5]; from blank, the third right-click lands in the reset branch.
        /// </summary>
        private void Row10_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 5].getHasFlag() == false && tileArray[10, 5].getHasQuestionMark() == false)
            {
                Row10_Column5.Content = FindResource("flagIcon");
                tileArray[10, 5].setHasFlag(true);
            }
            else if (tileArray[10, 5].getHasFlag() == true)
            {
                Row10_Column5.Content = FindResource("questionMark");
                tileArray[10, 5].setHasFlag(false);
                tileArray[10, 5].setHasQuestionMark(true);
            }
            else if (tileArray[10, 5].getHasQuestionMark() == true)
            {
                Row10_Column5.Content = FindResource("blankTile");
                // Blank again, with both marker fields false.
                tileArray[10, 5].setHasFlag(false);
                tileArray[10, 5].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 6 button functions
        private void Row10_Column6_Checked(object sender, RoutedEventArgs e)
        {
            // An opened [10, 6] stops here.
            if (tileArray[10, 6].getIsClicked() == true)
            {
                return;
            }
            // The mark is set first, so nested Checked events for [10, 6] stop at the guard.
            tileArray[10, 6].setIsClicked(true);
            if (tileArray[10, 6].getHasBomb() == true)
            {
                Row10_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column6_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 6]; every state has exactly one matching branch.
        /// </summary>
        private void Row10_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 6].getHasFlag() == false && tileArray[10, 6].getHasQuestionMark() == false)
            {
                Row10_Column6.Content = FindResource("flagIcon");
                tileArray[10, 6].setHasFlag(true);
            }
            else if (tileArray[10, 6].getHasFlag() == true)
            {
                Row10_Column6.Content = FindResource("questionMark");
                tileArray[10, 6].setHasFlag(false);
                // Swaps flag for question mark, which moves the next right-click to the reset
                // branch.
                tileArray[10, 6].setHasQuestionMark(true);
            }
            else if (tileArray[10, 6].getHasQuestionMark() == true)
            {
                Row10_Column6.Content = FindResource("blankTile");
                tileArray[10, 6].setHasFlag(false);
                tileArray[10, 6].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 7 button functions
        private void Row10_Column7_Checked(object sender, RoutedEventArgs e)
        {
            // The guard keeps [10, 7] from being opened twice.
            if (tileArray[10, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[10, 7].setIsClicked(true);
            // A bomb ends in ShowAllTiles; a safe tile goes to Row10_Column7_EventListener.
            if (tileArray[10, 7].getHasBomb() == true)
            {
                Row10_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column7_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 7], blank to flag to question mark to blank.
        /// </summary>
        private void Row10_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 7].getHasFlag() == false && tileArray[10, 7].getHasQuestionMark() == false)
            {
                Row10_Column7.Content = FindResource("flagIcon");
                tileArray[10, 7].setHasFlag(true);
            }
            else if (tileArray[10, 7].getHasFlag() == true)
            {
                Row10_Column7.Content = FindResource("questionMark");
                tileArray[10, 7].setHasFlag(false);
                tileArray[10, 7].setHasQuestionMark(true);
            }
            else if (tileArray[10, 7].getHasQuestionMark() == true)
            {
                Row10_Column7.Content = FindResource("blankTile");
                // Resetting both fields restores the starting state for the cycle.
                tileArray[10, 7].setHasFlag(false);
                tileArray[10, 7].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 8 button functions
        private void Row10_Column8_Checked(object sender, RoutedEventArgs e)
        {
            // An opened [10, 8] returns at once.
            if (tileArray[10, 8].getIsClicked() == true)
            {
                return;
            }
            // The mark is set before either outcome, so both run at most once.
            tileArray[10, 8].setIsClicked(true);
            if (tileArray[10, 8].getHasBomb() == true)
            {
                Row10_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column8_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 8], reading and writing only the two marker fields and the button
        /// image.
        /// </summary>
        private void Row10_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 8].getHasFlag() == false && tileArray[10, 8].getHasQuestionMark() == false)
            {
                Row10_Column8.Content = FindResource("flagIcon");
                tileArray[10, 8].setHasFlag(true);
            }
            else if (tileArray[10, 8].getHasFlag() == true)
            {
                Row10_Column8.Content = FindResource("questionMark");
                tileArray[10, 8].setHasFlag(false);
                // This leaves the question mark set and the flag clear, the state the reset branch
                // matches.
                tileArray[10, 8].setHasQuestionMark(true);
            }
            else if (tileArray[10, 8].getHasQuestionMark() == true)
            {
                Row10_Column8.Content = FindResource("blankTile");
                tileArray[10, 8].setHasFlag(false);
                tileArray[10, 8].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/

        //begin row 10 column 9 button functions
        private void Row10_Column9_Checked(object sender, RoutedEventArgs e)
        {
            // Blocks a second opening of [10, 9].
            if (tileArray[10, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[10, 9].setIsClicked(true);
            // Bomb path below; a safe tile is handed to Row10_Column9_EventListener.
            if (tileArray[10, 9].getHasBomb() == true)
            {
                Row10_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row10_Column9_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for [10, 9]; three right-clicks return it to its starting state.
        /// </summary>
        private void Row10_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[10, 9].getHasFlag() == false && tileArray[10, 9].getHasQuestionMark() == false)
            {
                Row10_Column9.Content = FindResource("flagIcon");
                tileArray[10, 9].setHasFlag(true);
            }
            else if (tileArray[10, 9].getHasFlag() == true)
            {
                Row10_Column9.Content = FindResource("questionMark");
                tileArray[10, 9].setHasFlag(false);
                tileArray[10, 9].setHasQuestionMark(true);
            }
            else if (tileArray[10, 9].getHasQuestionMark() == true)
            {
                Row10_Column9.Content = FindResource("blankTile");
                // Clearing both fields makes the blank state exact again.
                tileArray[10, 9].setHasFlag(false);
                tileArray[10, 9].setHasQuestionMark(false);
            }
        }

        /*------------------------------------------------------------------------------*/
		
		//begin row 10 column 10 button functions
        private void Row10_Column10_Checked(object sender, RoutedEventArgs e)
        {
            // Last handler in the range: an already opened [10, 10] returns before any change.
            if (tileArray[10, 10].getIsClicked() == true)
            {
                return;
            }
            // The mark is set before the bomb test so that a Checked event raised during
            // ShowAllTiles or the listener stops at the guard.
            tileArray[10, 10].setIsClicked(true);
            // A safe [10, 10] goes to Row10_Column10_EventListener; only a bomb runs the lines
            // below.
            if (tileArray[10, 10].getHasBomb() == true)
            {
                Row10_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The counter is zeroed before ShowAllTiles, as on every other tile's bomb path.
                numSuccesfullClicks = 0;
                // Runs after the hit tile and the face have their images, matching the order used
                // by every Checked handler here.
                ShowAllTiles();
            }
            else { Row10_Column10_EventListener(); }
        }
    }
}
