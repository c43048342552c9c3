/*
 * Handles clicks on tiles in row 6, columns 10 and 11, and row 7, columns 0 to 5, of the Difficult
 * window's grid, one method per tile. Each handler reads the tile's bomb flag from tileArray. A
 * bomb shows the clickedBomb image, sets the shared success count to zero and switches the face
 * button to the dead icon. A safe tile asks checkSurroundingTiles for its neighbour bomb count,
 * shows the matching image, marks itself clicked in tileArray and adds one to numSuccesfullClicks;
 * at a count of zero it also opens each not-yet-clicked neighbour through NeighbourContent, adding
 * one per tile opened. The clicked flags and numSuccesfullClicks are shared by all handlers, and
 * each branch that opens tiles ends by calling Win when the count equals 126.
 */
using System.Windows;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Handles one click on row 6, column 10, a tile whose neighbours lie in columns 9 to 11 of
        /// rows 5 to 7. A bomb ends in the bomb image and a zero count. A safe tile shows the image
        /// for its neighbour bomb count, from the plain clicked tile at zero to the number 8 icon,
        /// and at zero it also opens the eight surrounding tiles. Every branch that opens tiles
        /// tests the shared total against 126 before returning.
        /// </summary>
        private void Row6_Column10_EventListener()
        {
            // The bomb flag is read here and read again in the else branch with the opposite test;
            // the two tests together cover every case, so exactly one of the two branches runs for
            // each click.
            if (tileArray[6, 10].getHasBomb())
            {
                // The bomb image goes on the clicked button itself. The tile's clicked flag is not
                // set on this path, so a bomb never adds to the opened tiles.
                Row6_Column10.Content = FindResource("clickedBomb");
                // Setting the shared count back to zero drops all progress toward 126, and
                // counting restarts from nothing. Example: with 90 tiles opened, a bomb here
                // leaves 0, so 126 further openings would be needed before Win runs.
                numSuccesfullClicks = (0);
                // Only the face image changes; nothing in this handler disables the grid or stops
                // further clicks.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!(tileArray[6, 10].getHasBomb()))
            {
                int numSurroundingBombs;
                // The returned count picks one of the nine branches below, 0 through 8. It is kept
                // in a local so the chain of tests reads one value instead of counting the
                // neighbours again for each branch.
                numSurroundingBombs = checkSurroundingTiles(6, 10);
                if ((numSurroundingBombs == 0))
                {
                    // A zero count shows the plain clicked image, not a number icon, and this is
                    // the only branch that goes on to open neighbours.
                    Row6_Column10.Content = FindResource("clickedTile");
                    // The tile is marked clicked before any neighbour is handled, so anything that
                    // reaches back to (6,10) during the sweep finds it already open and does not
                    // count it a second time.
                    this.tileArray[6, 10].setIsClicked(true);
                    // One for this tile; each neighbour block below then adds one more if it opens
                    // a tile. Example: at 100 before the click, with five of the eight neighbours
                    // still closed, the total ends at 106.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // A neighbour is opened only if it is not already clicked. This keeps each tile
                    // from being counted twice toward 126. No bomb test is made here; this relies
                    // on the zero count from checkSurroundingTiles(6, 10) covering these same eight
                    // tiles.
                    if (!(this.tileArray[5, 9].getIsClicked()))
                    {
                        // The neighbour gets the image for its own count; at a count of zero it
                        // opens its own neighbours in turn.
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        // Setting the flag here is what makes any later click or sweep that
                        // reaches (5,9) skip it instead of adding it to the total again.
                        this.tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (5,10), straight above the clicked tile, goes through the same three steps
                    // as the other neighbours: image for its own count, clicked flag, one added to
                    // the total.
                    if (!(this.tileArray[5, 10].getIsClicked()))
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        this.tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (5,11) is the upper right corner of the 3x3 block; it completes the row
                    // above the clicked tile.
                    if (!(this.tileArray[5, 11].getIsClicked()))
                    {
                        Row5_Column11.Content = NeighbourContent(5, 11);
                        this.tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (6,9) and (6,11) are the left and right neighbours in the clicked tile's own
                    // row; either may already be open from an earlier click, in which case it is
                    // passed over.
                    if (!(this.tileArray[6, 9].getIsClicked()))
                    {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        this.tileArray[6, 9].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 11].getIsClicked()))
                    {
                        Row6_Column11.Content = NeighbourContent(6, 11);
                        this.tileArray[6, 11].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The last three blocks cover row 7, below the clicked tile, from column 9 to
                    // column 11.
                    if (!(this.tileArray[7, 9].getIsClicked()))
                    {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        this.tileArray[7, 9].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 10].getIsClicked()))
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        this.tileArray[7, 10].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 11].getIsClicked()))
                    {
                        Row7_Column11.Content = NeighbourContent(7, 11);
                        this.tileArray[7, 11].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The win test runs once, after all eight neighbours, so the total after the
                    // whole sweep is what is compared. Example: 118 before the click, plus 1 for
                    // this tile and 7 closed neighbours, gives exactly 126 and Win runs; with only
                    // 6 neighbours still closed the total would be 125 and no win yet.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // A count of 1 shows the number 1 icon. Number tiles do not open their
                    // neighbours, so only this one tile is added to the total.
                    Row6_Column10.Content = FindResource("number 1 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // Each number branch repeats the win test, since this single opening may be
                    // the one that brings the total to 126. Example: 125 before the click becomes
                    // 126 here and Win runs.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    // Counts 2 through 8 differ only in the resource key, which is written out
                    // literally as "number N icon". FindResource throws when no resource has that
                    // key, so each name must match an entry exactly.
                    Row6_Column10.Content = FindResource("number 2 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row6_Column10.Content = FindResource("number 3 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row6_Column10.Content = FindResource("number 4 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    // From 5 upward the clicked tile needs bombs on most of its sides; the
                    // handling is still the same single image, flag and increment.
                    Row6_Column10.Content = FindResource("number 5 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row6_Column10.Content = FindResource("number 6 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row6_Column10.Content = FindResource("number 7 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 is the highest count a tile with eight neighbours can have, so the chain
                    // ends here; no branch handles any other value.
                    Row6_Column10.Content = FindResource("number 8 icon");
                    this.tileArray[6, 10].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 6, column 11. The zero branch itself opens only tiles in columns
        /// 10 and 11, five in all, so this tile is handled as sitting on the right-hand edge. The
        /// count branches stop at five to match.
        /// </summary>
        private void Row6_Column11_EventListener()
        {
            // Same bomb test as the other handlers; only the coordinates (6, 11) and the button
            // Row6_Column11 differ.
            if (tileArray[6, 11].getHasBomb())
            {
                Row6_Column11.Content = FindResource("clickedBomb");
                // A bomb here resets the shared count to 0 just as in every other handler, so
                // progress from all earlier clicks on the board is lost, not only from this tile.
                numSuccesfullClicks = (0);
                // The dead face is the only visible sign of the loss besides the bomb image; the
                // clicked tiles elsewhere keep their images and flags.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 11].getHasBomb())
            {
                int numSurroundingBombs;
                // The count from checkSurroundingTiles(6, 11) selects a branch from 0 to 5.
                numSurroundingBombs = checkSurroundingTiles(6, 11);
                if ((numSurroundingBombs == 0))
                {
                    // The tile shows the plain clicked image before its neighbours are opened.
                    Row6_Column11.Content = FindResource("clickedTile");
                    // Marking (6,11) before the sweep keeps any reach back from a neighbour from
                    // treating it as closed.
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // The sweep looks at (5,10) and (5,11) in the row above, then (6,10) to the
                    // left, then (7,10) and (7,11) below; no column past 11 is touched.
                    if (!(this.tileArray[5, 10].getIsClicked()))
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        this.tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[5, 11].getIsClicked()))
                    {
                        Row5_Column11.Content = NeighbourContent(5, 11);
                        this.tileArray[5, 11].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 10].getIsClicked()))
                    {
                        // (6,10) shares its row with the clicked tile. If it was opened earlier
                        // through its own handler, the guard skips it and the total is not raised
                        // twice for it.
                        Row6_Column10.Content = NeighbourContent(6, 10);
                        this.tileArray[6, 10].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 10].getIsClicked()))
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        this.tileArray[7, 10].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 11].getIsClicked()))
                    {
                        Row7_Column11.Content = NeighbourContent(7, 11);
                        this.tileArray[7, 11].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // At most six openings happen in this branch: this tile and five neighbours.
                    // Example: 120 before the click with all five neighbours closed gives 126, and
                    // Win runs.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // A count of 1 adds only this tile; its neighbours stay as they are.
                    Row6_Column11.Content = FindResource("number 1 icon");
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // The same equality test as in the zero branch; one opening can only move the
                    // total from 125 to 126, so this fires on exactly that click.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row6_Column11.Content = FindResource("number 2 icon");
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row6_Column11.Content = FindResource("number 3 icon");
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row6_Column11.Content = FindResource("number 4 icon");
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    // 5 is the largest count the five-tile neighbour set used in the zero branch
                    // could hold.
                    Row6_Column11.Content = FindResource("number 5 icon");
                    this.tileArray[6, 11].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 0. Column 0 has no tiles to its left, so its neighbours
        /// are the five tiles (6,0), (6,1), (7,1), (8,0) and (8,1). The bomb, zero and number
        /// branches follow the same pattern as the other handlers, with number branches only from 1
        /// to 5, since no more than five bombs can lie next to a tile at column 0.
        /// </summary>
        private void Row7_Column0_EventListener()
        {
            // As in the other handlers, a bomb at (7,0) is decided before any neighbour count is
            // taken.
            if (tileArray[7, 0].getHasBomb())
            {
                Row7_Column0.Content = FindResource("clickedBomb");
                // The count drops to zero whatever it was before, so at 125 tiles opened one bomb
                // here still sends it back to 0.
                numSuccesfullClicks = (0);
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 0].getHasBomb())
            {
                int numSurroundingBombs;
                // The count comes from checkSurroundingTiles(7, 0) and can range from 0 to 5 for
                // this tile.
                numSurroundingBombs = checkSurroundingTiles(7, 0);
                if ((numSurroundingBombs == 0))
                {
                    // The plain clicked image marks a tile with no bombs beside it; number icons
                    // are used only in the branches below.
                    Row7_Column0.Content = FindResource("clickedTile");
                    // Setting the flag before the neighbours are opened means (7,0) is already
                    // counted when the sweep begins.
                    this.tileArray[7, 0].setIsClicked(true);
                    // This adds one for (7,0) itself; the five neighbour blocks may add up to five
                    // more.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // The sweep starts with the two tiles above, (6,0) and (6,1), in row 6.
                    if (!(this.tileArray[6, 0].getIsClicked()))
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        this.tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 1].getIsClicked()))
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        this.tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,1) is the only neighbour in the clicked tile's own row, since there is
                    // none to its left.
                    if (!(this.tileArray[7, 1].getIsClicked()))
                    {
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        this.tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The last two blocks, (8,0) and (8,1), cover row 8 below the clicked tile.
                    if (!(this.tileArray[8, 0].getIsClicked()))
                    {
                        Row8_Column0.Content = NeighbourContent(8, 0);
                        this.tileArray[8, 0].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 1].getIsClicked()))
                    {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        this.tileArray[8, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Example: 120 before the click, plus 1 for (7,0) and 5 closed neighbours,
                    // reaches 126 and Win runs; if two neighbours were already open the total
                    // stops at 124.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // With one bomb beside it the tile shows the number 1 icon and opens nothing
                    // else.
                    Row7_Column0.Content = FindResource("number 1 icon");
                    this.tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // Each number branch tests for 126 on its own, because a number tile can be
                    // the last safe tile opened.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column0.Content = FindResource("number 2 icon");
                    this.tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column0.Content = FindResource("number 3 icon");
                    this.tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column0.Content = FindResource("number 4 icon");
                    this.tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    // 5 means every one of the five neighbours holds a bomb, the most this edge
                    // tile can have.
                    Row7_Column0.Content = FindResource("number 5 icon");
                    this.tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 1. The zero branch opens the eight tiles around it:
        /// (6,0), (6,1), (6,2), (7,0), (7,2), (8,0), (8,1) and (8,2). Counts from 1 to 8 each show
        /// their own number icon.
        /// </summary>
        private void Row7_Column1_EventListener()
        {
            // The bomb test comes first, before the neighbour count, so a bomb tile never gets a
            // number image.
            if (tileArray[7, 1].getHasBomb())
            {
                Row7_Column1.Content = FindResource("clickedBomb");
                // Any total built up so far, whether from this handler or any other, is cleared
                // here.
                numSuccesfullClicks = (0);
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 1].getHasBomb())
            {
                int numSurroundingBombs;
                // checkSurroundingTiles(7, 1) counts bombs among all eight neighbours, so any
                // value from 0 to 8 may come back and each has its own branch.
                numSurroundingBombs = checkSurroundingTiles(7, 1);
                if ((numSurroundingBombs == 0))
                {
                    // A zero count gives the plain clicked image and starts the sweep of the eight
                    // neighbours.
                    Row7_Column1.Content = FindResource("clickedTile");
                    // This handler writes tileArray without the this. prefix; both forms reach the
                    // same field.
                    tileArray[7, 1].setIsClicked(true);
                    // Adds one for (7,1); the neighbour blocks then add one each for the tiles
                    // they open.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // The sweep begins with row 6: (6,0), (6,1) and (6,2).
                    if (!(this.tileArray[6, 0].getIsClicked()))
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        this.tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 1].getIsClicked()))
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        this.tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 2].getIsClicked()))
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        this.tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,0) is opened here too. If it was not yet clicked, it gets the image for
                    // its own count and adds one to the total.
                    if (!(this.tileArray[7, 0].getIsClicked()))
                    {
                        // Marked after its image is set, so it will be skipped by any later sweep
                        // that reaches it.
                        Row7_Column0.Content = NeighbourContent(7, 0);
                        this.tileArray[7, 0].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,2) is the right-hand neighbour in the same row; it may already be open if
                    // its own handler ran first.
                    if (!(this.tileArray[7, 2].getIsClicked()))
                    {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        this.tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The last three blocks cover row 8, from column 0 to column 2.
                    if (!(this.tileArray[8, 0].getIsClicked()))
                    {
                        Row8_Column0.Content = NeighbourContent(8, 0);
                        this.tileArray[8, 0].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 1].getIsClicked()))
                    {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        this.tileArray[8, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 2].getIsClicked()))
                    {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        this.tileArray[8, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The sweep can add up to nine to the total in one click. Example: 117 before
                    // the click, plus 1 for this tile and 8 closed neighbours, gives 126 and Win
                    // runs.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // A count of 1 sets only this tile's image, flag and count; nothing around it
                    // is opened.
                    Row7_Column1.Content = FindResource("number 1 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // Win is checked after the increment, so the click that makes the total 126 is
                    // the one that wins.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column1.Content = FindResource("number 2 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column1.Content = FindResource("number 3 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column1.Content = FindResource("number 4 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    Row7_Column1.Content = FindResource("number 5 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row7_Column1.Content = FindResource("number 6 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row7_Column1.Content = FindResource("number 7 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 means bombs on every side of (7,1); the tile is still opened and counted
                    // like any other number tile.
                    Row7_Column1.Content = FindResource("number 8 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 2. The zero branch opens (6,1), (6,2), (6,3), (7,1),
        /// (7,3), (8,1), (8,2) and (8,3), each only if it is not already clicked.
        /// </summary>
        private void Row7_Column2_EventListener()
        {
            // The bomb flag at (7,2) decides between the loss path and the count path.
            if (tileArray[7, 2].getHasBomb())
            {
                Row7_Column2.Content = FindResource("clickedBomb");
                // Resetting to 0 rather than lowering the total by some amount means every earlier
                // opening has to be repeated before 126 can be reached.
                numSuccesfullClicks = (0);
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 2].getHasBomb())
            {
                int numSurroundingBombs;
                // The count for (7,2) takes in all eight neighbours, columns 1 to 3 of rows 6 to
                // 8.
                numSurroundingBombs = checkSurroundingTiles(7, 2);
                if ((numSurroundingBombs == 0))
                {
                    // The plain image is set before the neighbours are opened, so the clicked tile
                    // changes first.
                    Row7_Column2.Content = FindResource("clickedTile");
                    // Setting the flag before the sweep keeps (7,2) from being treated as closed
                    // if the sweep reaches back to it.
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // A zero from checkSurroundingTiles(7, 2) is the only guard against opening a
                    // bomb here; none of the eight blocks tests the bomb flag itself.
                    if (!(this.tileArray[6, 1].getIsClicked()))
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        this.tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 2].getIsClicked()))
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        this.tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 3].getIsClicked()))
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        this.tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 1].getIsClicked()))
                    {
                        // (7,1) is the left neighbour; since it has its own handler, it may
                        // already be open and then is skipped.
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        this.tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 3].getIsClicked()))
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        this.tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Row 8 is handled last, columns 1 to 3.
                    if (!(this.tileArray[8, 1].getIsClicked()))
                    {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        this.tileArray[8, 1].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 2].getIsClicked()))
                    {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        this.tileArray[8, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 3].getIsClicked()))
                    {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        this.tileArray[8, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Example: 126 needs the total after the sweep to land exactly on it; 110
                    // before the click with all eight neighbours closed ends at 119, so no win
                    // yet.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // A count of 1 adds one tile only, unlike the zero branch, which can add up to
                    // nine.
                    Row7_Column2.Content = FindResource("number 1 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // Each number branch repeats the equality test because any one of them may
                    // open the final tile.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column2.Content = FindResource("number 2 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column2.Content = FindResource("number 3 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column2.Content = FindResource("number 4 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    Row7_Column2.Content = FindResource("number 5 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row7_Column2.Content = FindResource("number 6 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row7_Column2.Content = FindResource("number 7 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 is the highest count possible for a tile with eight neighbours, and the
                    // last branch in the chain.
                    Row7_Column2.Content = FindResource("number 8 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 3. The zero branch opens (6,2), (6,3), (6,4), (7,2),
        /// (7,4), (8,2), (8,3) and (8,4), skipping any that are already clicked.
        /// </summary>
        private void Row7_Column3_EventListener()
        {
            // The bomb test uses (7,3); a bomb there ends the click before any neighbour count is
            // taken.
            if (tileArray[7, 3].getHasBomb())
            {
                Row7_Column3.Content = FindResource("clickedBomb");
                // The count goes back to 0 here as in each handler, so all opened tiles stop
                // counting toward 126.
                numSuccesfullClicks = (0);
                // The face shows the dead icon on any bomb, whichever tile was clicked.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 3].getHasBomb())
            {
                int numSurroundingBombs;
                // The count for (7,3) covers columns 2 to 4 of rows 6 to 8.
                numSurroundingBombs = checkSurroundingTiles(7, 3);
                if ((numSurroundingBombs == 0))
                {
                    // Zero bombs nearby gives the plain clicked image, and this branch alone opens
                    // neighbours.
                    Row7_Column3.Content = FindResource("clickedTile");
                    // The flag is set before the sweep so (7,3) is already counted as open when
                    // neighbours are handled.
                    this.tileArray[7, 3].setIsClicked(true);
                    // One added for this tile before any neighbour block runs.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // Rows are handled from top to bottom: row 6 first, then the two side tiles in
                    // row 7, then row 8.
                    if (!(this.tileArray[6, 2].getIsClicked()))
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        this.tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 3].getIsClicked()))
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        this.tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 4].getIsClicked()))
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        this.tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,2) and (7,4) are the left and right neighbours; each is skipped if
                    // already open.
                    if (!(this.tileArray[7, 2].getIsClicked()))
                    {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        this.tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 4].getIsClicked()))
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        this.tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The last three blocks open row 8 under the clicked tile.
                    if (!(this.tileArray[8, 2].getIsClicked()))
                    {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        this.tileArray[8, 2].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 3].getIsClicked()))
                    {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        this.tileArray[8, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 4].getIsClicked()))
                    {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        this.tileArray[8, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Example: 117 before the click, 1 for this tile and 8 neighbours gives 126,
                    // so Win runs.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // A count of 1 opens only (7,3) with the number 1 icon.
                    Row7_Column3.Content = FindResource("number 1 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // The test is for exactly 126, so it fires only on the click that brings the
                    // total to that value.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column3.Content = FindResource("number 2 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column3.Content = FindResource("number 3 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column3.Content = FindResource("number 4 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    Row7_Column3.Content = FindResource("number 5 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row7_Column3.Content = FindResource("number 6 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row7_Column3.Content = FindResource("number 7 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 is the top of the chain; every neighbour of (7,3) holds a bomb in this
                    // case.
                    Row7_Column3.Content = FindResource("number 8 icon");
                    this.tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 4. The zero branch opens (6,3), (6,4), (6,5), (7,3),
        /// (7,5), (8,3), (8,4) and (8,5), each only if it is not already clicked.
        /// </summary>
        private void Row7_Column4_EventListener()
        {
            // The tile's own bomb flag is checked before anything is shown or counted.
            if (tileArray[7, 4].getHasBomb())
            {
                Row7_Column4.Content = FindResource("clickedBomb");
                // A bomb sets the count to 0; the clicked flags of earlier tiles are left
                // untouched.
                numSuccesfullClicks = (0);
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 4].getHasBomb())
            {
                int numSurroundingBombs;
                // checkSurroundingTiles(7, 4) counts over columns 3 to 5 of rows 6 to 8.
                numSurroundingBombs = checkSurroundingTiles(7, 4);
                if ((numSurroundingBombs == 0))
                {
                    // A zero count shows the plain clicked image and leads to the sweep below.
                    Row7_Column4.Content = FindResource("clickedTile");
                    // Marking (7,4) before its neighbours keeps a sweep that reaches back from
                    // treating it as closed.
                    this.tileArray[7, 4].setIsClicked(true);
                    // One for this tile, before any of the neighbour increments.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // The not-clicked guard keeps each tile from counting twice.
                    if (!(this.tileArray[6, 3].getIsClicked()))
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        this.tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 4].getIsClicked()))
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        this.tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 5].getIsClicked()))
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        this.tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,3) and (7,5) sit on either side in row 7; either one may already be open
                    // from its own handler.
                    if (!(this.tileArray[7, 3].getIsClicked()))
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        this.tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 5].getIsClicked()))
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        this.tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Row 8, columns 3 to 5, is opened last.
                    if (!(this.tileArray[8, 3].getIsClicked()))
                    {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        this.tileArray[8, 3].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 4].getIsClicked()))
                    {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        this.tileArray[8, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 5].getIsClicked()))
                    {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        this.tileArray[8, 5].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // The test sees the total after all eight blocks. Example: 120 before the
                    // click, plus 1 and 5 closed neighbours, reaches 126 and Win runs.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // With a count of 1 the tile gets the number 1 icon and is the only one added.
                    Row7_Column4.Content = FindResource("number 1 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // Every number branch checks for 126, since the last safe tile can be a number
                    // tile.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column4.Content = FindResource("number 2 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column4.Content = FindResource("number 3 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column4.Content = FindResource("number 4 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    Row7_Column4.Content = FindResource("number 5 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row7_Column4.Content = FindResource("number 6 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row7_Column4.Content = FindResource("number 7 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 means every neighbour holds a bomb; the tile is still opened and counted.
                    Row7_Column4.Content = FindResource("number 8 icon");
                    this.tileArray[7, 4].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }
        /// <summary>
        /// Handles a click on row 7, column 5. The zero branch opens (6,4), (6,5), (6,6), (7,4),
        /// (7,6), (8,4), (8,5) and (8,6), each only if it is not already clicked.
        /// </summary>
        private void Row7_Column5_EventListener()
        {
            // The bomb test for (7,5) runs first, as in each handler.
            if (tileArray[7, 5].getHasBomb())
            {
                Row7_Column5.Content = FindResource("clickedBomb");
                // The total goes to 0, so any progress toward 126 has to start over.
                numSuccesfullClicks = (0);
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 5].getHasBomb())
            {
                int numSurroundingBombs;
                // The count for (7,5) covers columns 4 to 6 of rows 6 to 8.
                numSurroundingBombs = checkSurroundingTiles(7, 5);
                if ((numSurroundingBombs == 0))
                {
                    // A zero count gives the plain clicked image and starts the eight-tile sweep.
                    Row7_Column5.Content = FindResource("clickedTile");
                    // The flag is set before the sweep so (7,5) counts as open when its neighbours
                    // are handled.
                    this.tileArray[7, 5].setIsClicked(true);
                    // One for this tile; each neighbour block adds one more if it opens a tile.
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    #region checkSurrondingTiles
                    // Row 6, columns 4 to 6, is handled first.
                    if (!(this.tileArray[6, 4].getIsClicked()))
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        this.tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 5].getIsClicked()))
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        this.tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[6, 6].getIsClicked()))
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        this.tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // (7,4) and (7,6) are the left and right neighbours; each is skipped if
                    // already open.
                    if (!(this.tileArray[7, 4].getIsClicked()))
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        this.tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[7, 6].getIsClicked()))
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        this.tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Row 8, columns 4 to 6, is opened last.
                    if (!(this.tileArray[8, 4].getIsClicked()))
                    {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        this.tileArray[8, 4].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 5].getIsClicked()))
                    {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        this.tileArray[8, 5].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    if (!(this.tileArray[8, 6].getIsClicked()))
                    {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        this.tileArray[8, 6].setIsClicked(true);
                        numSuccesfullClicks = (numSuccesfullClicks + 1);
                    }
                    // Example: 115 before the click with all eight neighbours closed gives 124,
                    // two short of 126, so no win yet.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                    #endregion
                }
                else if ((numSurroundingBombs == 1))
                {
                    // With one bomb beside it, the tile shows the number 1 icon and adds one.
                    Row7_Column5.Content = FindResource("number 1 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    // The win test follows each single opening, as it does in the zero branch.
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 2))
                {
                    Row7_Column5.Content = FindResource("number 2 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 3))
                {
                    Row7_Column5.Content = FindResource("number 3 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 4))
                {
                    Row7_Column5.Content = FindResource("number 4 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 5))
                {
                    Row7_Column5.Content = FindResource("number 5 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 6))
                {
                    Row7_Column5.Content = FindResource("number 6 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 7))
                {
                    Row7_Column5.Content = FindResource("number 7 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
                else if ((numSurroundingBombs == 8))
                {
                    // 8 is the highest branch; no count outside 0 to 8 is handled.
                    Row7_Column5.Content = FindResource("number 8 icon");
                    this.tileArray[7, 5].setIsClicked(true);
                    numSuccesfullClicks = (numSuccesfullClicks + 1);
                    if ((numSuccesfullClicks == 126))
                    {
                        this.Win();
                    }
                }
            }
        }
    }
}
