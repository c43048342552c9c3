/*
 * Handles left and right clicks on the tiles of a mine-finding grid game, and reveals the
 * mine-free tiles of row 7. Each Checked handler reads its tile in tileArray and returns if the
 * tile is already open. Otherwise it marks the tile open, then either shows the mine, sets the
 * dead face, zeroes numSuccesfullClicks and calls ShowAllTiles, or passes control to that tile's
 * listener. The row 7 listeners ask checkSurroundingTiles for the neighbour count and show the
 * icon resource that matches it; a count of zero also opens every adjacent tile still covered,
 * using NeighbourContent for its content. Every tile these listeners open adds one to the shared
 * numSuccesfullClicks, and Win is called when that counter equals 54 after a click. The
 * MouseRightClick handlers change only the flag and question-mark state and the button content.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        // Row 7 //
        private void Row7_Column4_EventListener()
        {
            // The mine branch shows clickedBomb on this button, zeroes the shared counter and sets
            // the dead face, then returns before any count is read. The Checked handlers in this
            // file call a listener only after ruling out a mine, so this branch runs only when a
            // listener is called for a mined tile some other way.
            if (tileArray[7, 4].getHasBomb() == true)
            {
                Row7_Column4.Content = this.FindResource("clickedBomb");
                // After this reset, the next run of openings has to climb all the way back to 54
                // before Win is called.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }
            // Past the return above, getHasBomb is false whenever this test runs, so it always
            // passes.
            if (tileArray[7, 4].getHasBomb() == false)
            {
                // The count is held in a local that is never reassigned. The branches below are
                // separate if statements rather than an else-if chain, but at most one of them
                // runs for a click.
                int numberOfSurroundingTiles = checkSurroundingTiles(7, 4);
                // A tile with no neighbouring mines also opens its five neighbours. A neighbour
                // that opens here with no neighbouring mines of its own goes on to open its own
                // neighbours.
                if (numberOfSurroundingTiles == 0)
                {
                    // A zero count uses the plain clickedTile resource; counts from one to five
                    // use the numbered icons further down.
                    Row7_Column4.Content = this.FindResource("clickedTile");
                    tileArray[7, 4].setIsClicked(true);
                    // The tile's own increment does not check getIsClicked, because the Checked
                    // handler returns for a tile that was already open, and sets it to true
                    // before this runs.
                    numSuccesfullClicks++;
                    // Worked example: with the counter at 40, the tile itself makes 41. If (6,3)
                    // and (7,5) were already open, only (6,4), (6,5) and (7,3) pass their tests
                    // and add one each, so the counter ends at 44.
                    if(tileArray[6,3].getIsClicked()==false)
                    {
                        // NeighbourContent(6, 3) supplies what the neighbour button is to show;
                        // this listener only assigns it, marks the tile open and counts it.
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        // The getIsClicked tests in the other listeners read the isClicked state
                        // set here. A later zero-count click next to (6, 3) therefore skips this
                        // tile instead of counting it a second time.
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The five tiles opened are columns 3 to 5 of row 6, and columns 3 and 5 of
                    // row 7; no row beyond 7 is touched.
                    if (tileArray[6, 4].getIsClicked() == false)
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 5].getIsClicked() == false)
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[7, 3].getIsClicked() == false)
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[7, 5].getIsClicked() == false)
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The win check runs after all the neighbours have been counted. One
                    // zero-count click can add six or more, so the total can only reach exactly 54
                    // once every increment for this click is done.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                // Counts of one to five show only this tile and add exactly one to the counter.
                // For example, a counter of 53 becomes 54 and Win runs, while 52 becomes 53 and
                // the click ends there.
                if (numberOfSurroundingTiles == 1)
                {
                    // Each nonzero branch names its own icon resource. A count outside zero to
                    // five matches none of the branches, so this method then changes nothing.
                    Row7_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The test is for exactly 54, so Win runs only on the click that brings the
                    // counter to that value.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                // Same three steps as the count of one, with the icon for two.
                if (numberOfSurroundingTiles == 2)
                {
                    Row7_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                // Each branch from here on differs from the one above only in its resource key.
                if (numberOfSurroundingTiles == 3)
                {
                    Row7_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                if (numberOfSurroundingTiles == 4)
                {
                    Row7_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                // Five is the highest count this listener has a branch for, matching the five
                // adjacent tiles it opens in the zero branch.
                if (numberOfSurroundingTiles == 5)
                {
                    Row7_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals the tile at row 7, column 5 with the same steps as the listener above. Its count
        /// branches form an else-if chain, so testing stops at the first match.
        /// </summary>
        private void Row7_Column5_EventListener()
        {
            // Mine case: the same display and counter reset as the other row 7 listeners, then the
            // early return.
            if (tileArray[7,5].getHasBomb() == true)
            {
                Row7_Column5.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }
            if (tileArray[7, 5].getHasBomb() == false)
            {
                // The number of adjacent mines that checkSurroundingTiles reports for (7, 5)
                // decides which branch below runs.
                int numberOfSurroundingTiles = checkSurroundingTiles(7, 5);
                // With zero neighbouring mines, the five surrounding tiles are opened, and blank
                // ones open theirs. Any tile already uncovered is left as it is and is not counted
                // again.
                if (numberOfSurroundingTiles == 0)
                {
                    Row7_Column5.Content = this.FindResource("clickedTile");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Worked example: with the counter at 30 and all five neighbours still
                    // covered, the tile makes 31 and each neighbour adds one, ending at 36.
                    if (tileArray[6, 4].getIsClicked() == false)
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 5].getIsClicked() == false)
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 6].getIsClicked() == false)
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (7, 4) is tested here, while Row7_Column4's zero branch tests (7, 5). When
                    // both are blank, whichever opens first marks the other open, and the other's
                    // test then fails.
                    if (tileArray[7, 4].getIsClicked() == false)
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[7, 6].getIsClicked() == false)
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Checked once, after the tile, up to five neighbours and what a blank
                    // neighbour opens in turn have been added. For
                    // example, a counter of 48 before the click goes 49 for the tile, then 54
                    // after five new neighbours, and Win runs.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 1)
                {
                    Row7_Column5.Content = this.FindResource("number 1 icon");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 2)
                {
                    // A count of two gets the number 2 icon and the single increment that every
                    // nonzero count adds.
                    Row7_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 3)
                {
                    Row7_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 4)
                {
                    Row7_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 5)
                {
                    // Five is the most this listener has a branch for, equal to the number of
                    // neighbours it opens.
                    Row7_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals the tile at row 7, column 6, beside the corner, with the same counting rules as
        /// the two listeners above.
        /// </summary>
        private void Row7_Column6_EventListener()
        {
            if (tileArray[7, 6].getHasBomb() == true)
            {
                Row7_Column6.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }
            if (tileArray[7, 6].getHasBomb() == false)
            {
                // The local count is read once here and every branch below compares against it.
                int numberOfSurroundingTiles = checkSurroundingTiles(7, 6);
                // A zero count opens the neighbours, each shown with its own count.
                if (numberOfSurroundingTiles == 0)
                {
                    Row7_Column6.Content = this.FindResource("clickedTile");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The neighbours here are (6,5), (6,6), (6,7), (7,5) and (7,7). Each one is
                    // filled, marked and counted only while it is still covered.
                    if (tileArray[6, 5].getIsClicked() == false)
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 6].getIsClicked() == false)
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 7].getIsClicked() == false)
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[7, 5].getIsClicked() == false)
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (7, 7) is the corner tile, and its own listener tests (7, 6) in return, so
                    // neither of the two counts the other twice.
                    if (tileArray[7, 7].getIsClicked() == false)
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: with the counter at 50 before the click, the tile makes 51 and
                    // three covered neighbours make 54. Win runs even though two neighbours were
                    // already open.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 1)
                {
                    // A count of one shows only this tile; none of its neighbours are opened.
                    Row7_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 2)
                {
                    Row7_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 3)
                {
                    Row7_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 4)
                {
                    Row7_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 5)
                {
                    // A count of five adds one for this tile alone, exactly like the lower counts.
                    Row7_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals the corner tile at row 7, column 7, which has only three neighbours: (6,6),
        /// (6,7) and (7,6).
        /// </summary>
        private void Row7_Column7_EventListener()
        {
            if (tileArray[7, 7].getHasBomb() == true)
            {
                Row7_Column7.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }
            if (tileArray[7, 7].getHasBomb() == false)
            {
                // Branches exist for counts 0 to 3 only, matching those three neighbours.
                int numberOfSurroundingTiles = checkSurroundingTiles(7, 7);
                // With no neighbouring mines, the three corner neighbours are opened, each
                // counted once if it was still covered, and a blank one opens its own in turn.
                if (numberOfSurroundingTiles == 0)
                {
                    Row7_Column7.Content = this.FindResource("clickedTile");
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Worked example: with the counter at 20, the tile makes 21. With (6,7)
                    // already open, only (6,6) and (7,6) add, so the counter ends at 23.
                    if (tileArray[6, 6].getIsClicked() == false)
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 7].getIsClicked() == false)
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[7, 6].getIsClicked() == false)
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // One click adds the tile plus three neighbours here, and what a blank
                    // neighbour opens in turn. The check still has to follow all of them.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 1)
                {
                    // The count of one adds this tile alone and then runs the same exact-54 test.
                    Row7_Column7.Content = this.FindResource("number 1 icon");
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (numberOfSurroundingTiles == 2)
                {
                    Row7_Column7.Content = this.FindResource("number 2 icon");
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                // This is a separate if rather than part of the else-if chain. It reads the same
                // unchanged local, so a count of 1 or 2 handled above cannot also match 3.
                if (numberOfSurroundingTiles == 3)
                {
                    Row7_Column7.Content = this.FindResource("number 3 icon");
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Left-click handler for the tile at row 0, column 0. Every Checked handler below follows
        /// the same guard, mark, mine test and hand-off.
        /// </summary>
        private void Row0_Column0_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[0, 0].getIsClicked() == true)
            {
                return;
            }
            // The tile is marked open before the mine test, so a mined tile stays open too. A
            // second press on it returns at the guard instead of running the mine branch again.
            tileArray[0, 0].setIsClicked(true);
            if (tileArray[0, 0].getHasBomb() == true)
            {
                // On a mine the order is: show clickedBomb on the pressed button, set the dead
                // face, zero the counter and call ShowAllTiles. The return then keeps the listener
                // from ever running for a mined tile.
                Row0_Column0.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only a getHasBomb of false can reach this test, after the return above.
            if (tileArray[0, 0].getHasBomb() == false)
            {
                // For a mine-free tile this handler neither changes numSuccesfullClicks nor calls
                // Win; that is left to the listener.
                Row0_Column0_EventListener();
            }
        }
        /// <summary>
        /// Right-click moves the tile's marker through three states: none, flag, question mark, and
        /// back to none.
        /// </summary>
        private void Row0_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            // The else-if chain makes each press take one step only. Trace: with both markers
            // false, the tile gets a flag. With the flag set, the second branch swaps it for a
            // question mark. With only the question mark set, the first two tests fail and the
            // third clears both.
            if (tileArray[0, 0].getHasFlag() == false && tileArray[0, 0].getHasQuestionMark() == false)
            {
                Row0_Column0.Content = this.FindResource("flagIcon");
                tileArray[0, 0].setHasFlag(true);
            }
            else if (tileArray[0, 0].getHasFlag() == true)
            {
                // Clearing the flag while setting the question mark keeps at most one of the two
                // true, and the first two tests rely on that to tell the states apart.
                Row0_Column0.Content = this.FindResource("questionMark");
                tileArray[0, 0].setHasFlag(false);
                tileArray[0, 0].setHasQuestionMark(true);
            }
            else if (tileArray[0, 0].getHasQuestionMark() == true)
            {
                // blankTile restores the covered look. No right-click step changes isClicked or
                // the counter.
                Row0_Column0.Content = this.FindResource("blankTile");
                tileArray[0, 0].setHasFlag(false);
                tileArray[0, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// Left-click for row 0, column 1: the same steps as the handler for column 0, applied to
        /// tileArray[0, 1] and the Row0_Column1 button.
        /// </summary>
        private void Row0_Column1_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            // The guard turns away a tile whose isClicked is already set by any path, whether an
            // earlier press here or a neighbour's reveal, so a tile is never processed twice.
            if (tileArray[0, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 1].setIsClicked(true);
            if (tileArray[0, 1].getHasBomb() == true)
            {
                Row0_Column1.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 1].getHasBomb() == false)
            {
                // A mine-free tile passes to Row0_Column1_EventListener, and this handler does
                // nothing after it returns.
                Row0_Column1_EventListener();
            }
        }
        /// <summary>
        /// Marker state is kept in tileArray, not read from the button; each step sets the button
        /// content to match the new state.
        /// </summary>
        private void Row0_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 1].getHasFlag() == false && tileArray[0, 1].getHasQuestionMark() == false)
            {
                Row0_Column1.Content = this.FindResource("flagIcon");
                tileArray[0, 1].setHasFlag(true);
            }
            else if(tileArray[0,1].getHasFlag()==true)
            {
                Row0_Column1.Content = this.FindResource("questionMark");
                tileArray[0, 1].setHasFlag(false);
                tileArray[0, 1].setHasQuestionMark(true);
            }
            else if(tileArray[0,1].getHasQuestionMark()==true)
            {
                Row0_Column1.Content = this.FindResource("blankTile");
                tileArray[0, 1].setHasFlag(false);
                tileArray[0, 1].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 2. Its second mine test is an else if, unlike the other
        /// handlers, but the effect is the same because the first branch always returns.
        /// </summary>
        private void Row0_Column2_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 2].setIsClicked(true);
            if (tileArray[0, 2].getHasBomb() == true)
            {
                Row0_Column2.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            else if (tileArray[0, 2].getHasBomb() == false)
            {
                // Reached only when getHasBomb is false for (0, 2).
                Row0_Column2_EventListener();
            }
        }
        /// <summary>
        /// The same three-step cycle for tile (0, 2). Example: press a flagged tile once and it
        /// shows questionMark, with hasFlag false and hasQuestionMark true; press again and it
        /// shows blankTile, with both false.
        /// </summary>
        private void Row0_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 2].getHasFlag() == false && tileArray[0, 2].getHasQuestionMark() == false)
            {
                Row0_Column2.Content = this.FindResource("flagIcon");
                tileArray[0, 2].setHasFlag(true);
            }
            else if (tileArray[0, 2].getHasFlag() == true)
            {
                Row0_Column2.Content = this.FindResource("questionMark");
                tileArray[0, 2].setHasFlag(false);
                tileArray[0, 2].setHasQuestionMark(true);
            }
            else if (tileArray[0, 2].getHasQuestionMark() == true)
            {
                Row0_Column2.Content = this.FindResource("blankTile");
                tileArray[0, 2].setHasFlag(false);
                tileArray[0, 2].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 3.
        /// </summary>
        private void Row0_Column3_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 3].setIsClicked(true);
            if (tileArray[0, 3].getHasBomb() == true)
            {
                Row0_Column3.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                // Zeroing the counter means that a round lost after, say, 50 opened tiles starts
                // the next count from 0, not from 50.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 3].getHasBomb() == false)
            {
                Row0_Column3_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (0, 3). The first test needs both markers false, so a tile with either
        /// one set falls through to the later branches.
        /// </summary>
        private void Row0_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 3].getHasFlag() == false && tileArray[0, 3].getHasQuestionMark() == false)
            {
                Row0_Column3.Content = this.FindResource("flagIcon");
                tileArray[0, 3].setHasFlag(true);
            }
            else if (tileArray[0, 3].getHasFlag() == true)
            {
                Row0_Column3.Content = this.FindResource("questionMark");
                tileArray[0, 3].setHasFlag(false);
                tileArray[0, 3].setHasQuestionMark(true);
            }
            else if (tileArray[0, 3].getHasQuestionMark() == true)
            {
                Row0_Column3.Content = this.FindResource("blankTile");
                tileArray[0, 3].setHasFlag(false);
                tileArray[0, 3].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 4.
        /// </summary>
        private void Row0_Column4_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 4].getIsClicked() == true)
            {
                return;
            }
            // Because the tile is marked open before getHasBomb is read, the guard above catches
            // every later press, whichever branch this one takes.
            tileArray[0, 4].setIsClicked(true);
            if (tileArray[0, 4].getHasBomb() == true)
            {
                Row0_Column4.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 4].getHasBomb() == false)
            {
                Row0_Column4_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (0, 4). If both markers were ever true at once, the flag branch would
        /// run and leave the tile with only a question mark.
        /// </summary>
        private void Row0_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 4].getHasFlag() == false && tileArray[0, 4].getHasQuestionMark() == false)
            {
                Row0_Column4.Content = this.FindResource("flagIcon");
                tileArray[0, 4].setHasFlag(true);
            }
            else if (tileArray[0, 4].getHasFlag() == true)
            {
                Row0_Column4.Content = this.FindResource("questionMark");
                tileArray[0, 4].setHasFlag(false);
                tileArray[0, 4].setHasQuestionMark(true);
            }
            else if (tileArray[0, 4].getHasQuestionMark() == true)
            {
                Row0_Column4.Content = this.FindResource("blankTile");
                tileArray[0, 4].setHasFlag(false);
                tileArray[0, 4].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 5. The mine branch sets the dead face before zeroing the
        /// counter, and both happen before ShowAllTiles.
        /// </summary>
        private void Row0_Column5_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 5].setIsClicked(true);
            if (tileArray[0, 5].getHasBomb() == true)
            {
                Row0_Column5.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 5].getHasBomb() == false)
            {
                Row0_Column5_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (0, 5). Three presses bring a tile back to blankTile with both markers
        /// false.
        /// </summary>
        private void Row0_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 5].getHasFlag() == false && tileArray[0, 5].getHasQuestionMark() == false)
            {
                Row0_Column5.Content = this.FindResource("flagIcon");
                tileArray[0, 5].setHasFlag(true);
            }
            else if (tileArray[0, 5].getHasFlag() == true)
            {
                Row0_Column5.Content = this.FindResource("questionMark");
                tileArray[0, 5].setHasFlag(false);
                tileArray[0, 5].setHasQuestionMark(true);
            }
            else if (tileArray[0, 5].getHasQuestionMark() == true)
            {
                Row0_Column5.Content = this.FindResource("blankTile");
                tileArray[0, 5].setHasFlag(false);
                tileArray[0, 5].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 6.
        /// </summary>
        private void Row0_Column6_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 6].setIsClicked(true);
            if (tileArray[0, 6].getHasBomb() == true)
            {
                Row0_Column6.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // ShowAllTiles is called only after this tile has its clickedBomb content, so the
                // pressed mine is already shown when it runs.
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 6].getHasBomb() == false)
            {
                Row0_Column6_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (0, 6), with the same cycle as the other tiles.
        /// </summary>
        private void Row0_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 6].getHasFlag() == false && tileArray[0, 6].getHasQuestionMark() == false)
            {
                Row0_Column6.Content = this.FindResource("flagIcon");
                tileArray[0, 6].setHasFlag(true);
            }
            else if (tileArray[0, 6].getHasFlag() == true)
            {
                Row0_Column6.Content = this.FindResource("questionMark");
                tileArray[0, 6].setHasFlag(false);
                tileArray[0, 6].setHasQuestionMark(true);
            }
            else if (tileArray[0, 6].getHasQuestionMark() == true)
            {
                Row0_Column6.Content = this.FindResource("blankTile");
                tileArray[0, 6].setHasFlag(false);
                tileArray[0, 6].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 0, column 7, the last column of row 0 handled here.
        /// </summary>
        private void Row0_Column7_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[0, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[0, 7].setIsClicked(true);
            if (tileArray[0, 7].getHasBomb() == true)
            {
                Row0_Column7.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[0, 7].getHasBomb() == false)
            {
                // The hand-off to Row0_Column7_EventListener happens only after isClicked was set
                // at the top.
                Row0_Column7_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (0, 7).
        /// </summary>
        private void Row0_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 7].getHasFlag() == false && tileArray[0, 7].getHasQuestionMark() == false)
            {
                Row0_Column7.Content = this.FindResource("flagIcon");
                tileArray[0, 7].setHasFlag(true);
            }
            else if (tileArray[0, 7].getHasFlag() == true)
            {
                Row0_Column7.Content = this.FindResource("questionMark");
                tileArray[0, 7].setHasFlag(false);
                tileArray[0, 7].setHasQuestionMark(true);
            }
            else if (tileArray[0, 7].getHasQuestionMark() == true)
            {
                Row0_Column7.Content = this.FindResource("blankTile");
                tileArray[0, 7].setHasFlag(false);
                tileArray[0, 7].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 0: the first of the row 1 handlers, with the same steps as
        /// row 0.
        /// </summary>
        private void Row1_Column0_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 0].getIsClicked() == true)
            {
                return;
            }
            // As in every handler here, the open state is set before the mine test.
            tileArray[1, 0].setIsClicked(true);
            if (tileArray[1, 0].getHasBomb() == true)
            {
                Row1_Column0.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 0].getHasBomb() == false)
            {
                Row1_Column0_EventListener();
            }
        }
        /// <summary>
        /// Written with ! instead of == false, but the three tests and their steps are the same as
        /// in the row 0 right-click handlers.
        /// </summary>
        private void Row1_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1,0].getHasFlag() && !tileArray[1,0].getHasQuestionMark())
            {
                Row1_Column0.Content = this.FindResource("flagIcon");
                tileArray[1, 0].setHasFlag(true);
            }
            else if (tileArray[1, 0].getHasFlag())
            {
                Row1_Column0.Content = this.FindResource("questionMark");
                tileArray[1, 0].setHasFlag(false);
                tileArray[1, 0].setHasQuestionMark(true);
            }
            else if (tileArray[1, 0].getHasQuestionMark())
            {
                Row1_Column0.Content = this.FindResource("blankTile");
                tileArray[1, 0].setHasFlag(false);
                tileArray[1, 0].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 1.
        /// </summary>
        private void Row1_Column1_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 1].setIsClicked(true);
            if (tileArray[1, 1].getHasBomb() == true)
            {
                Row1_Column1.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 1].getHasBomb() == false)
            {
                // Only a tile with no mine reaches Row1_Column1_EventListener.
                Row1_Column1_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 1).
        /// </summary>
        private void Row1_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 1].getHasFlag() && !tileArray[1, 1].getHasQuestionMark())
            {
                Row1_Column1.Content = this.FindResource("flagIcon");
                tileArray[1, 1].setHasFlag(true);
            }
            else if (tileArray[1, 1].getHasFlag())
            {
                Row1_Column1.Content = this.FindResource("questionMark");
                tileArray[1, 1].setHasFlag(false);
                tileArray[1, 1].setHasQuestionMark(true);
            }
            else if (tileArray[1, 1].getHasQuestionMark())
            {
                Row1_Column1.Content = this.FindResource("blankTile");
                tileArray[1, 1].setHasFlag(false);
                tileArray[1, 1].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 2.
        /// </summary>
        private void Row1_Column2_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 2].setIsClicked(true);
            if (tileArray[1, 2].getHasBomb() == true)
            {
                Row1_Column2.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                // The counter drops to zero whatever its value, so it never carries across a lost
                // round.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 2].getHasBomb() == false)
            {
                Row1_Column2_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 2).
        /// </summary>
        private void Row1_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 2].getHasFlag() && !tileArray[1, 2].getHasQuestionMark())
            {
                Row1_Column2.Content = this.FindResource("flagIcon");
                tileArray[1, 2].setHasFlag(true);
            }
            else if (tileArray[1, 2].getHasFlag())
            {
                Row1_Column2.Content = this.FindResource("questionMark");
                tileArray[1, 2].setHasFlag(false);
                tileArray[1, 2].setHasQuestionMark(true);
            }
            else if (tileArray[1, 2].getHasQuestionMark())
            {
                Row1_Column2.Content = this.FindResource("blankTile");
                tileArray[1, 2].setHasFlag(false);
                tileArray[1, 2].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 3.
        /// </summary>
        private void Row1_Column3_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 3].setIsClicked(true);
            if (tileArray[1, 3].getHasBomb() == true)
            {
                Row1_Column3.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 3].getHasBomb() == false)
            {
                // Mine-free path: control moves to the listener for (1, 3).
                Row1_Column3_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 3).
        /// </summary>
        private void Row1_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 3].getHasFlag() && !tileArray[1, 3].getHasQuestionMark())
            {
                Row1_Column3.Content = this.FindResource("flagIcon");
                tileArray[1, 3].setHasFlag(true);
            }
            else if (tileArray[1, 3].getHasFlag())
            {
                Row1_Column3.Content = this.FindResource("questionMark");
                tileArray[1, 3].setHasFlag(false);
                tileArray[1, 3].setHasQuestionMark(true);
            }
            else if (tileArray[1, 3].getHasQuestionMark())
            {
                Row1_Column3.Content = this.FindResource("blankTile");
                tileArray[1, 3].setHasFlag(false);
                tileArray[1, 3].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 4.
        /// </summary>
        private void Row1_Column4_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 4].setIsClicked(true);
            if (tileArray[1, 4].getHasBomb() == true)
            {
                // The pressed mine gets clickedBomb before ShowAllTiles runs.
                Row1_Column4.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 4].getHasBomb() == false)
            {
                Row1_Column4_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 4).
        /// </summary>
        private void Row1_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 4].getHasFlag() && !tileArray[1, 4].getHasQuestionMark())
            {
                Row1_Column4.Content = this.FindResource("flagIcon");
                tileArray[1, 4].setHasFlag(true);
            }
            else if (tileArray[1, 4].getHasFlag())
            {
                Row1_Column4.Content = this.FindResource("questionMark");
                tileArray[1, 4].setHasFlag(false);
                tileArray[1, 4].setHasQuestionMark(true);
            }
            else if (tileArray[1, 4].getHasQuestionMark())
            {
                Row1_Column4.Content = this.FindResource("blankTile");
                tileArray[1, 4].setHasFlag(false);
                tileArray[1, 4].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 5.
        /// </summary>
        private void Row1_Column5_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 5].setIsClicked(true);
            if (tileArray[1, 5].getHasBomb() == true)
            {
                Row1_Column5.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 5].getHasBomb() == false)
            {
                // The hand-off happens only after isClicked is set, so a press made while the
                // listener is running returns at the guard.
                Row1_Column5_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 5).
        /// </summary>
        private void Row1_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 5].getHasFlag() && !tileArray[1, 5].getHasQuestionMark())
            {
                Row1_Column5.Content = this.FindResource("flagIcon");
                tileArray[1, 5].setHasFlag(true);
            }
            else if (tileArray[1, 5].getHasFlag())
            {
                Row1_Column5.Content = this.FindResource("questionMark");
                tileArray[1, 5].setHasFlag(false);
                tileArray[1, 5].setHasQuestionMark(true);
            }
            else if (tileArray[1, 5].getHasQuestionMark())
            {
                Row1_Column5.Content = this.FindResource("blankTile");
                tileArray[1, 5].setHasFlag(false);
                tileArray[1, 5].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Left-click for row 1, column 6.
        /// </summary>
        private void Row1_Column6_Checked(object sender, RoutedEventArgs e)//onClick)
        {
            if (tileArray[1, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[1, 6].setIsClicked(true);
            if (tileArray[1, 6].getHasBomb() == true)
            {
                Row1_Column6.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            if (tileArray[1, 6].getHasBomb() == false)
            {
                // Handled by the listener for (1, 6) once the mine has been ruled out.
                Row1_Column6_EventListener();
            }
        }
        /// <summary>
        /// Right-click for (1, 6). Like the others, it changes only hasFlag, hasQuestionMark and
        /// the button content, never isClicked or the counter.
        /// </summary>
        private void Row1_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            if (!tileArray[1, 6].getHasFlag() && !tileArray[1, 6].getHasQuestionMark())
            {
                Row1_Column6.Content = this.FindResource("flagIcon");
                tileArray[1, 6].setHasFlag(true);
            }
            else if (tileArray[1, 6].getHasFlag())
            {
                Row1_Column6.Content = this.FindResource("questionMark");
                tileArray[1, 6].setHasFlag(false);
                tileArray[1, 6].setHasQuestionMark(true);
            }
            else if (tileArray[1, 6].getHasQuestionMark())
            {
                Row1_Column6.Content = this.FindResource("blankTile");
                tileArray[1, 6].setHasFlag(false);
                tileArray[1, 6].setHasQuestionMark(false);
            }
        }
    }
}
