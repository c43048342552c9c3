/*
 * Handles presses on single cells of the board in the difficult window, one method per cell. The
 * handlers share the tileArray grid, the numSuccesfullClicks tally and the face button. Each
 * handler first asks its cell whether it holds a bomb; if it does, the handler shows the bomb
 * image, sets the tally to zero and shows the dead face. Otherwise checkSurroundingTiles returns a
 * count: zero shows a blank tile and opens each unopened neighbour, and any other count with a
 * branch shows the matching number image. Each cell a handler opens is flagged clicked and adds
 * one to the tally, and Win runs when the tally equals 126 after the handler's own updates.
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
        /// Handles a press on the cell at row 4, column 8. This is an inner cell, so its ring holds
        /// eight neighbours in rows 3 to 5 and columns 7 to 9, and the numbered branches run from
        /// one to eight.
        /// </summary>
        private void Row4_Column8_EventListener()
        {

            // The bomb test comes first, so a bomb cell never reaches checkSurroundingTiles and
            // never shows a number.
            if (tileArray[4, 8].getHasBomb())
            {
                // The bomb path shows the bomb image on the pressed cell only and leaves that
                // cell's clicked flag as it was.
                Row4_Column8.Content = FindResource("clickedBomb");
                // A hit sets the tally straight back to zero whatever it held. With 90 cells
                // opened, the tally becomes 0, so the win count starts again from nothing.
                numSuccesfullClicks = 0;
                // The face button shows the dead face image. Apart from the cell and the tally,
                // this is the only thing the bomb path changes.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 8].getHasBomb())
            {
                // checkSurroundingTiles takes the same row and column used to index tileArray, and
                // its result picks exactly one branch below. A value with no matching branch
                // leaves the cell, its flag and the tally unchanged.
                int numBombs = checkSurroundingTiles(4, 8);
                if (numBombs == 0)
                {
                    // A count of zero shows the plain opened tile rather than a number image.
                    Row4_Column8.Content = FindResource("clickedTile");
                    // The cell is flagged before its ring is handled. Any later ring test on this
                    // cell's getIsClicked then finds it opened and adds nothing for it.
                    tileArray[4, 8].setIsClicked(true);
                    // The tally counts this cell once, and each unopened neighbour below adds one
                    // more.
                    numSuccesfullClicks++;

                    // Each neighbour is guarded by its own clicked flag, so cells already shown,
                    // numbered or blank, are neither redrawn nor counted again. With three of the
                    // eight already open, the ring adds five.
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        // Neighbours opened by the ring get the image for their own count, and
                        // their own handlers are not run. A neighbour with a count of zero opens
                        // its own neighbours in turn.
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        // Each neighbour block sets one flag and adds one to the tally, which
                        // keeps the two in step for the cells this ring opens.
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        // The ring is walked in row order: the three cells above, then the two
                        // beside, then the three below.
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 7].getIsClicked() == false)
                    {
                        // Row 4 contributes only the cells to the left and right; the pressed cell
                        // itself was handled before the ring.
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 9].getIsClicked() == false)
                    {
                        // None of the eight blocks depends on another except through the shared
                        // clicked flags, so their order changes only which handler counts a cell
                        // first, not whether it is counted.
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 7].getIsClicked() == false)
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 8].getIsClicked() == false)
                    {
                        // Row 5, column 8 also belongs to the rings of the cells beside it.
                        // Whichever ring reaches it first sets its flag, and the others then skip
                        // it.
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 9].getIsClicked() == false)
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The win test waits until the whole ring has been counted, because one click
                    // can raise the tally by nine or more. For example, a tally of 118 with this
                    // cell and all eight neighbours unopened reaches exactly 126 here.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // Each count from one to eight has its own image resource, and the count
                    // appears inside the resource key.
                    Row4_Column8.Content = FindResource("number 1 icon");
                    // Marking a numbered cell clicked also keeps a neighbouring zero cell's ring
                    // from counting it again.
                    tileArray[4, 8].setIsClicked(true);
                    // A numbered cell adds only itself to the tally and opens no neighbours. With
                    // the tally at 125, a press here that shows a 1 brings it to 126 and Win runs.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    // Example: two bombs in the ring give numBombs of 2, so this branch shows the
                    // number 2 image, then flags and counts the cell like the other numbered
                    // branches.
                    Row4_Column8.Content = FindResource("number 2 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    // The numbered branches differ only in the image key. Each one flags the cell,
                    // adds one and tests the tally in the same order.
                    Row4_Column8.Content = FindResource("number 3 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    Row4_Column8.Content = FindResource("number 4 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    Row4_Column8.Content = FindResource("number 5 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 6)
                {
                    // The win test sits inside each numbered branch, so a numbered press can end
                    // the game just as a blank press can.
                    Row4_Column8.Content = FindResource("number 6 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 7)
                {
                    Row4_Column8.Content = FindResource("number 7 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 8)
                {
                    // This is the highest branch for this inner cell; a count above eight matches
                    // no branch and changes nothing.
                    Row4_Column8.Content = FindResource("number 8 icon");
                    tileArray[4, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 4, column 9 with the same steps as the handler for row 4, column
        /// 8, but with a ring of rows 3 to 5 and columns 8 to 10.
        /// </summary>
        private void Row4_Column9_EventListener()
        {

            // A bomb is detected before any counting, so the tally and flags of other cells stay
            // untouched on that path.
            if (tileArray[4, 9].getHasBomb())
            {
                Row4_Column9.Content = FindResource("clickedBomb");
                // The tally is overwritten with zero rather than decreased, so every earlier
                // opening stops counting toward a win.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 9].getHasBomb())
            {
                // The count for row 4, column 9 decides between the blank path with its ring and a
                // single numbered image.
                int numBombs = checkSurroundingTiles(4, 9);
                if (numBombs == 0)
                {
                    Row4_Column9.Content = FindResource("clickedTile");
                    // The flag is set before the neighbour checks, so this cell is already marked
                    // when its neighbours' rings test it later.
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Row 3, columns 8 to 10 form the top of this ring, and each cell is opened
                    // only if its flag is still false.
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        // Column 10 cells in rows 3 to 5 are shared with the ring of row 4, column
                        // 11, so the flags decide which handler counts them.
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 8].getIsClicked() == false)
                    {
                        // Row 4, column 8 lies in both this ring and that cell's own handler. If
                        // the player opened it earlier, this block skips it and the tally does not
                        // grow.
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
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
                        // Each bottom-row neighbour gets the image for its own count, and only its
                        // flag and one tally step change here.
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 9].getIsClicked() == false)
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 10].getIsClicked() == false)
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // This click can count nine cells or more, so the tally is compared only after
                    // the last neighbour.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A count of one shows the matching image, flags the cell and adds exactly one
                    // to the tally.
                    Row4_Column9.Content = FindResource("number 1 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: with 125 already counted, this single step makes 126 and Win runs;
                    // with 124, it makes 125 and play continues.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    Row4_Column9.Content = FindResource("number 2 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row4_Column9.Content = FindResource("number 3 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    // Four bombs around this cell give the number 4 image, and the same flag,
                    // tally and win steps as every other numbered case follow.
                    Row4_Column9.Content = FindResource("number 4 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    Row4_Column9.Content = FindResource("number 5 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 6)
                {
                    Row4_Column9.Content = FindResource("number 6 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 7)
                {
                    Row4_Column9.Content = FindResource("number 7 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight is the top branch for this inner cell; any larger count leaves the
                    // cell unopened.
                    Row4_Column9.Content = FindResource("number 8 icon");
                    tileArray[4, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 4, column 10. Its ring spans rows 3 to 5 and columns 9 to 11, and
        /// column 11 is the highest column any ring in this file touches.
        /// </summary>
        private void Row4_Column10_EventListener()
        {

            // A bomb ends the handler after three updates: the bomb image on this cell, a zero
            // tally and the dead face.
            if (tileArray[4, 10].getHasBomb())
            {
                Row4_Column10.Content = FindResource("clickedBomb");
                // Resetting the tally here means that a later win needs the count rebuilt from
                // zero.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 10].getHasBomb())
            {
                // The count chooses exactly one path. Zero opens the ring, and one to eight each
                // show their own image.
                int numBombs = checkSurroundingTiles(4, 10);
                if (numBombs == 0)
                {
                    Row4_Column10.Content = FindResource("clickedTile");
                    tileArray[4, 10].setIsClicked(true);
                    // The pressed cell is counted once before any neighbour, whatever the ring
                    // adds afterwards.
                    numSuccesfullClicks++;

                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 11].getIsClicked() == false)
                    {
                        // Row 3, column 11 lies at the edge of the board and is still reached
                        // through this ring like any other neighbour.
                        Row3_Column11.Content = NeighbourContent(3, 11);
                        tileArray[3, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 9].getIsClicked() == false)
                    {
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 11].getIsClicked() == false)
                    {
                        // Row 4, column 11 is the right-edge cell handled further down. When this
                        // ring opens it, that cell's flag stops its own handler's ring from
                        // counting this cell again.
                        Row4_Column11.Content = NeighbourContent(4, 11);
                        tileArray[4, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 9].getIsClicked() == false)
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 10].getIsClicked() == false)
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 11].getIsClicked() == false)
                    {
                        Row5_Column11.Content = NeighbourContent(5, 11);
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: with the tally at 110, this cell and all eight neighbours unopened,
                    // and no blank neighbour, the ring brings it to 119, so Win does not run.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A numbered cell does not spread, so one press here changes exactly one cell,
                    // one flag and one tally step.
                    Row4_Column10.Content = FindResource("number 1 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    Row4_Column10.Content = FindResource("number 2 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row4_Column10.Content = FindResource("number 3 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    // The branch for four follows the same three steps as the other numbered
                    // branches, and only the image key differs.
                    Row4_Column10.Content = FindResource("number 4 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    Row4_Column10.Content = FindResource("number 5 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 6)
                {
                    Row4_Column10.Content = FindResource("number 6 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 7)
                {
                    Row4_Column10.Content = FindResource("number 7 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 8)
                {
                    // A count of eight is the last branch here; no other value shows an image.
                    Row4_Column10.Content = FindResource("number 8 icon");
                    tileArray[4, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 4, column 11, a right-edge cell. Its ring holds five neighbours
        /// in rows 3 to 5 and columns 10 to 11, so the numbered branches stop at five.
        /// </summary>
        private void Row4_Column11_EventListener()
        {

            // The bomb test comes first, and the bomb path for this edge cell is the same as for
            // the inner cells.
            if (tileArray[4, 11].getHasBomb())
            {
                Row4_Column11.Content = FindResource("clickedBomb");
                // The tally is set to zero on a hit, whatever it held before.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 11].getHasBomb())
            {
                // With only five neighbours, the count for this cell has branches from zero to
                // five; any other value leaves the cell unchanged.
                int numBombs = checkSurroundingTiles(4, 11);
                if (numBombs == 0)
                {
                    Row4_Column11.Content = FindResource("clickedTile");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Only columns 10 and 11 are touched here, because the ring has no cells to
                    // the right of column 11.
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 11].getIsClicked() == false)
                    {
                        Row3_Column11.Content = NeighbourContent(3, 11);
                        tileArray[3, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 4, column 10 sits to the left. If its own handler already opened it,
                    // this block skips it.
                    if (tileArray[4, 10].getIsClicked() == false)
                    {
                        Row4_Column10.Content = NeighbourContent(4, 10);
                        tileArray[4, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 10].getIsClicked() == false)
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 11].getIsClicked() == false)
                    {
                        Row5_Column11.Content = NeighbourContent(5, 11);
                        tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // One zero click here raises the tally by six for the cell itself and five
                    // neighbours, plus what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A count of one shows its image and adds this cell alone to the tally.
                    Row4_Column11.Content = FindResource("number 1 icon");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: a tally of 125 becomes 126 here and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    Row4_Column11.Content = FindResource("number 2 icon");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row4_Column11.Content = FindResource("number 3 icon");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    // Four bombs among five neighbours still use the same image resource as an
                    // inner cell with four.
                    Row4_Column11.Content = FindResource("number 4 icon");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    // Five is the largest count with a branch for this edge cell, so six to eight
                    // are never drawn here.
                    Row4_Column11.Content = FindResource("number 5 icon");
                    tileArray[4, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 5, column 0, a left-edge cell. Its ring holds five neighbours in
        /// rows 4 to 6 and columns 0 to 1.
        /// </summary>
        private void Row5_Column0_EventListener()
        {

            // A bomb on this edge cell is handled the same way as anywhere else: bomb image, zero
            // tally, dead face.
            if (tileArray[5, 0].getHasBomb())
            {
                Row5_Column0.Content = FindResource("clickedBomb");
                // The tally drops to zero here regardless of how many cells were open before the
                // hit.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[5, 0].getHasBomb())
            {
                // Because this cell has five neighbours, the branches below cover counts from zero
                // to five only.
                int numBombs = checkSurroundingTiles(5, 0);
                if (numBombs == 0)
                {
                    Row5_Column0.Content = FindResource("clickedTile");
                    tileArray[5, 0].setIsClicked(true);
                    // The pressed cell is counted before its five neighbours.
                    numSuccesfullClicks++;

                    // The ring for column 0 skips column minus one and visits only columns 0 and 1
                    // in rows 4 to 6.
                    if (tileArray[4, 0].getIsClicked() == false)
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 1].getIsClicked() == false)
                    {
                        // Row 5, column 1 is the inner cell handled next. Opening it here sets the
                        // flag that its own ring later checks before counting this cell.
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 0].getIsClicked() == false)
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Six cells of this ring are counted by this click, plus what a blank
                    // neighbour opens in turn, and the tally is compared only after all of them.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A single bomb in the ring shows the number 1 image, and the cell is flagged
                    // and counted once.
                    Row5_Column0.Content = FindResource("number 1 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    Row5_Column0.Content = FindResource("number 2 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row5_Column0.Content = FindResource("number 3 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    // The branch for four follows the same flag, tally and win steps as the
                    // others, and only the image differs.
                    Row5_Column0.Content = FindResource("number 4 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    // Five is the top branch for this edge cell; any larger count matches nothing
                    // and leaves the cell unopened.
                    Row5_Column0.Content = FindResource("number 5 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 5, column 1, an inner cell next to the left edge. Its ring covers
        /// rows 4 to 6 and columns 0 to 2 with eight neighbours.
        /// </summary>
        private void Row5_Column1_EventListener()
        {

            // The bomb check runs before checkSurroundingTiles, so no count is taken for a bomb
            // cell.
            if (tileArray[5, 1].getHasBomb())
            {
                Row5_Column1.Content = FindResource("clickedBomb");
                // A hit zeroes the tally, so any cells opened before it no longer count toward
                // 126.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[5, 1].getHasBomb())
            {
                // The count picks one of nine branches, zero to eight; other values change
                // nothing.
                int numBombs = checkSurroundingTiles(5, 1);
                if (numBombs == 0)
                {
                    Row5_Column1.Content = FindResource("clickedTile");
                    tileArray[5, 1].setIsClicked(true);
                    // The cell counts itself once before the eight neighbour checks.
                    numSuccesfullClicks++;

                    // The top row of the ring starts at column 0, the board's left edge.
                    if (tileArray[4, 0].getIsClicked() == false)
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 0].getIsClicked() == false)
                    {
                        // Row 5, column 0 is the left-edge cell whose handler appears above; each
                        // of the two rings skips the other cell if it is already flagged.
                        Row5_Column0.Content = NeighbourContent(5, 0);
                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 2].getIsClicked() == false)
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 0].getIsClicked() == false)
                    {
                        // The row 6 neighbours form the bottom of this ring, and each still needs
                        // its flag false to be opened and counted.
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 2].getIsClicked() == false)
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: with a tally of 117, this cell new and all eight neighbours new and
                    // not blank, the ring brings it to exactly 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A count of one shows its image, and no neighbour is opened.
                    Row5_Column1.Content = FindResource("number 1 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: a tally of 125 reaches 126 on this step and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 2)
                {
                    Row5_Column1.Content = FindResource("number 2 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row5_Column1.Content = FindResource("number 3 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    Row5_Column1.Content = FindResource("number 4 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    Row5_Column1.Content = FindResource("number 5 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 6)
                {
                    // Six bombs around this inner cell select the number 6 image, followed by the
                    // usual flag and tally steps.
                    Row5_Column1.Content = FindResource("number 6 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 7)
                {
                    Row5_Column1.Content = FindResource("number 7 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight is the highest branch for this cell; any larger value leaves it
                    // unchanged.
                    Row5_Column1.Content = FindResource("number 8 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }

        /// <summary>
        /// Handles a press on row 5, column 2. Its ring covers rows 4 to 6 and columns 1 to 3, so
        /// all eight neighbours exist.
        /// </summary>
        private void Row5_Column2_EventListener()
        {

            // The bomb path runs first and skips all counting for this cell.
            if (tileArray[5, 2].getHasBomb())
            {
                Row5_Column2.Content = FindResource("clickedBomb");
                // The tally is set to zero, so a win afterwards needs 126 cells counted again from
                // the start.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[5, 2].getHasBomb())
            {
                // The count for this cell picks the blank path or one of eight number images.
                int numBombs = checkSurroundingTiles(5, 2);
                if (numBombs == 0)
                {
                    Row5_Column2.Content = FindResource("clickedTile");
                    tileArray[5, 2].setIsClicked(true);
                    // The cell adds one before its ring, so a press that opens the cell and three
                    // neighbours adds four in all.
                    numSuccesfullClicks++;

                    // Each of the eight neighbours is tested on its own flag, so a cell already
                    // opened by an earlier press is left as it is.
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 3].getIsClicked() == false)
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 1].getIsClicked() == false)
                    {
                        // Row 5, column 1 appears in this ring and has its own handler above; the
                        // flag stops the two from counting each other twice.
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 3].getIsClicked() == false)
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        // Row 6 makes up the bottom of the ring, columns 1 to 3.
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 2].getIsClicked() == false)
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[6, 3].getIsClicked() == false)
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Worked example: with a tally of 120 and five of the eight neighbours already
                    // open, this click adds the cell plus three neighbours, giving 124 when none of
                    // the three is blank. That is not yet a win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 1)
                {
                    // A count of one shows its image and flags and counts only this cell.
                    Row5_Column2.Content = FindResource("number 1 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: if earlier presses left the tally at 125, this step makes it 126
                    // and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }

                }
                else if (numBombs == 2)
                {
                    Row5_Column2.Content = FindResource("number 2 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 3)
                {
                    Row5_Column2.Content = FindResource("number 3 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 4)
                {
                    // The branch for four uses the same steps as the other numbered branches, and
                    // only the image key changes.
                    Row5_Column2.Content = FindResource("number 4 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 5)
                {
                    Row5_Column2.Content = FindResource("number 5 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 6)
                {
                    // Six bombs around this cell select the number 6 image, and the cell then
                    // counts once toward the win.
                    Row5_Column2.Content = FindResource("number 6 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 7)
                {
                    Row5_Column2.Content = FindResource("number 7 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight, the last branch, shows the number 8 image; the cell is then flagged
                    // and counted once, and the tally is checked against 126 like every other
                    // branch.
                    Row5_Column2.Content = FindResource("number 8 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win(); //run update method
                    }
                }
            }
        }
    }
}
