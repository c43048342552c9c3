/*
 * Handles left and right clicks for the tiles from row 2, column 10 to row 4, column 10 of the
 * Difficult window, each handler tied to one tile by a hard-coded tileArray index and the matching
 * control name. A left-click handler opens its tile once. After marking the tile clicked, it
 * either ends the round on a bomb or hands control to that tile's own listener. Ending the round
 * means showing the clicked bomb, switching the face to the dead icon, zeroing numSuccesfullClicks
 * and calling ShowAllTiles. A right-click handler cycles the tile's marker from blank to flag to
 * question mark and back.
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
        /// Cycles the marker on tile [2, 10] through blank, flag, question mark and back to blank.
        /// The branches form an else-if chain and only the first matching one runs, so each right
        /// click advances exactly one step. Example: a blank tile is flagged on the first click,
        /// shows the question mark on the second and returns to blankTile on the third.
        /// </summary>
        private void Row2_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // The blank state is the only one that needs both flags false, so a tile carrying a
            // question mark fails this test and is not flagged out of turn.
            if (tileArray[2, 10].getHasFlag() == false && tileArray[2, 10].getHasQuestionMark() == false)
            {
                // FindResource searches this element, then up its element tree, then the
                // application resources, and throws if the key is found nowhere. The flagIcon key
                // must therefore be defined before any tile is right-clicked.
                Row2_Column10.Content = this.FindResource("flagIcon");
                // The picture and the stored flag change in the same branch, so the next right
                // click reads the state that is now on screen.
                tileArray[2, 10].setHasFlag(true);
            }

            else if (tileArray[2, 10].getHasFlag() == true)
            {
                // If both flags were ever true at once, this branch would win because the flag is
                // tested first, and it would leave only the question mark set.
                Row2_Column10.Content = this.FindResource("questionMark");
                // The flag is cleared before the question mark is set, so after this branch the
                // tile holds the question mark alone.
                tileArray[2, 10].setHasFlag(false);
                tileArray[2, 10].setHasQuestionMark(true);
            }
            else if (tileArray[2, 10].getHasQuestionMark() == true)
            {
                // Only the question mark can be true when this branch is reached, but clearing
                // both returns the tile to exactly the state the first branch tests for.
                Row2_Column10.Content = this.FindResource("blankTile");
                tileArray[2, 10].setHasFlag(false);
                tileArray[2, 10].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [2, 11] on a left click. A bomb ends the round at once, while a safe tile is
        /// handed to Row2_Column11_EventListener. All effects land on tileArray, the tile's
        /// control, the face control and numSuccesfullClicks.
        /// </summary>
        private void Row2_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[2, 11].getIsClicked() == true)
            {
                return;
            }
            // The tile is marked before the bomb test and before the listener runs. If the
            // listener's work leads back to this handler, the guard above stops it instead of
            // recursing.
            tileArray[2, 11].setIsClicked(true);
            if (tileArray[2, 11].getHasBomb() == true)
            {
                // The pressed tile gets the clickedBomb image here, ahead of ShowAllTiles, which
                // therefore runs with this tile already recorded as clicked.
                Row2_Column11.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                // The bomb path is the only place in these handlers that writes
                // numSuccesfullClicks, and it writes zero whatever the count was.
                numSuccesfullClicks = 0;
                // ShowAllTiles is called last, after the face and the counter already reflect the
                // loss.
                ShowAllTiles();
            }
            else { Row2_Column11_EventListener(); }
        }

        /// <summary>
        /// Same three-state cycle for tile [2, 11]. Nothing ties the index pair, the control name
        /// Row2_Column11 and the handler name together but their literal text, so adding or
        /// renaming a tile means keeping all three in step.
        /// </summary>
        private void Row2_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[2, 11].getHasFlag() == false && tileArray[2, 11].getHasQuestionMark() == false)
            {
                Row2_Column11.Content = this.FindResource("flagIcon");
                tileArray[2, 11].setHasFlag(true);
            }

            else if (tileArray[2, 11].getHasFlag() == true)
            {
                Row2_Column11.Content = this.FindResource("questionMark");
                tileArray[2, 11].setHasFlag(false);
                tileArray[2, 11].setHasQuestionMark(true);
            }
            else if (tileArray[2, 11].getHasQuestionMark() == true)
            {
                Row2_Column11.Content = this.FindResource("blankTile");
                tileArray[2, 11].setHasFlag(false);
                tileArray[2, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left-click handler for tile [3, 0], the first column of row 3. Apart from the index pair
        /// and the control and listener it names, its body matches every other Checked handler
        /// here, so a change to the opening rules must be copied into each one to keep tiles
        /// consistent.
        /// </summary>
        private void Row3_Column0_Checked(object sender, RoutedEventArgs e)
        {
            // Example: a first click finds getIsClicked false and goes on, while any later call
            // finds it true and returns here before touching Row3_Column0.
            if (tileArray[3, 0].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 0].setIsClicked(true);
            // getHasBomb is read only after the tile is marked clicked, so a bomb tile is also
            // recorded as opened when the round ends.
            if (tileArray[3, 0].getHasBomb() == true)
            {
                Row3_Column0.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column0_EventListener(); }
        }

        /// <summary>
        /// Cycles the marker on tile [3, 0]. The sender and event arguments are not used, so the
        /// handler always acts on tileArray[3, 0] and Row3_Column0, whichever element raised the
        /// event.
        /// </summary>
        private void Row3_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 0].getHasFlag() == false && tileArray[3, 0].getHasQuestionMark() == false)
            {
                Row3_Column0.Content = this.FindResource("flagIcon");
                // If the following tests were plain ifs instead of else-ifs, this flag would make
                // the next test true and the same click would go straight on to the question mark.
                tileArray[3, 0].setHasFlag(true);
            }

            else if (tileArray[3, 0].getHasFlag() == true)
            {
                Row3_Column0.Content = this.FindResource("questionMark");
                tileArray[3, 0].setHasFlag(false);
                tileArray[3, 0].setHasQuestionMark(true);
            }
            else if (tileArray[3, 0].getHasQuestionMark() == true)
            {
                Row3_Column0.Content = this.FindResource("blankTile");
                tileArray[3, 0].setHasFlag(false);
                tileArray[3, 0].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 1]. The index pairs used in this file reach row 4 and column 11, so
        /// tileArray must be at least 5 rows by 12 columns or these handlers throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void Row3_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 1].setIsClicked(true);
            if (tileArray[3, 1].getHasBomb() == true)
            {
                Row3_Column1.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // Nothing after ShowAllTiles runs in this handler, so Row3_Column1_EventListener
                // is never called for a bomb tile.
                ShowAllTiles();
            }
            else { Row3_Column1_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 1]. The three tests cover every combination of the two flags:
        /// both false, flag true, or flag false with the question mark true. Every call therefore
        /// changes the tile.
        /// </summary>
        private void Row3_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 1].getHasFlag() == false && tileArray[3, 1].getHasQuestionMark() == false)
            {
                Row3_Column1.Content = this.FindResource("flagIcon");
                tileArray[3, 1].setHasFlag(true);
            }

            else if (tileArray[3, 1].getHasFlag() == true)
            {
                Row3_Column1.Content = this.FindResource("questionMark");
                tileArray[3, 1].setHasFlag(false);
                tileArray[3, 1].setHasQuestionMark(true);
            }
            else if (tileArray[3, 1].getHasQuestionMark() == true)
            {
                Row3_Column1.Content = this.FindResource("blankTile");
                tileArray[3, 1].setHasFlag(false);
                tileArray[3, 1].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 2]. Trace for a safe tile: getIsClicked is false, so the guard passes and
        /// setIsClicked(true) runs. getHasBomb is then false, so Row3_Column2_EventListener runs
        /// and this handler itself does not change the tile's Content.
        /// </summary>
        private void Row3_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 2].setIsClicked(true);
            if (tileArray[3, 2].getHasBomb() == true)
            {
                // Only the pressed bomb gets clickedBomb here; this handler changes no other
                // tile's control directly.
                Row3_Column2.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column2_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 2]. Trace from a question mark: the first test fails because
        /// getHasQuestionMark is true, and the second fails because getHasFlag is false. The third
        /// branch then restores blankTile with both flags cleared.
        /// </summary>
        private void Row3_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 2].getHasFlag() == false && tileArray[3, 2].getHasQuestionMark() == false)
            {
                Row3_Column2.Content = this.FindResource("flagIcon");
                tileArray[3, 2].setHasFlag(true);
            }

            else if (tileArray[3, 2].getHasFlag() == true)
            {
                Row3_Column2.Content = this.FindResource("questionMark");
                tileArray[3, 2].setHasFlag(false);
                tileArray[3, 2].setHasQuestionMark(true);
            }
            else if (tileArray[3, 2].getHasQuestionMark() == true)
            {
                Row3_Column2.Content = this.FindResource("blankTile");
                tileArray[3, 2].setHasFlag(false);
                tileArray[3, 2].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 3]. Example of a bomb: the guard passes and the tile is marked clicked,
        /// then getHasBomb is true. The tile shows clickedBomb, the face shows deadFaceIcon,
        /// numSuccesfullClicks drops to 0 from any value, and ShowAllTiles runs.
        /// </summary>
        private void Row3_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 3].setIsClicked(true);
            if (tileArray[3, 3].getHasBomb() == true)
            {
                Row3_Column3.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column3_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 3]. FindResource is called on every click, so a resource
        /// replaced in the window's dictionary between clicks changes the picture the next click
        /// puts on the tile.
        /// </summary>
        private void Row3_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 3].getHasFlag() == false && tileArray[3, 3].getHasQuestionMark() == false)
            {
                Row3_Column3.Content = this.FindResource("flagIcon");
                tileArray[3, 3].setHasFlag(true);
            }

            else if (tileArray[3, 3].getHasFlag() == true)
            {
                Row3_Column3.Content = this.FindResource("questionMark");
                tileArray[3, 3].setHasFlag(false);
                tileArray[3, 3].setHasQuestionMark(true);
            }
            else if (tileArray[3, 3].getHasQuestionMark() == true)
            {
                Row3_Column3.Content = this.FindResource("blankTile");
                tileArray[3, 3].setHasFlag(false);
                tileArray[3, 3].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 4]. The face control is shared by every tile handler, and this handler
        /// changes it only on the bomb path.
        /// </summary>
        private void Row3_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 4].setIsClicked(true);
            // The bomb test must come after the guard. Without that order, a second call for an
            // opened bomb tile would reset numSuccesfullClicks and call ShowAllTiles again.
            if (tileArray[3, 4].getHasBomb() == true)
            {
                Row3_Column4.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column4_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 4]. Its three resource keys, flagIcon, questionMark and
        /// blankTile, are shared with every other right-click handler, so renaming a key in the
        /// resources means editing every handler.
        /// </summary>
        private void Row3_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 4].getHasFlag() == false && tileArray[3, 4].getHasQuestionMark() == false)
            {
                Row3_Column4.Content = this.FindResource("flagIcon");
                tileArray[3, 4].setHasFlag(true);
            }

            else if (tileArray[3, 4].getHasFlag() == true)
            {
                Row3_Column4.Content = this.FindResource("questionMark");
                tileArray[3, 4].setHasFlag(false);
                tileArray[3, 4].setHasQuestionMark(true);
            }
            else if (tileArray[3, 4].getHasQuestionMark() == true)
            {
                Row3_Column4.Content = this.FindResource("blankTile");
                tileArray[3, 4].setHasFlag(false);
                tileArray[3, 4].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 5]. The whole decision rests on two stored flags of tileArray[3, 5]:
        /// getIsClicked chooses between doing nothing and opening, and getHasBomb chooses between
        /// losing the round and calling the listener.
        /// </summary>
        private void Row3_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 5].getIsClicked() == true)
            {
                return;
            }
            // Marking the tile clicked is the only write this handler makes to the tile object;
            // the bomb flag is only read.
            tileArray[3, 5].setIsClicked(true);
            if (tileArray[3, 5].getHasBomb() == true)
            {
                Row3_Column5.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column5_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 5]. Trace from a flag: the first test fails on getHasFlag and
        /// the second matches. The picture becomes questionMark, and two setter calls move the
        /// stored state from flag to question mark.
        /// </summary>
        private void Row3_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 5].getHasFlag() == false && tileArray[3, 5].getHasQuestionMark() == false)
            {
                Row3_Column5.Content = this.FindResource("flagIcon");
                tileArray[3, 5].setHasFlag(true);
            }

            else if (tileArray[3, 5].getHasFlag() == true)
            {
                Row3_Column5.Content = this.FindResource("questionMark");
                tileArray[3, 5].setHasFlag(false);
                tileArray[3, 5].setHasQuestionMark(true);
            }
            else if (tileArray[3, 5].getHasQuestionMark() == true)
            {
                Row3_Column5.Content = this.FindResource("blankTile");
                tileArray[3, 5].setHasFlag(false);
                tileArray[3, 5].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 6]. Control leaves this handler through one of three exits: the early
        /// return for an opened tile, the end of the bomb branch after ShowAllTiles, or the return
        /// from Row3_Column6_EventListener.
        /// </summary>
        private void Row3_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 6].setIsClicked(true);
            if (tileArray[3, 6].getHasBomb() == true)
            {
                Row3_Column6.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column6_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 6]. The marker flags set here are separate from getIsClicked
        /// and getHasBomb, so marking a tile neither opens it nor changes whether it holds a bomb.
        /// </summary>
        private void Row3_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 6].getHasFlag() == false && tileArray[3, 6].getHasQuestionMark() == false)
            {
                Row3_Column6.Content = this.FindResource("flagIcon");
                tileArray[3, 6].setHasFlag(true);
            }

            else if (tileArray[3, 6].getHasFlag() == true)
            {
                Row3_Column6.Content = this.FindResource("questionMark");
                tileArray[3, 6].setHasFlag(false);
                tileArray[3, 6].setHasQuestionMark(true);
            }
            else if (tileArray[3, 6].getHasQuestionMark() == true)
            {
                Row3_Column6.Content = this.FindResource("blankTile");
                tileArray[3, 6].setHasFlag(false);
                tileArray[3, 6].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 7]. Each handler is wired to its own listener named after the tile, so a
        /// safe click on [3, 7] reaches Row3_Column7_EventListener and no other listener from this
        /// method.
        /// </summary>
        private void Row3_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 7].setIsClicked(true);
            if (tileArray[3, 7].getHasBomb() == true)
            {
                Row3_Column7.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column7_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 7]. After the third click the tile holds exactly the state it
        /// had before the first: both flags false and Content set to blankTile.
        /// </summary>
        private void Row3_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 7].getHasFlag() == false && tileArray[3, 7].getHasQuestionMark() == false)
            {
                Row3_Column7.Content = this.FindResource("flagIcon");
                tileArray[3, 7].setHasFlag(true);
            }

            else if (tileArray[3, 7].getHasFlag() == true)
            {
                Row3_Column7.Content = this.FindResource("questionMark");
                tileArray[3, 7].setHasFlag(false);
                tileArray[3, 7].setHasQuestionMark(true);
            }
            else if (tileArray[3, 7].getHasQuestionMark() == true)
            {
                Row3_Column7.Content = this.FindResource("blankTile");
                tileArray[3, 7].setHasFlag(false);
                tileArray[3, 7].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 8]. If FindResource cannot find clickedBomb, it throws after setIsClicked
        /// has already run. The tile then stays recorded as opened with its picture unchanged, and
        /// later calls return at the guard.
        /// </summary>
        private void Row3_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 8].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 8].setIsClicked(true);
            if (tileArray[3, 8].getHasBomb() == true)
            {
                Row3_Column8.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column8_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 8]. Each branch sets Content before the setters, so if
        /// FindResource throws on a missing key the stored flags stay as they were and state and
        /// picture remain in step.
        /// </summary>
        private void Row3_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 8].getHasFlag() == false && tileArray[3, 8].getHasQuestionMark() == false)
            {
                Row3_Column8.Content = this.FindResource("flagIcon");
                tileArray[3, 8].setHasFlag(true);
            }

            else if (tileArray[3, 8].getHasFlag() == true)
            {
                Row3_Column8.Content = this.FindResource("questionMark");
                tileArray[3, 8].setHasFlag(false);
                tileArray[3, 8].setHasQuestionMark(true);
            }
            else if (tileArray[3, 8].getHasQuestionMark() == true)
            {
                Row3_Column8.Content = this.FindResource("blankTile");
                tileArray[3, 8].setHasFlag(false);
                tileArray[3, 8].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 9]. Trace for a repeat call on an opened safe tile: getIsClicked is true,
        /// the method returns at once, and Row3_Column9_EventListener is not run a second time.
        /// </summary>
        private void Row3_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 9].setIsClicked(true);
            if (tileArray[3, 9].getHasBomb() == true)
            {
                Row3_Column9.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column9_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 9]. The marker is kept in two bool flags, which allow four
        /// combinations, but these handlers only ever produce three of them because no branch sets
        /// both to true.
        /// </summary>
        private void Row3_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 9].getHasFlag() == false && tileArray[3, 9].getHasQuestionMark() == false)
            {
                Row3_Column9.Content = this.FindResource("flagIcon");
                tileArray[3, 9].setHasFlag(true);
            }

            else if (tileArray[3, 9].getHasFlag() == true)
            {
                Row3_Column9.Content = this.FindResource("questionMark");
                tileArray[3, 9].setHasFlag(false);
                tileArray[3, 9].setHasQuestionMark(true);
            }
            else if (tileArray[3, 9].getHasQuestionMark() == true)
            {
                Row3_Column9.Content = this.FindResource("blankTile");
                tileArray[3, 9].setHasFlag(false);
                tileArray[3, 9].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 10] with the same guard, bomb path and listener hand-off as the other
        /// Checked handlers. Only the index pair [3, 10], the control Row3_Column10 and its
        /// listener differ.
        /// </summary>
        private void Row3_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 10].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 10].setIsClicked(true);
            if (tileArray[3, 10].getHasBomb() == true)
            {
                Row3_Column10.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column10_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 10]. Trace over four clicks from blank: flag, question mark,
        /// blank, flag. The cycle repeats every three clicks and never skips a state.
        /// </summary>
        private void Row3_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 10].getHasFlag() == false && tileArray[3, 10].getHasQuestionMark() == false)
            {
                Row3_Column10.Content = this.FindResource("flagIcon");
                tileArray[3, 10].setHasFlag(true);
            }

            else if (tileArray[3, 10].getHasFlag() == true)
            {
                Row3_Column10.Content = this.FindResource("questionMark");
                tileArray[3, 10].setHasFlag(false);
                tileArray[3, 10].setHasQuestionMark(true);
            }
            else if (tileArray[3, 10].getHasQuestionMark() == true)
            {
                Row3_Column10.Content = this.FindResource("blankTile");
                tileArray[3, 10].setHasFlag(false);
                tileArray[3, 10].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [3, 11], the highest column indexed in this file. A bomb here zeroes
        /// numSuccesfullClicks exactly as it does anywhere else, whatever the tile's position.
        /// </summary>
        private void Row3_Column11_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 11].getIsClicked() == true)
            {
                return;
            }
            tileArray[3, 11].setIsClicked(true);
            if (tileArray[3, 11].getHasBomb() == true)
            {
                Row3_Column11.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row3_Column11_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [3, 11]. Assigning Content replaces the control's previous content
        /// each time, so the tile shows only one of the three pictures at once.
        /// </summary>
        private void Row3_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[3, 11].getHasFlag() == false && tileArray[3, 11].getHasQuestionMark() == false)
            {
                Row3_Column11.Content = this.FindResource("flagIcon");
                tileArray[3, 11].setHasFlag(true);
            }

            else if (tileArray[3, 11].getHasFlag() == true)
            {
                Row3_Column11.Content = this.FindResource("questionMark");
                tileArray[3, 11].setHasFlag(false);
                tileArray[3, 11].setHasQuestionMark(true);
            }
            else if (tileArray[3, 11].getHasQuestionMark() == true)
            {
                Row3_Column11.Content = this.FindResource("blankTile");
                tileArray[3, 11].setHasFlag(false);
                tileArray[3, 11].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 0], the first tile of row 4. Row 4 is the largest row index used in this
        /// file.
        /// </summary>
        private void Row4_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 0].getIsClicked() == true)
            {
                return;
            }
            // Setting the flag first also covers a bomb tile: once the loss is handled, further
            // calls for [4, 0] return at the guard.
            tileArray[4, 0].setIsClicked(true);
            if (tileArray[4, 0].getHasBomb() == true)
            {
                Row4_Column0.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column0_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 0]. The first branch is the only one that calls a single
        /// setter. The other two call both setters because they move the tile from one marked state
        /// to another.
        /// </summary>
        private void Row4_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 0].getHasFlag() == false && tileArray[4, 0].getHasQuestionMark() == false)
            {
                Row4_Column0.Content = this.FindResource("flagIcon");
                tileArray[4, 0].setHasFlag(true);
            }

            else if (tileArray[4, 0].getHasFlag() == true)
            {
                Row4_Column0.Content = this.FindResource("questionMark");
                tileArray[4, 0].setHasFlag(false);
                tileArray[4, 0].setHasQuestionMark(true);
            }
            else if (tileArray[4, 0].getHasQuestionMark() == true)
            {
                Row4_Column0.Content = this.FindResource("blankTile");
                tileArray[4, 0].setHasFlag(false);
                tileArray[4, 0].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 1]. numSuccesfullClicks is not incremented here on a safe tile; in this
        /// handler the counter can only be set to zero.
        /// </summary>
        private void Row4_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 1].setIsClicked(true);
            if (tileArray[4, 1].getHasBomb() == true)
            {
                Row4_Column1.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column1_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 1]. Trace from blank: both getters return false, so the first
        /// branch puts flagIcon on Row4_Column1 and sets only the flag.
        /// </summary>
        private void Row4_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 1].getHasFlag() == false && tileArray[4, 1].getHasQuestionMark() == false)
            {
                Row4_Column1.Content = this.FindResource("flagIcon");
                tileArray[4, 1].setHasFlag(true);
            }

            else if (tileArray[4, 1].getHasFlag() == true)
            {
                Row4_Column1.Content = this.FindResource("questionMark");
                tileArray[4, 1].setHasFlag(false);
                tileArray[4, 1].setHasQuestionMark(true);
            }
            else if (tileArray[4, 1].getHasQuestionMark() == true)
            {
                Row4_Column1.Content = this.FindResource("blankTile");
                tileArray[4, 1].setHasFlag(false);
                tileArray[4, 1].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 2]. A bomb here leads to ShowAllTiles being called once for this tile,
        /// since the guard stops any repeat.
        /// </summary>
        private void Row4_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 2].setIsClicked(true);
            if (tileArray[4, 2].getHasBomb() == true)
            {
                Row4_Column2.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column2_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 2]. The branch chosen depends only on the marker state of
        /// tileArray[4, 2], never on neighbouring tiles, the click flag or the bomb flag.
        /// </summary>
        private void Row4_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 2].getHasFlag() == false && tileArray[4, 2].getHasQuestionMark() == false)
            {
                Row4_Column2.Content = this.FindResource("flagIcon");
                tileArray[4, 2].setHasFlag(true);
            }

            else if (tileArray[4, 2].getHasFlag() == true)
            {
                Row4_Column2.Content = this.FindResource("questionMark");
                tileArray[4, 2].setHasFlag(false);
                tileArray[4, 2].setHasQuestionMark(true);
            }
            else if (tileArray[4, 2].getHasQuestionMark() == true)
            {
                Row4_Column2.Content = this.FindResource("blankTile");
                tileArray[4, 2].setHasFlag(false);
                tileArray[4, 2].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 3]. The control name Row4_Column3 and the index pair [4, 3] are written
        /// separately, and a mismatch between them would read one tile's data while drawing on
        /// another tile's control.
        /// </summary>
        private void Row4_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 3].setIsClicked(true);
            if (tileArray[4, 3].getHasBomb() == true)
            {
                Row4_Column3.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column3_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 3]. A tile carrying a question mark moves back to blankTile,
        /// and the next click flags it again because the first branch's test is then true.
        /// </summary>
        private void Row4_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 3].getHasFlag() == false && tileArray[4, 3].getHasQuestionMark() == false)
            {
                Row4_Column3.Content = this.FindResource("flagIcon");
                tileArray[4, 3].setHasFlag(true);
            }

            else if (tileArray[4, 3].getHasFlag() == true)
            {
                Row4_Column3.Content = this.FindResource("questionMark");
                tileArray[4, 3].setHasFlag(false);
                tileArray[4, 3].setHasQuestionMark(true);
            }
            else if (tileArray[4, 3].getHasQuestionMark() == true)
            {
                Row4_Column3.Content = this.FindResource("blankTile");
                tileArray[4, 3].setHasFlag(false);
                tileArray[4, 3].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 4]. The lost-round sequence in this handler always runs in the same
        /// order: pressed-tile picture, face picture, counter reset, then ShowAllTiles.
        /// </summary>
        private void Row4_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 4].setIsClicked(true);
            if (tileArray[4, 4].getHasBomb() == true)
            {
                Row4_Column4.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column4_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 4]. Example: a flagged tile that is right-clicked shows
        /// questionMark, with getHasFlag false and getHasQuestionMark true.
        /// </summary>
        private void Row4_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 4].getHasFlag() == false && tileArray[4, 4].getHasQuestionMark() == false)
            {
                Row4_Column4.Content = this.FindResource("flagIcon");
                tileArray[4, 4].setHasFlag(true);
            }

            else if (tileArray[4, 4].getHasFlag() == true)
            {
                Row4_Column4.Content = this.FindResource("questionMark");
                tileArray[4, 4].setHasFlag(false);
                tileArray[4, 4].setHasQuestionMark(true);
            }
            else if (tileArray[4, 4].getHasQuestionMark() == true)
            {
                Row4_Column4.Content = this.FindResource("blankTile");
                tileArray[4, 4].setHasFlag(false);
                tileArray[4, 4].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 5]. The handler never reads getHasFlag or getHasQuestionMark, so a marked
        /// tile that reaches this handler opens like any other.
        /// </summary>
        private void Row4_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 5].setIsClicked(true);
            if (tileArray[4, 5].getHasBomb() == true)
            {
                Row4_Column5.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column5_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 5]. Each call advances the tile one state and touches nothing
        /// outside tileArray[4, 5] and Row4_Column5.
        /// </summary>
        private void Row4_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 5].getHasFlag() == false && tileArray[4, 5].getHasQuestionMark() == false)
            {
                Row4_Column5.Content = this.FindResource("flagIcon");
                tileArray[4, 5].setHasFlag(true);
            }

            else if (tileArray[4, 5].getHasFlag() == true)
            {
                Row4_Column5.Content = this.FindResource("questionMark");
                tileArray[4, 5].setHasFlag(false);
                tileArray[4, 5].setHasQuestionMark(true);
            }
            else if (tileArray[4, 5].getHasQuestionMark() == true)
            {
                Row4_Column5.Content = this.FindResource("blankTile");
                tileArray[4, 5].setHasFlag(false);
                tileArray[4, 5].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 6]. The guard reads the stored click flag rather than the control, so the
        /// tile's opened state lives in tileArray and not in the control's picture.
        /// </summary>
        private void Row4_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 6].setIsClicked(true);
            if (tileArray[4, 6].getHasBomb() == true)
            {
                Row4_Column6.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column6_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 6]. Pictures come from FindResource through the control's own
        /// lookup, so the resources in scope for this window decide which image each state shows.
        /// </summary>
        private void Row4_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 6].getHasFlag() == false && tileArray[4, 6].getHasQuestionMark() == false)
            {
                Row4_Column6.Content = this.FindResource("flagIcon");
                tileArray[4, 6].setHasFlag(true);
            }

            else if (tileArray[4, 6].getHasFlag() == true)
            {
                Row4_Column6.Content = this.FindResource("questionMark");
                tileArray[4, 6].setHasFlag(false);
                tileArray[4, 6].setHasQuestionMark(true);
            }
            else if (tileArray[4, 6].getHasQuestionMark() == true)
            {
                Row4_Column6.Content = this.FindResource("blankTile");
                tileArray[4, 6].setHasFlag(false);
                tileArray[4, 6].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 7]. Each handler calls only its own listener, so changing how safe tile
        /// [4, 7] opens means editing Row4_Column7_EventListener rather than this method.
        /// </summary>
        private void Row4_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 7].setIsClicked(true);
            if (tileArray[4, 7].getHasBomb() == true)
            {
                Row4_Column7.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column7_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 7]. After the flag branch, a second right click is needed to
        /// reach the question mark and a third to clear it.
        /// </summary>
        private void Row4_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 7].getHasFlag() == false && tileArray[4, 7].getHasQuestionMark() == false)
            {
                Row4_Column7.Content = this.FindResource("flagIcon");
                tileArray[4, 7].setHasFlag(true);
            }

            else if (tileArray[4, 7].getHasFlag() == true)
            {
                Row4_Column7.Content = this.FindResource("questionMark");
                tileArray[4, 7].setHasFlag(false);
                tileArray[4, 7].setHasQuestionMark(true);
            }
            else if (tileArray[4, 7].getHasQuestionMark() == true)
            {
                Row4_Column7.Content = this.FindResource("blankTile");
                tileArray[4, 7].setHasFlag(false);
                tileArray[4, 7].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 8]. Example: if numSuccesfullClicks is 12 before a bomb click, it is 0 by
        /// the time ShowAllTiles starts.
        /// </summary>
        private void Row4_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 8].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 8].setIsClicked(true);
            if (tileArray[4, 8].getHasBomb() == true)
            {
                Row4_Column8.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column8_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 8]. The stored flags and the picture change in the same
        /// branch, so while only these handlers set them, the flags tell which of the three
        /// pictures the tile is showing.
        /// </summary>
        private void Row4_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 8].getHasFlag() == false && tileArray[4, 8].getHasQuestionMark() == false)
            {
                Row4_Column8.Content = this.FindResource("flagIcon");
                tileArray[4, 8].setHasFlag(true);
            }

            else if (tileArray[4, 8].getHasFlag() == true)
            {
                Row4_Column8.Content = this.FindResource("questionMark");
                tileArray[4, 8].setHasFlag(false);
                tileArray[4, 8].setHasQuestionMark(true);
            }
            else if (tileArray[4, 8].getHasQuestionMark() == true)
            {
                Row4_Column8.Content = this.FindResource("blankTile");
                tileArray[4, 8].setHasFlag(false);
                tileArray[4, 8].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 9]. A bomb tile skips Row4_Column9_EventListener entirely, because the
        /// listener runs only when getHasBomb returns false.
        /// </summary>
        private void Row4_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 9].setIsClicked(true);
            if (tileArray[4, 9].getHasBomb() == true)
            {
                Row4_Column9.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else { Row4_Column9_EventListener(); }
        }

        /// <summary>
        /// Marker cycle for tile [4, 9]. No branch sets both flags true, so after any call the tile
        /// is in at most one of the flagged and question-marked states.
        /// </summary>
        private void Row4_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 9].getHasFlag() == false && tileArray[4, 9].getHasQuestionMark() == false)
            {
                Row4_Column9.Content = this.FindResource("flagIcon");
                tileArray[4, 9].setHasFlag(true);
            }

            else if (tileArray[4, 9].getHasFlag() == true)
            {
                Row4_Column9.Content = this.FindResource("questionMark");
                tileArray[4, 9].setHasFlag(false);
                tileArray[4, 9].setHasQuestionMark(true);
            }
            else if (tileArray[4, 9].getHasQuestionMark() == true)
            {
                Row4_Column9.Content = this.FindResource("blankTile");
                tileArray[4, 9].setHasFlag(false);
                tileArray[4, 9].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Opens tile [4, 10], the last handler here. It keeps the same order of guard, click mark,
        /// bomb test and listener call as every Checked handler before it.
        /// </summary>
        private void Row4_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[4, 10].getIsClicked() == true)
            {
                return;
            }
            tileArray[4, 10].setIsClicked(true);
            if (tileArray[4, 10].getHasBomb() == true)
            {
                Row4_Column10.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // This call ends the bomb path, so no listener call follows it for tile [4, 10].
                ShowAllTiles();
            }
            else { Row4_Column10_EventListener(); }
        }
    }
}
