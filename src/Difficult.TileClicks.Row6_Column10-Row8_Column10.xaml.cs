/*
 * Handles mouse input for a block of board squares whose state lives in tileArray, indexed [row,
 * column]. Right-click handlers step a square's flag and question-mark state through a three-step
 * cycle and set the square's Content to the matching resource. Checked handlers open a square
 * once, guarded by its clicked state. Opening a square with a mine sets the hit picture and the
 * face, zeroes numSuccesfullClicks and then calls ShowAllTiles. Opening any other square passes
 * control to that square's own EventListener method. Both kinds of handler read and write the same
 * tile objects, so a square's marks and its clicked state sit together in one tileArray entry.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace cyreLor
{
    public partial class Difficult : Window
    {
        #region Mouse Right Click, Which Is Tile Flagging
        /// <summary>
        /// Right-click cycles this square from blank to flag, then to question mark, then back to
        /// blank. Each branch changes the square's Content and its flag and question-mark state
        /// together, so the display always matches tileArray[6, 10].
        /// </summary>
        private void Row6_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // The branch order sets the cycle. A square with neither mark gets a flag. A flagged
            // square becomes a question mark. A question-marked square becomes blank. If both
            // marks were ever true at once, the flag branch would win and leave the question mark
            // set.
            if (!tileArray[6, 10].getHasFlag() &&
                    !tileArray[6, 10].getHasQuestionMark())
            {
                // Content is assigned before the state. FindResource throws when no resource has
                // the key, so a missing key leaves both the picture and the flag state untouched.
                Row6_Column10.Content = FindResource("flagIcon");
                // Trace from an unmarked square: flag false and question mark false pass the first
                // test, and after this line the square holds flag true and question mark false.
                tileArray[6, 10].setHasFlag(true);
            }
            else if (tileArray[6, 10].getHasFlag())
            {
                // On the next right-click the flag is true, so the first test fails on its left
                // operand and this branch runs.
                Row6_Column10.Content = FindResource("questionMark");
                // The flag is cleared here because the flag and the question mark are never both
                // set by this cycle.
                tileArray[6, 10].setHasFlag(false);
                // After this line the square holds flag false and question mark true, a
                // combination that only the third branch matches.
                tileArray[6, 10].setHasQuestionMark(true);
            }
            else if (tileArray[6, 10].getHasQuestionMark())
            {
                // Between them, the three tests cover all four combinations of the two marks.
                // Every right-click therefore takes exactly one branch and changes the square.
                Row6_Column10.Content = FindResource("blankTile");
                // Both marks are cleared so the next right-click starts the cycle again from the
                // first branch.
                tileArray[6, 10].setHasFlag(false);
                tileArray[6, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the same blank, flag, question mark cycle for square [6, 11]. The row and column
        /// in the name must match the tileArray index, or the picture and the state will drift
        /// apart.
        /// </summary>
        private void Row6_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Checking for no marks first makes the first right-click on a blank square always
            // place a flag.
            if (!tileArray[6, 11].getHasFlag() &&
                !tileArray[6, 11].getHasQuestionMark())
            {
                // Only index [6, 11] is read or written, so marking this square leaves the state
                // of neighbours such as [6, 10] unchanged.
                Row6_Column11.Content = FindResource("flagIcon");
                // The flag is stored only in the tile object. No flag count or other field is
                // changed by placing it here.
                tileArray[6, 11].setHasFlag(true);
            }
            else if (tileArray[6, 11].getHasFlag())
            {
                Row6_Column11.Content = FindResource("questionMark");
                // Moving from flag to question mark clears the flag, so at most one mark is set at
                // a time.
                tileArray[6, 11].setHasFlag(false);
                // Worked cycle: starting blank, clicks one, two and three give flag, question mark
                // and blank. Click four gives the flag again, so the cycle length is three.
                tileArray[6, 11].setHasQuestionMark(true);
            }
            else if (tileArray[6, 11].getHasQuestionMark())
            {
                // This branch is reached only with flag false and question mark true, because the
                // two branches above take every other combination.
                Row6_Column11.Content = FindResource("blankTile");
                tileArray[6, 11].setHasFlag(false);
                tileArray[6, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 0], with the same order as the others:
        /// flag, question mark, blank.
        /// </summary>
        private void Row7_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // The column 0 squares use the same cycle. Only the index and the control name change.
            if (!tileArray[7, 0].getHasFlag() &&
                !tileArray[7, 0].getHasQuestionMark())
            {
                // Column 0 is the lowest column index, but the handler reads no neighbour. The
                // constant index needs no bounds check here.
                Row7_Column0.Content = FindResource("flagIcon");
                tileArray[7, 0].setHasFlag(true);
            }
            else if (tileArray[7, 0].getHasFlag())
            {
                Row7_Column0.Content = FindResource("questionMark");
                // Clearing the flag before setting the question mark keeps at most one mark true
                // at every point between the two calls.
                tileArray[7, 0].setHasFlag(false);
                tileArray[7, 0].setHasQuestionMark(true);
            }
            else if (tileArray[7, 0].getHasQuestionMark())
            {
                // The blank picture uses the same resource key as every other square's third
                // branch, so a reset square looks like any unmarked one.
                Row7_Column0.Content = FindResource("blankTile");
                tileArray[7, 0].setHasFlag(false);
                tileArray[7, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 1].
        /// </summary>
        private void Row7_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // Because && stops at a false left operand, a flagged square skips the question-mark
            // read here and falls to the next test.
            if (!tileArray[7, 1].getHasFlag() &&
                !tileArray[7, 1].getHasQuestionMark())
            {
                Row7_Column1.Content = FindResource("flagIcon");
                // A square reaches this line only with both marks false, so afterwards the pair is
                // flag true and question mark false.
                tileArray[7, 1].setHasFlag(true);
            }
            else if (tileArray[7, 1].getHasFlag())
            {
                Row7_Column1.Content = FindResource("questionMark");
                tileArray[7, 1].setHasFlag(false);
                // From here the only way back to blank is one more right-click, which the third
                // branch handles.
                tileArray[7, 1].setHasQuestionMark(true);
            }
            else if (tileArray[7, 1].getHasQuestionMark())
            {
                Row7_Column1.Content = FindResource("blankTile");
                tileArray[7, 1].setHasFlag(false);
                tileArray[7, 1].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 2].
        /// </summary>
        private void Row7_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 2].getHasFlag() &&
                !tileArray[7, 2].getHasQuestionMark())
            {
                // Whenever both marks are false, as they are after the third branch resets them,
                // this branch places the flag.
                Row7_Column2.Content = FindResource("flagIcon");
                tileArray[7, 2].setHasFlag(true);
            }
            else if (tileArray[7, 2].getHasFlag())
            {
                Row7_Column2.Content = FindResource("questionMark");
                tileArray[7, 2].setHasFlag(false);
                tileArray[7, 2].setHasQuestionMark(true);
            }
            else if (tileArray[7, 2].getHasQuestionMark())
            {
                // Trace: with flag false and question mark true, the first test fails on the
                // question mark and the second on the flag, so this branch clears both.
                Row7_Column2.Content = FindResource("blankTile");
                tileArray[7, 2].setHasFlag(false);
                tileArray[7, 2].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 3].
        /// </summary>
        private void Row7_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 3].getHasFlag() &&
                !tileArray[7, 3].getHasQuestionMark())
            {
                // The flag resource key is the same string in every handler here, so one resource
                // change alters the flag picture for all of these squares.
                Row7_Column3.Content = FindResource("flagIcon");
                tileArray[7, 3].setHasFlag(true);
            }
            else if (tileArray[7, 3].getHasFlag())
            {
                Row7_Column3.Content = FindResource("questionMark");
                // The flag setter runs before the question-mark setter. Either order ends with
                // flag false and question mark true.
                tileArray[7, 3].setHasFlag(false);
                tileArray[7, 3].setHasQuestionMark(true);
            }
            else if (tileArray[7, 3].getHasQuestionMark())
            {
                Row7_Column3.Content = FindResource("blankTile");
                tileArray[7, 3].setHasFlag(false);
                tileArray[7, 3].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 4].
        /// </summary>
        private void Row7_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 4].getHasFlag() &&
                !tileArray[7, 4].getHasQuestionMark())
            {
                // The branch depends only on the two mark states of [7, 4]. Neither the clicked
                // state nor the mine state is read.
                Row7_Column4.Content = FindResource("flagIcon");
                tileArray[7, 4].setHasFlag(true);
            }
            else if (tileArray[7, 4].getHasFlag())
            {
                Row7_Column4.Content = FindResource("questionMark");
                tileArray[7, 4].setHasFlag(false);
                tileArray[7, 4].setHasQuestionMark(true);
            }
            else if (tileArray[7, 4].getHasQuestionMark())
            {
                // After this branch, a fourth right-click finds both marks false again and places
                // the flag.
                Row7_Column4.Content = FindResource("blankTile");
                tileArray[7, 4].setHasFlag(false);
                tileArray[7, 4].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 5].
        /// </summary>
        private void Row7_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 5].getHasFlag() &&
                !tileArray[7, 5].getHasQuestionMark())
            {
                // Example: a square showing blankTile with both marks false shows flagIcon after
                // this line and stores flag true after the next.
                Row7_Column5.Content = FindResource("flagIcon");
                tileArray[7, 5].setHasFlag(true);
            }
            else if (tileArray[7, 5].getHasFlag())
            {
                Row7_Column5.Content = FindResource("questionMark");
                // Without this clear the flag would stay true, and the next right-click would take
                // this branch again instead of the third.
                tileArray[7, 5].setHasFlag(false);
                tileArray[7, 5].setHasQuestionMark(true);
            }
            else if (tileArray[7, 5].getHasQuestionMark())
            {
                Row7_Column5.Content = FindResource("blankTile");
                tileArray[7, 5].setHasFlag(false);
                tileArray[7, 5].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 6].
        /// </summary>
        private void Row7_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 6].getHasFlag() &&
                !tileArray[7, 6].getHasQuestionMark())
            {
                // Each call to FindResource looks the key up again. This handler keeps no resource
                // in a field.
                Row7_Column6.Content = FindResource("flagIcon");
                tileArray[7, 6].setHasFlag(true);
            }
            else if (tileArray[7, 6].getHasFlag())
            {
                Row7_Column6.Content = FindResource("questionMark");
                tileArray[7, 6].setHasFlag(false);
                // With flag false and question mark true, the next click skips both earlier tests
                // and reaches the branch below.
                tileArray[7, 6].setHasQuestionMark(true);
            }
            else if (tileArray[7, 6].getHasQuestionMark())
            {
                Row7_Column6.Content = FindResource("blankTile");
                tileArray[7, 6].setHasFlag(false);
                tileArray[7, 6].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 7].
        /// </summary>
        private void Row7_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 7].getHasFlag() &&
                !tileArray[7, 7].getHasQuestionMark())
            {
                // Square [7, 7] follows the same three-step order. Changing the order here alone
                // would make this square cycle differently from its neighbours.
                Row7_Column7.Content = FindResource("flagIcon");
                tileArray[7, 7].setHasFlag(true);
            }
            else if (tileArray[7, 7].getHasFlag())
            {
                Row7_Column7.Content = FindResource("questionMark");
                tileArray[7, 7].setHasFlag(false);
                tileArray[7, 7].setHasQuestionMark(true);
            }
            else if (tileArray[7, 7].getHasQuestionMark())
            {
                // There is no final else, and none is needed, because the three tests leave no
                // combination of marks unhandled.
                Row7_Column7.Content = FindResource("blankTile");
                tileArray[7, 7].setHasFlag(false);
                tileArray[7, 7].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 8].
        /// </summary>
        private void Row7_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 8].getHasFlag() &&
                !tileArray[7, 8].getHasQuestionMark())
            {
                // Neither the sender nor the event arguments are read. The square comes from the
                // fixed index [7, 8] in the body.
                Row7_Column8.Content = FindResource("flagIcon");
                tileArray[7, 8].setHasFlag(true);
            }
            else if (tileArray[7, 8].getHasFlag())
            {
                Row7_Column8.Content = FindResource("questionMark");
                tileArray[7, 8].setHasFlag(false);
                tileArray[7, 8].setHasQuestionMark(true);
            }
            else if (tileArray[7, 8].getHasQuestionMark())
            {
                // Trace from the question mark: after this line the picture is blank, and the
                // setters below then clear both stored marks.
                Row7_Column8.Content = FindResource("blankTile");
                tileArray[7, 8].setHasFlag(false);
                tileArray[7, 8].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 9].
        /// </summary>
        private void Row7_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 9].getHasFlag() &&
                !tileArray[7, 9].getHasQuestionMark())
            {
                // Only the flag setter is called here. setIsClicked is not, so the square's
                // clicked state is left as it was.
                Row7_Column9.Content = FindResource("flagIcon");
                tileArray[7, 9].setHasFlag(true);
            }
            else if (tileArray[7, 9].getHasFlag())
            {
                Row7_Column9.Content = FindResource("questionMark");
                tileArray[7, 9].setHasFlag(false);
                tileArray[7, 9].setHasQuestionMark(true);
            }
            else if (tileArray[7, 9].getHasQuestionMark())
            {
                Row7_Column9.Content = FindResource("blankTile");
                tileArray[7, 9].setHasFlag(false);
                tileArray[7, 9].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 10].
        /// </summary>
        private void Row7_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 10].getHasFlag() &&
                !tileArray[7, 10].getHasQuestionMark())
            {
                // Square [7, 10] shares a column with [6, 10], but each handler changes only its
                // own index, so their cycles run independently.
                Row7_Column10.Content = FindResource("flagIcon");
                tileArray[7, 10].setHasFlag(true);
            }
            else if (tileArray[7, 10].getHasFlag())
            {
                Row7_Column10.Content = FindResource("questionMark");
                tileArray[7, 10].setHasFlag(false);
                tileArray[7, 10].setHasQuestionMark(true);
            }
            else if (tileArray[7, 10].getHasQuestionMark())
            {
                // A square reaching this branch shows the question mark. After it, the square
                // shows blankTile and holds no mark.
                Row7_Column10.Content = FindResource("blankTile");
                tileArray[7, 10].setHasFlag(false);
                tileArray[7, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [7, 11].
        /// </summary>
        private void Row7_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[7, 11].getHasFlag() &&
                !tileArray[7, 11].getHasQuestionMark())
            {
                // Column 11 is the highest column index used in this block. No bound is checked,
                // because the index is a constant.
                Row7_Column11.Content = FindResource("flagIcon");
                tileArray[7, 11].setHasFlag(true);
            }
            else if (tileArray[7, 11].getHasFlag())
            {
                Row7_Column11.Content = FindResource("questionMark");
                tileArray[7, 11].setHasFlag(false);
                // After this call the question mark is the only mark set on [7, 11].
                tileArray[7, 11].setHasQuestionMark(true);
            }
            else if (tileArray[7, 11].getHasQuestionMark())
            {
                Row7_Column11.Content = FindResource("blankTile");
                tileArray[7, 11].setHasFlag(false);
                tileArray[7, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 0].
        /// </summary>
        private void Row8_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 0].getHasFlag() &&
                !tileArray[8, 0].getHasQuestionMark())
            {
                // The row 8 handlers start again at column 0 with the same order: flag, question
                // mark, blank.
                Row8_Column0.Content = FindResource("flagIcon");
                tileArray[8, 0].setHasFlag(true);
            }
            else if (tileArray[8, 0].getHasFlag())
            {
                Row8_Column0.Content = FindResource("questionMark");
                tileArray[8, 0].setHasFlag(false);
                tileArray[8, 0].setHasQuestionMark(true);
            }
            else if (tileArray[8, 0].getHasQuestionMark())
            {
                Row8_Column0.Content = FindResource("blankTile");
                tileArray[8, 0].setHasFlag(false);
                // After both setters, the state matches an unmarked square, so the first test
                // passes on the next right-click.
                tileArray[8, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 1].
        /// </summary>
        private void Row8_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 1].getHasFlag() &&
                !tileArray[8, 1].getHasQuestionMark())
            {
                // Both placing and removing the flag go through setHasFlag. No other field in this
                // method records the mark.
                Row8_Column1.Content = FindResource("flagIcon");
                tileArray[8, 1].setHasFlag(true);
            }
            else if (tileArray[8, 1].getHasFlag())
            {
                Row8_Column1.Content = FindResource("questionMark");
                tileArray[8, 1].setHasFlag(false);
                tileArray[8, 1].setHasQuestionMark(true);
            }
            else if (tileArray[8, 1].getHasQuestionMark())
            {
                // Trace for [8, 1]: blank, flagIcon, questionMark and blankTile on clicks zero to
                // three, then flagIcon again on click four.
                Row8_Column1.Content = FindResource("blankTile");
                tileArray[8, 1].setHasFlag(false);
                tileArray[8, 1].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 2].
        /// </summary>
        private void Row8_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 2].getHasFlag() &&
                !tileArray[8, 2].getHasQuestionMark())
            {
                // This branch needs both reads to be false. A square holding only a question mark
                // fails here and goes on to the third branch.
                Row8_Column2.Content = FindResource("flagIcon");
                tileArray[8, 2].setHasFlag(true);
            }
            else if (tileArray[8, 2].getHasFlag())
            {
                Row8_Column2.Content = FindResource("questionMark");
                tileArray[8, 2].setHasFlag(false);
                tileArray[8, 2].setHasQuestionMark(true);
            }
            else if (tileArray[8, 2].getHasQuestionMark())
            {
                Row8_Column2.Content = FindResource("blankTile");
                tileArray[8, 2].setHasFlag(false);
                tileArray[8, 2].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 3].
        /// </summary>
        private void Row8_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 3].getHasFlag() &&
                !tileArray[8, 3].getHasQuestionMark())
            {
                // The test for an unmarked square comes first, so an unmarked [8, 3] goes straight
                // to the flag without reaching the other tests.
                Row8_Column3.Content = FindResource("flagIcon");
                tileArray[8, 3].setHasFlag(true);
            }
            else if (tileArray[8, 3].getHasFlag())
            {
                Row8_Column3.Content = FindResource("questionMark");
                tileArray[8, 3].setHasFlag(false);
                tileArray[8, 3].setHasQuestionMark(true);
            }
            else if (tileArray[8, 3].getHasQuestionMark())
            {
                // After this branch, [8, 3] is back at the start of its three-step cycle.
                Row8_Column3.Content = FindResource("blankTile");
                tileArray[8, 3].setHasFlag(false);
                tileArray[8, 3].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 4].
        /// </summary>
        private void Row8_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 4].getHasFlag() &&
                !tileArray[8, 4].getHasQuestionMark())
            {
                // Setting Content replaces whatever the square showed before. The flag picture is
                // not layered over the blank one.
                Row8_Column4.Content = FindResource("flagIcon");
                tileArray[8, 4].setHasFlag(true);
            }
            else if (tileArray[8, 4].getHasFlag())
            {
                Row8_Column4.Content = FindResource("questionMark");
                tileArray[8, 4].setHasFlag(false);
                // Within this method, this is the only call that sets the question mark to true.
                tileArray[8, 4].setHasQuestionMark(true);
            }
            else if (tileArray[8, 4].getHasQuestionMark())
            {
                Row8_Column4.Content = FindResource("blankTile");
                tileArray[8, 4].setHasFlag(false);
                tileArray[8, 4].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 5].
        /// </summary>
        private void Row8_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 5].getHasFlag() &&
                !tileArray[8, 5].getHasQuestionMark())
            {
                Row8_Column5.Content = FindResource("flagIcon");
                tileArray[8, 5].setHasFlag(true);
            }
            else if (tileArray[8, 5].getHasFlag())
            {
                // This branch is reached on the second click of each cycle, whenever the flag is
                // true, whatever the question-mark value.
                Row8_Column5.Content = FindResource("questionMark");
                tileArray[8, 5].setHasFlag(false);
                tileArray[8, 5].setHasQuestionMark(true);
            }
            else if (tileArray[8, 5].getHasQuestionMark())
            {
                Row8_Column5.Content = FindResource("blankTile");
                tileArray[8, 5].setHasFlag(false);
                // Three branches, three resource keys: flagIcon, questionMark and blankTile, each
                // paired with one stored state.
                tileArray[8, 5].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 6].
        /// </summary>
        private void Row8_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 6].getHasFlag() &&
                !tileArray[8, 6].getHasQuestionMark())
            {
                // The tests run top to bottom and stop at the first match, so at most one branch
                // runs per click.
                Row8_Column6.Content = FindResource("flagIcon");
                tileArray[8, 6].setHasFlag(true);
            }
            else if (tileArray[8, 6].getHasFlag())
            {
                Row8_Column6.Content = FindResource("questionMark");
                tileArray[8, 6].setHasFlag(false);
                tileArray[8, 6].setHasQuestionMark(true);
            }
            else if (tileArray[8, 6].getHasQuestionMark())
            {
                Row8_Column6.Content = FindResource("blankTile");
                tileArray[8, 6].setHasFlag(false);
                tileArray[8, 6].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 7].
        /// </summary>
        private void Row8_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 7].getHasFlag() &&
                !tileArray[8, 7].getHasQuestionMark())
            {
                // Square [8, 7] uses the same branch order. Keeping it identical across squares
                // keeps the cycle the same everywhere.
                Row8_Column7.Content = FindResource("flagIcon");
                tileArray[8, 7].setHasFlag(true);
            }
            else if (tileArray[8, 7].getHasFlag())
            {
                Row8_Column7.Content = FindResource("questionMark");
                tileArray[8, 7].setHasFlag(false);
                tileArray[8, 7].setHasQuestionMark(true);
            }
            else if (tileArray[8, 7].getHasQuestionMark())
            {
                Row8_Column7.Content = FindResource("blankTile");
                tileArray[8, 7].setHasFlag(false);
                tileArray[8, 7].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 8].
        /// </summary>
        private void Row8_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 8].getHasFlag() &&
                !tileArray[8, 8].getHasQuestionMark())
            {
                // A flag on [8, 8] changes no other entry, such as [8, 9]. Only this index is
                // written.
                Row8_Column8.Content = FindResource("flagIcon");
                tileArray[8, 8].setHasFlag(true);
            }
            else if (tileArray[8, 8].getHasFlag())
            {
                Row8_Column8.Content = FindResource("questionMark");
                tileArray[8, 8].setHasFlag(false);
                tileArray[8, 8].setHasQuestionMark(true);
            }
            else if (tileArray[8, 8].getHasQuestionMark())
            {
                Row8_Column8.Content = FindResource("blankTile");
                tileArray[8, 8].setHasFlag(false);
                tileArray[8, 8].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// This is the right-click cycle for square [8, 9].
        /// </summary>
        private void Row8_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[8, 9].getHasFlag() &&
                !tileArray[8, 9].getHasQuestionMark())
            {
                // This is the last right-click handler in the region, and it keeps the same flag,
                // question mark, blank order as the first.
                Row8_Column9.Content = FindResource("flagIcon");
                tileArray[8, 9].setHasFlag(true);
            }
            else if (tileArray[8, 9].getHasFlag())
            {
                Row8_Column9.Content = FindResource("questionMark");
                tileArray[8, 9].setHasFlag(false);
                tileArray[8, 9].setHasQuestionMark(true);
            }
            else if (tileArray[8, 9].getHasQuestionMark())
            {
                Row8_Column9.Content = FindResource("blankTile");
                tileArray[8, 9].setHasFlag(false);
                // When this setter returns, [8, 9] holds no mark and shows blankTile, ready to
                // take a flag on the next right-click.
                tileArray[8, 9].setHasQuestionMark(false);
            }
        }
        #endregion
        #region Left Click, Which Exposes Tile And Sets IsClicked To True
        /// <summary>
        /// Left-click uncovers square [6, 11]. On a mine it ends the round. Otherwise it hands the
        /// square to its own listener, which handles the neighbouring squares.
        /// </summary>
        private void Row6_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[6, 11].getIsClicked())
            {
                // Returning before any change leaves the picture, the face and numSuccesfullClicks
                // as they were, so a repeated Checked event has no effect.
                return;
            }
            // The square is marked as clicked before the mine check, so the state is already set
            // when ShowAllTiles or the listener runs after it.
            tileArray[6, 11].setIsClicked(true);

            // Trace: a mined [6, 11] with clicked false passes the guard, is marked clicked, and
            // takes the branch below. A later press stops at the guard.
            if (tileArray[6, 11].getHasBomb())
            {
                // The exploded-mine picture is set on this square before ShowAllTiles runs, so the
                // square that was hit gets that picture first.
                Row6_Column11.Content = FindResource("clickedBomb");
                // The face changes on a mine hit from any of these handlers, whichever square was
                // hit.
                face.Content = FindResource("deadFaceIcon");
                // Hitting a mine sets the success count back to zero, so no uncovered squares from
                // this round are carried forward.
                numSuccesfullClicks = 0;
                // The whole board is revealed only after the face and the count are updated.
                ShowAllTiles();
            }
            else
            {
                // This runs only when the square has no mine. Its name must match this square's
                // row and column.
                Row6_Column11_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 0]. It follows the same order: mark clicked, check for
        /// a mine, then either end the round or call the listener.
        /// </summary>
        private void Row7_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 0].getIsClicked())
            {
                // Trace: a second Checked event on [7, 0] finds the clicked state true and stops
                // here, so the listener is not called twice.
                return;
            }
            // The clicked state is set first, before either branch, so it holds for both the mine
            // case and the safe case.
            tileArray[7, 0].setIsClicked(true);

            if (tileArray[7, 0].getHasBomb())
            {
                // This handler gives the clickedBomb picture only to [7, 0] and sets no other
                // square's picture itself.
                Row7_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The success count is reset only on the mine branch. The safe branch leaves the
                // count to the listener.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // The listener is called only after the clicked state is set, so it sees [7, 0] as
                // already open.
                Row7_Column0_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 1].
        /// </summary>
        private void Row7_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 1].getIsClicked())
            {
                // Nothing has changed before this return, so leaving here is the same as not
                // handling the event at all.
                return;
            }
            tileArray[7, 1].setIsClicked(true);

            if (tileArray[7, 1].getHasBomb())
            {
                Row7_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Example: if numSuccesfullClicks is 25 before the hit, it is 0 by the time
                // ShowAllTiles is called.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row7_Column1_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 2].
        /// </summary>
        private void Row7_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 2].getIsClicked())
            {
                return;
            }
            // If this handler is entered again while the listener runs, the guard above stops it,
            // because the clicked state is already true.
            tileArray[7, 2].setIsClicked(true);

            if (tileArray[7, 2].getHasBomb())
            {
                Row7_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // The mine test is the only check before this call. The flag state of [7, 2] is
                // not read.
                Row7_Column2_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 3].
        /// </summary>
        private void Row7_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 3].getIsClicked())
            {
                return;
            }
            tileArray[7, 3].setIsClicked(true);

            // getHasBomb decides the rest: true takes the branch that ends the round, and false
            // hands off to Row7_Column3_EventListener.
            if (tileArray[7, 3].getHasBomb())
            {
                Row7_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The count is assigned rather than decremented, so any earlier value ends at
                // zero.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row7_Column3_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 4].
        /// </summary>
        private void Row7_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 4].getIsClicked())
            {
                // The guard uses only getIsClicked. Neither a flag nor a question mark on [7, 4]
                // stops the handler.
                return;
            }
            tileArray[7, 4].setIsClicked(true);

            if (tileArray[7, 4].getHasBomb())
            {
                Row7_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // Control leaves this handler here and returns only after the listener finishes.
                Row7_Column4_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 5].
        /// </summary>
        private void Row7_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 5].getIsClicked())
            {
                return;
            }
            // Trace for a safe square: clicked false passes the guard, this line sets it true,
            // getHasBomb returns false and the listener runs.
            tileArray[7, 5].setIsClicked(true);

            if (tileArray[7, 5].getHasBomb())
            {
                Row7_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The count is zeroed before ShowAllTiles, so ShowAllTiles is called with it
                // already at 0.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row7_Column5_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 6].
        /// </summary>
        private void Row7_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 6].getIsClicked())
            {
                return;
            }
            tileArray[7, 6].setIsClicked(true);

            if (tileArray[7, 6].getHasBomb())
            {
                // Row7_Column6 is the control that shows the explosion. The face control is shared
                // by every square.
                Row7_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // This call is the whole safe branch. The handler itself sets no picture for a
                // square without a mine.
                Row7_Column6_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 7].
        /// </summary>
        private void Row7_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 7].getIsClicked())
            {
                return;
            }
            tileArray[7, 7].setIsClicked(true);

            if (tileArray[7, 7].getHasBomb())
            {
                // The mine branch runs four steps in a fixed order: hit picture, face, count
                // reset, then ShowAllTiles.
                Row7_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // The listener is reached only when getHasBomb returned false for [7, 7].
                Row7_Column7_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 8].
        /// </summary>
        private void Row7_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 8].getIsClicked())
            {
                return;
            }
            tileArray[7, 8].setIsClicked(true);

            if (tileArray[7, 8].getHasBomb())
            {
                Row7_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // After this line numSuccesfullClicks holds 0, however many squares were opened
                // before.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row7_Column8_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 9].
        /// </summary>
        private void Row7_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 9].getIsClicked())
            {
                return;
            }
            // Once this handler sets the clicked state to true, nothing in it sets the state back
            // to false.
            tileArray[7, 9].setIsClicked(true);

            if (tileArray[7, 9].getHasBomb())
            {
                Row7_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // The listener name carries the same row and column as the index read above.
                Row7_Column9_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 10].
        /// </summary>
        private void Row7_Column10_Checked(object sender, RoutedEventArgs e)
        {
            // The same early return protects [7, 10]: an open square changes nothing when pressed
            // again.
            if (tileArray[7, 10].getIsClicked())
            {
                return;
            }
            tileArray[7, 10].setIsClicked(true);

            if (tileArray[7, 10].getHasBomb())
            {
                // The explosion picture replaces any flag or question-mark picture [7, 10] was
                // showing.
                Row7_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row7_Column10_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [7, 11].
        /// </summary>
        private void Row7_Column11_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[7, 11].getIsClicked())
            {
                return;
            }
            // Marking the square before branching means neither the mine case nor the safe case
            // needs its own setIsClicked call.
            tileArray[7, 11].setIsClicked(true);

            if (tileArray[7, 11].getHasBomb())
            {
                Row7_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // Row7_Column11_EventListener runs only for a square without a mine, after the
                // clicked state is stored.
                Row7_Column11_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 0].
        /// </summary>
        private void Row8_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 0].getIsClicked())
            {
                return;
            }
            tileArray[8, 0].setIsClicked(true);

            if (tileArray[8, 0].getHasBomb())
            {
                // Row 8 squares end the round the same way as row 7: explosion picture, dead face,
                // count at zero, then ShowAllTiles.
                Row8_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column0_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 1].
        /// </summary>
        private void Row8_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 1].getIsClicked())
            {
                return;
            }
            // Trace: [8, 1] with a mine and clicked false; after this line it is clicked, the mine
            // test passes and the round ends below.
            tileArray[8, 1].setIsClicked(true);

            if (tileArray[8, 1].getHasBomb())
            {
                Row8_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column1_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 2].
        /// </summary>
        private void Row8_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 2].getIsClicked())
            {
                // Returning early skips the mine test, so pressing an open mine square again does
                // not set the face or reset the count a second time.
                return;
            }
            tileArray[8, 2].setIsClicked(true);

            if (tileArray[8, 2].getHasBomb())
            {
                Row8_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column2_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 3].
        /// </summary>
        private void Row8_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 3].getIsClicked())
            {
                return;
            }
            tileArray[8, 3].setIsClicked(true);

            if (tileArray[8, 3].getHasBomb())
            {
                Row8_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // Only a square without a mine reaches its listener. The mine case never calls
                // Row8_Column3_EventListener.
                Row8_Column3_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 4].
        /// </summary>
        private void Row8_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 4].getIsClicked())
            {
                return;
            }
            tileArray[8, 4].setIsClicked(true);

            if (tileArray[8, 4].getHasBomb())
            {
                Row8_Column4.Content = FindResource("clickedBomb");
                // The same deadFaceIcon resource is used whichever square's handler reaches this
                // branch.
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column4_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 5].
        /// </summary>
        private void Row8_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 5].getIsClicked())
            {
                return;
            }
            tileArray[8, 5].setIsClicked(true);

            if (tileArray[8, 5].getHasBomb())
            {
                Row8_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Example: if numSuccesfullClicks is 12 when [8, 5] is hit, it is 0 after this
                // line.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column5_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 6].
        /// </summary>
        private void Row8_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 6].getIsClicked())
            {
                return;
            }
            // This handler writes the clicked state of [8, 6] at most once while that state stays
            // true, because the guard blocks any later call.
            tileArray[8, 6].setIsClicked(true);

            if (tileArray[8, 6].getHasBomb())
            {
                Row8_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column6_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 7].
        /// </summary>
        private void Row8_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 7].getIsClicked())
            {
                return;
            }
            tileArray[8, 7].setIsClicked(true);

            if (tileArray[8, 7].getHasBomb())
            {
                // Setting Content to clickedBomb replaces whatever [8, 7] showed, including a flag
                // or question mark.
                Row8_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                Row8_Column7_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 8].
        /// </summary>
        private void Row8_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 8].getIsClicked())
            {
                return;
            }
            tileArray[8, 8].setIsClicked(true);

            if (tileArray[8, 8].getHasBomb())
            {
                Row8_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // A safe [8, 8] goes straight to its listener. This handler sets no picture of its
                // own in that case.
                Row8_Column8_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 9].
        /// </summary>
        private void Row8_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 9].getIsClicked())
            {
                return;
            }
            tileArray[8, 9].setIsClicked(true);

            if (tileArray[8, 9].getHasBomb())
            {
                Row8_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // ShowAllTiles runs after the count reset, so it is called with
                // numSuccesfullClicks already at 0.
                ShowAllTiles();
            }
            else
            {
                Row8_Column9_EventListener();
            }
        }

        /// <summary>
        /// Left-click handler for square [8, 10]. The index in tileArray, the control name and the
        /// listener name must all refer to the same square.
        /// </summary>
        private void Row8_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[8, 10].getIsClicked())
            {
                // As with the other squares here, the early return leaves the board, the face and
                // the count unchanged.
                return;
            }
            tileArray[8, 10].setIsClicked(true);

            if (tileArray[8, 10].getHasBomb())
            {
                Row8_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
            {
                // This is the last Checked handler in the region. Like the others, it ends with
                // either ShowAllTiles or the square's listener.
                Row8_Column10_EventListener();
            }
        }
        #endregion
    }
}
