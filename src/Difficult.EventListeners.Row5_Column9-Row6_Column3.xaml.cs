/*
 * Handles a press on each board square from row 5, column 9 through row 6, column 3 in the
 * Difficult window, with one method per square. Each method first reads the square's bomb flag in
 * tileArray: a bomb shows the clicked-bomb picture, zeroes numSuccesfullClicks and switches face
 * to the dead icon. Otherwise the value of checkSurroundingTiles picks the picture: 1 to 8 shows
 * that number's icon, while 0 shows a plain opened square and also opens every neighbour whose
 * clicked flag is still false, each with the content NeighbourContent gives it. All the methods
 * share tileArray's clicked flags and the numSuccesfullClicks counter, so a square opened by one
 * method is skipped by the neighbour tests of every other. After each safe press the counter is
 * compared with 126, and Win is called only on an exact match.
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
        /// Handles a press on the square at row 5, column 9, an inner square whose eight neighbours
        /// fill rows 4 to 6 of columns 8 to 10. The result comes from two lookups in a fixed order:
        /// the bomb flag in tileArray first, then the count from checkSurroundingTiles, whose value
        /// picks exactly one picture. Every path that opens the square ends with the win check, and
        /// the bomb path never reaches it.
        /// </summary>
        private void Row5_Column9_EventListener()
        {
            // A bomb ends the handling of this press at once: no count is taken, no clicked flag
            // in tileArray is set, and Win is not reached on this path.
            if (tileArray[5, 9].getHasBomb() == true)
            {
                // Setting Content and calling FindResource work on WPF objects, so like any WPF
                // control access this has to run on the window's UI thread.
                Row5_Column9.Content = FindResource("clickedBomb");
                // Zeroing the shared counter means every win check in these listeners afterwards
                // starts again from 0; for the counter to equal 126 again, later safe presses must
                // add all 126 counts anew.
                numSuccesfullClicks = 0;
                // FindResource throws when no resource has the given key, so both 'clickedBomb'
                // and 'deadFaceIcon' must exist among the resources this window can reach. Nothing
                // in these listeners sets face back to another icon.
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                // Reached only for a square without a bomb; every safe press goes through the
                // chain below, which compares checkSurroundingTiles(5, 9) with 0, then 1, and so
                // on up to 8.
                if (tileArray[5, 9].getHasBomb() != true)
                {
                    // checkSurroundingTiles is called again in each else-if until one value
                    // matches, so a count of 3 takes four calls. The chain relies on every call
                    // for the same square giving the same number. A value outside 0 to 8 matches
                    // no branch, and the press then leaves the picture, the clicked flag and the
                    // counter as they were.
                    if (checkSurroundingTiles(5, 9) == 0)
                    {
                        // A zero count shows the plain opened picture rather than a number, and
                        // only this branch opens the neighbours as well.
                        Row5_Column9.Content = FindResource("clickedTile");
                        // The square is flagged and counted before any neighbour is tested; the
                        // tests below read only the eight neighbours' flags, never this square's
                        // own.
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        // A neighbour is opened and counted only if it isn't already clicked.
                        // Squares that also border another zero square, such as row 4, columns 9
                        // and 10, are therefore counted once however many zero squares open them.
                        // Example: with all eight neighbours unopened this click adds 9 to the
                        // count; with three already open it adds 6. A blank neighbour adds what it
                        // opens in turn.
                        if (tileArray[4, 8].getIsClicked() == false)
                        {
                            // The eight direct neighbours are opened here, each with the picture
                            // for its own count, and a blank one opens its own in turn. None of
                            // them goes through its own
                            // listener. The eight checks are independent, so their order changes
                            // neither which squares open nor the final count.
                            Row4_Column8.Content = NeighbourContent(4, 8);
                            tileArray[4, 8].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[4, 9].getIsClicked() == false)
                        {
                            Row4_Column9.Content = NeighbourContent(4, 9);
                            tileArray[4, 9].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[4, 10].getIsClicked() == false)
                        {
                            Row4_Column10.Content = NeighbourContent(4, 10);
                            tileArray[4, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 8].getIsClicked() == false)
                        {
                            Row5_Column8.Content = NeighbourContent(5, 8);
                            tileArray[5, 8].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 10].getIsClicked() == false)
                        {
                            Row5_Column10.Content = NeighbourContent(5, 10);
                            tileArray[5, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 8].getIsClicked() == false)
                        {
                            Row6_Column8.Content = NeighbourContent(6, 8);
                            tileArray[6, 8].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 9].getIsClicked() == false)
                        {
                            Row6_Column9.Content = NeighbourContent(6, 9);
                            tileArray[6, 9].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 10].getIsClicked() == false)
                        {
                            Row6_Column10.Content = NeighbourContent(6, 10);
                            tileArray[6, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with the counter at 117 before this press and all eight
                        // neighbours unopened, the steps in this method add 9, the counter lands
                        // on 126, and Win is called.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 1)
                    {
                        // A count from 1 to 8 opens only this square: its numbered picture is
                        // shown, it is flagged, and the counter rises by exactly one, with no
                        // neighbour touched. Each key, such as 'number 1 icon', includes its
                        // spaces and must match a resource key exactly, or FindResource throws.
                        Row5_Column9.Content = FindResource("number 1 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        // Example: a counter of 125 becomes 126 here and Win is called; at 124 it
                        // becomes 125 and the press ends without a win.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 2)
                    {
                        Row5_Column9.Content = FindResource("number 2 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 3)
                    {
                        Row5_Column9.Content = FindResource("number 3 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 4)
                    {
                        Row5_Column9.Content = FindResource("number 4 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 5)
                    {
                        Row5_Column9.Content = FindResource("number 5 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 6)
                    {
                        Row5_Column9.Content = FindResource("number 6 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 7)
                    {
                        Row5_Column9.Content = FindResource("number 7 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 9) == 8)
                    {
                        // The last branch; 8 is the highest value this inner square's chain tests,
                        // one for each neighbour listed in its zero branch.
                        Row5_Column9.Content = FindResource("number 8 icon");
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 5, column 10 in the same steps as the listener for column 9, over
        /// neighbours in rows 4 to 6 of columns 9 to 11. The two listeners share four neighbours,
        /// rows 4 and 6 of columns 9 and 10, and each lists the other's square, so the clicked
        /// flags decide which of them opens and counts those squares.
        /// </summary>
        private void Row5_Column10_EventListener()
        {
            // The bomb test comes before any count is taken, so a bomb here never opens row 5,
            // column 9 or any other neighbour.
            if (tileArray[5, 10].getHasBomb() == true)
            {
                Row5_Column10.Content = FindResource("clickedBomb");
                // As in every bomb branch here, the counter goes to 0 while the clicked flags
                // already set in tileArray stay set, so squares opened before this press are still
                // skipped by later neighbour tests and are not counted again by them.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[5, 10].getHasBomb() != true)
                {
                    // Example: a return of 0 from checkSurroundingTiles(5, 10) matches after one
                    // call; a return of 5 is matched only on the sixth call.
                    if (checkSurroundingTiles(5, 10) == 0)
                    {
                        Row5_Column10.Content = FindResource("clickedTile");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        // Each neighbour test reads the flag before writing it, so a square
                        // already opened by this or another listener keeps its picture and adds
                        // nothing. Example: after a blank press on row 5, column 9, squares (4,9),
                        // (4,10), (6,9) and (6,10) and (5,9) itself are flagged, so here only rows
                        // 4 to 6 of column 11 can still be opened and counted, adding at most 3
                        // besides this square.
                        if (tileArray[4, 9].getIsClicked() == false)
                        {
                            Row4_Column9.Content = NeighbourContent(4, 9);
                            tileArray[4, 9].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[4, 10].getIsClicked() == false)
                        {
                            Row4_Column10.Content = NeighbourContent(4, 10);
                            tileArray[4, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[4, 11].getIsClicked() == false)
                        {
                            // Among these listeners, the squares of column 11 are listed only by
                            // the ones for row 5, columns 10 and 11.
                            Row4_Column11.Content = NeighbourContent(4, 11);
                            tileArray[4, 11].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 9].getIsClicked() == false)
                        {
                            // Row 5, column 9 gets the picture for its own count here, and it is
                            // marked clicked. A later press on it opens nothing more.
                            Row5_Column9.Content = NeighbourContent(5, 9);
                            tileArray[5, 9].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 11].getIsClicked() == false)
                        {
                            Row5_Column11.Content = NeighbourContent(5, 11);
                            tileArray[5, 11].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 9].getIsClicked() == false)
                        {
                            Row6_Column9.Content = NeighbourContent(6, 9);
                            tileArray[6, 9].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 10].getIsClicked() == false)
                        {
                            Row6_Column10.Content = NeighbourContent(6, 10);
                            tileArray[6, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 11].getIsClicked() == false)
                        {
                            Row6_Column11.Content = NeighbourContent(6, 11);
                            tileArray[6, 11].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Checked once, after all neighbours of this click are counted. Example:
                        // at 120 with five of the eight neighbours already open, this click adds 4
                        // and the count stops at 124 when none of the three is blank.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 1)
                    {
                        // With a nonzero count only this square changes; row 5, column 9 and the
                        // other neighbours keep whatever picture and flag they had.
                        Row5_Column10.Content = FindResource("number 1 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 2)
                    {
                        Row5_Column10.Content = FindResource("number 2 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 3)
                    {
                        Row5_Column10.Content = FindResource("number 3 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 4)
                    {
                        Row5_Column10.Content = FindResource("number 4 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 5)
                    {
                        Row5_Column10.Content = FindResource("number 5 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 6)
                    {
                        Row5_Column10.Content = FindResource("number 6 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 7)
                    {
                        Row5_Column10.Content = FindResource("number 7 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 10) == 8)
                    {
                        // As for row 5, column 9, the chain here stops at 8, the number of
                        // neighbours listed in the zero branch of this inner square.
                        Row5_Column10.Content = FindResource("number 8 icon");
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 5, column 11, whose zero branch lists five neighbours and none in
        /// column 12: rows 4 and 6 of columns 10 and 11, and row 5, column 10. Its count chain runs
        /// from 0 to 5 only; a value of 6, 7 or 8 from checkSurroundingTiles matches no branch, and
        /// the press then changes nothing.
        /// </summary>
        private void Row5_Column11_EventListener()
        {
            // The same first step as the other listeners: a bomb here is handled before
            // checkSurroundingTiles(5, 11) is called at all.
            if (tileArray[5, 11].getHasBomb() == true)
            {
                Row5_Column11.Content = FindResource("clickedBomb");
                // Example: a counter of 90 becomes 0 here, so a following numbered press anywhere
                // in this group brings it to 1, not 91.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[5, 11].getHasBomb() != true)
                {
                    // The neighbour tests in this branch read only the five flags listed below, so
                    // no index outside column 10 or 11 is used here.
                    if (checkSurroundingTiles(5, 11) == 0)
                    {
                        Row5_Column11.Content = FindResource("clickedTile");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        // Row 4, column 10 is also listed by the blank branches of the listeners
                        // for row 5, columns 9 and 10, so whichever of those three blank presses
                        // runs first opens and counts it, and the others skip it.
                        if (tileArray[4, 10].getIsClicked() == false)
                        {
                            Row4_Column10.Content = NeighbourContent(4, 10);
                            tileArray[4, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[4, 11].getIsClicked() == false)
                        {
                            Row4_Column11.Content = NeighbourContent(4, 11);
                            tileArray[4, 11].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 10].getIsClicked() == false)
                        {
                            Row5_Column10.Content = NeighbourContent(5, 10);
                            tileArray[5, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 10].getIsClicked() == false)
                        {
                            Row6_Column10.Content = NeighbourContent(6, 10);
                            tileArray[6, 10].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 11].getIsClicked() == false)
                        {
                            Row6_Column11.Content = NeighbourContent(6, 11);
                            tileArray[6, 11].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with all five neighbours unopened this click adds 6 to the
                        // count, plus what a blank neighbour opens in turn.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 11) == 1)
                    {
                        // Example: a return of 1 is matched on the second call to
                        // checkSurroundingTiles, shows 'number 1 icon', flags this square and adds
                        // one to the counter.
                        Row5_Column11.Content = FindResource("number 1 icon");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 11) == 2)
                    {
                        Row5_Column11.Content = FindResource("number 2 icon");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 11) == 3)
                    {
                        Row5_Column11.Content = FindResource("number 3 icon");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 11) == 4)
                    {
                        Row5_Column11.Content = FindResource("number 4 icon");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(5, 11) == 5)
                    {
                        // 5 is the highest value this edge square's chain tests, matching the five
                        // neighbours listed in its zero branch.
                        Row5_Column11.Content = FindResource("number 5 icon");
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 6, column 0, the left-edge counterpart of row 5, column 11: its
        /// zero branch lists rows 5 to 7 of columns 0 and 1 apart from the square itself, five
        /// neighbours, so no column index below 0 is used. Its count chain likewise tests only the
        /// values 0 to 5.
        /// </summary>
        private void Row6_Column0_EventListener()
        {
            if (tileArray[6, 0].getHasBomb() == true)
            {
                Row6_Column0.Content = FindResource("clickedBomb");
                // A bomb press here zeroes the same counter the other listeners add to; for
                // example, a counter of 100 becomes 0, and the next safe numbered press brings it
                // to 1.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[6, 0].getHasBomb() != true)
                {
                    // Four of this square's five neighbours, rows 5 and 7 of columns 0 and 1, are
                    // also listed by the listener for row 6, column 1, and each of the two lists
                    // the other.
                    if (checkSurroundingTiles(6, 0) == 0)
                    {
                        Row6_Column0.Content = FindResource("clickedTile");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        // Example: after a blank press on row 6, column 1 has opened its
                        // neighbours, each of these five tests finds its flag already set and
                        // opens nothing.
                        if (tileArray[5, 0].getIsClicked() == false)
                        {
                            Row5_Column0.Content = NeighbourContent(5, 0);
                            tileArray[5, 0].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 1].getIsClicked() == false)
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 1].getIsClicked() == false)
                        {
                            Row6_Column1.Content = NeighbourContent(6, 1);
                            tileArray[6, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 0].getIsClicked() == false)
                        {
                            Row7_Column0.Content = NeighbourContent(7, 0);
                            tileArray[7, 0].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 1].getIsClicked() == false)
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with two of the five neighbours already open this click adds 4,
                        // plus what a blank neighbour opens in turn.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 0) == 1)
                    {
                        // A numbered edge square is handled just as an inner one: one picture, one
                        // flag set, and one count added.
                        Row6_Column0.Content = FindResource("number 1 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 0) == 2)
                    {
                        Row6_Column0.Content = FindResource("number 2 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 0) == 3)
                    {
                        Row6_Column0.Content = FindResource("number 3 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 0) == 4)
                    {
                        Row6_Column0.Content = FindResource("number 4 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 0) == 5)
                    {
                        // The last branch here; a count of 5 is the highest this chain matches.
                        Row6_Column0.Content = FindResource("number 5 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 6, column 1, an inner square whose neighbours are rows 5 to 7 of
        /// columns 0 to 2 apart from itself, three of them in column 0.
        /// </summary>
        private void Row6_Column1_EventListener()
        {
            if (tileArray[6, 1].getHasBomb() == true)
            {
                // The clicked-bomb picture replaces only this square's content; the neighbours'
                // pictures and flags are not touched on this path.
                Row6_Column1.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[6, 1].getHasBomb() != true)
                {
                    // Example: a return of 0 takes one call to checkSurroundingTiles(6, 1); if all
                    // eight neighbours are unopened, the steps here set nine flags and raise the
                    // counter by 9.
                    if (checkSurroundingTiles(6, 1) == 0)
                    {
                        Row6_Column1.Content = FindResource("clickedTile");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        // Row 5, column 0 is listed by the blank branches of both row 6, column 0
                        // and this square; its clicked flag makes sure it is opened and counted by
                        // whichever of them runs first.
                        if (tileArray[5, 0].getIsClicked() == false)
                        {
                            Row5_Column0.Content = NeighbourContent(5, 0);
                            tileArray[5, 0].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 1].getIsClicked() == false)
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 2].getIsClicked() == false)
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Row 6, column 0 gets the picture for its own count here.
                        if (tileArray[6, 0].getIsClicked() == false)
                        {
                            Row6_Column0.Content = NeighbourContent(6, 0);
                            tileArray[6, 0].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 2].getIsClicked() == false)
                        {
                            Row6_Column2.Content = NeighbourContent(6, 2);
                            tileArray[6, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 0].getIsClicked() == false)
                        {
                            Row7_Column0.Content = NeighbourContent(7, 0);
                            tileArray[7, 0].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 1].getIsClicked() == false)
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 2].getIsClicked() == false)
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with the counter at 120 and only (7,1) and (7,2) still unopened
                        // among the neighbours, the press adds 3 and leaves the counter at 123, so
                        // Win is not called.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 1)
                    {
                        // Only the numbered picture, this square's flag and one count change here;
                        // the three column 0 neighbours stay as they were.
                        Row6_Column1.Content = FindResource("number 1 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 2)
                    {
                        Row6_Column1.Content = FindResource("number 2 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 3)
                    {
                        Row6_Column1.Content = FindResource("number 3 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 4)
                    {
                        Row6_Column1.Content = FindResource("number 4 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 5)
                    {
                        Row6_Column1.Content = FindResource("number 5 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 6)
                    {
                        Row6_Column1.Content = FindResource("number 6 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 7)
                    {
                        Row6_Column1.Content = FindResource("number 7 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 1) == 8)
                    {
                        // As for the other inner squares, 8 is the last value the chain tests, one
                        // for each neighbour listed in the zero branch.
                        Row6_Column1.Content = FindResource("number 8 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 6, column 2, whose neighbours are rows 5 to 7 of columns 1 to 3.
        /// It shares four neighbours with each of the listeners for row 6, columns 1 and 3, and
        /// each of those pairs lists the other's square.
        /// </summary>
        private void Row6_Column2_EventListener()
        {
            // The bomb flag is read before anything else, so a bomb here takes the same three
            // steps as in every other listener and nothing more.
            if (tileArray[6, 2].getHasBomb() == true)
            {
                Row6_Column2.Content = FindResource("clickedBomb");
                // The counter falls to 0 whatever it was; with 125 safe counts collected, a bomb
                // press still leaves nothing toward the 126 needed.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[6, 2].getHasBomb() != true)
                {
                    // The picture for a blank square is 'clickedTile'; every other safe value
                    // picks a 'number N icon' key, so both spellings have to exist as resource
                    // keys.
                    if (checkSurroundingTiles(6, 2) == 0)
                    {
                        Row6_Column2.Content = FindResource("clickedTile");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (tileArray[5, 1].getIsClicked() == false)
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 2].getIsClicked() == false)
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Row 5, column 3 is also listed by the listener for row 6, column 3; its
                        // flag keeps it from being counted twice when both blank branches run.
                        if (tileArray[5, 3].getIsClicked() == false)
                        {
                            Row5_Column3.Content = NeighbourContent(5, 3);
                            tileArray[5, 3].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 1].getIsClicked() == false)
                        {
                            Row6_Column1.Content = NeighbourContent(6, 1);
                            tileArray[6, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 3].getIsClicked() == false)
                        {
                            Row6_Column3.Content = NeighbourContent(6, 3);
                            tileArray[6, 3].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 1].getIsClicked() == false)
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 2].getIsClicked() == false)
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 3].getIsClicked() == false)
                        {
                            Row7_Column3.Content = NeighbourContent(7, 3);
                            tileArray[7, 3].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with all eight neighbours unopened this click adds 9, plus what
                        // a blank neighbour opens in turn.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 1)
                    {
                        // Example: a return of 1 shows 'number 1 icon' after two calls, flags row
                        // 6, column 2 and adds one; with the counter at 125 before, Win is called.
                        Row6_Column2.Content = FindResource("number 1 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 2)
                    {
                        Row6_Column2.Content = FindResource("number 2 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 3)
                    {
                        Row6_Column2.Content = FindResource("number 3 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 4)
                    {
                        Row6_Column2.Content = FindResource("number 4 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 5)
                    {
                        Row6_Column2.Content = FindResource("number 5 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 6)
                    {
                        Row6_Column2.Content = FindResource("number 6 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 7)
                    {
                        Row6_Column2.Content = FindResource("number 7 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 2) == 8)
                    {
                        // 8 is the highest count tested for this inner square, the number of
                        // neighbours in its zero branch.
                        Row6_Column2.Content = FindResource("number 8 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a press on row 6, column 3, with neighbours in rows 5 to 7 of columns 2 to 4.
        /// Among these listeners, only this one lists the squares of column 4.
        /// </summary>
        private void Row6_Column3_EventListener()
        {
            // As everywhere here, the bomb test comes first, so a bomb at this square opens none
            // of its neighbours.
            if (tileArray[6, 3].getHasBomb() == true)
            {
                Row6_Column3.Content = FindResource("clickedBomb");
                // The counter goes to 0, while every clicked flag already set stays set.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (tileArray[6, 3].getHasBomb() != true)
                {
                    // Example: after a blank press on row 6, column 1, squares (5,2), (6,2) and
                    // (7,2) are already flagged, so a blank press here opens the other five
                    // neighbours and adds 6 together with this square.
                    if (checkSurroundingTiles(6, 3) == 0)
                    {
                        Row6_Column3.Content = FindResource("clickedTile");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (tileArray[5, 2].getIsClicked() == false)
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 3].getIsClicked() == false)
                        {
                            Row5_Column3.Content = NeighbourContent(5, 3);
                            tileArray[5, 3].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[5, 4].getIsClicked() == false)
                        {
                            Row5_Column4.Content = NeighbourContent(5, 4);
                            tileArray[5, 4].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 2].getIsClicked() == false)
                        {
                            Row6_Column2.Content = NeighbourContent(6, 2);
                            tileArray[6, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[6, 4].getIsClicked() == false)
                        {
                            Row6_Column4.Content = NeighbourContent(6, 4);
                            tileArray[6, 4].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 2].getIsClicked() == false)
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        if (tileArray[7, 3].getIsClicked() == false)
                        {
                            Row7_Column3.Content = NeighbourContent(7, 3);
                            tileArray[7, 3].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Row 7, column 4 is listed by no other listener in this group, so a blank
                        // press here is the only step among them that opens it.
                        if (tileArray[7, 4].getIsClicked() == false)
                        {
                            Row7_Column4.Content = NeighbourContent(7, 4);
                            tileArray[7, 4].setIsClicked(true);
                            numSuccesfullClicks++;
                        }
                        // Example: with the counter at 118 and (7,4) already open, the steps here
                        // add 8, the counter reaches 126, and Win is called.
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 1)
                    {
                        // A numbered press here touches only row 6, column 3; column 4 stays
                        // closed on this path.
                        Row6_Column3.Content = FindResource("number 1 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 2)
                    {
                        Row6_Column3.Content = FindResource("number 2 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 3)
                    {
                        Row6_Column3.Content = FindResource("number 3 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 4)
                    {
                        Row6_Column3.Content = FindResource("number 4 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 5)
                    {
                        Row6_Column3.Content = FindResource("number 5 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 6)
                    {
                        Row6_Column3.Content = FindResource("number 6 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 7)
                    {
                        Row6_Column3.Content = FindResource("number 7 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                    else if (checkSurroundingTiles(6, 3) == 8)
                    {
                        // The last branch of this listener; as for the other inner squares, 8 is
                        // the highest count the chain tests.
                        Row6_Column3.Content = FindResource("number 8 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                        if (numSuccesfullClicks == 126)
                        {
                            Win();
                        }
                    }
                }
            }
        }
    }
}
