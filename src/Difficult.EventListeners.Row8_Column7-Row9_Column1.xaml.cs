/*
 * Handles clicks on seven tiles of the Difficult minesweeper board: row 8, columns 7 to 11, and
 * row 9, columns 0 and 1. Each listener reads the clicked tile's bomb flag in tileArray. A bomb
 * shows clickedBomb, sets numSuccesfullClicks to 0 and puts deadFaceIcon on face. A safe tile asks
 * checkSurroundingTiles for its neighbour bomb count: zero opens the tile and each closed
 * neighbour through NeighbourContent, while one or more shows the matching number icon on the tile
 * alone. The listeners share tileArray's isClicked flags, the button controls and the counter, and
 * each branch that opens a tile calls Win() when the counter equals 126.
 */
namespace cyreLor
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    public partial class Difficult : Window
    {
        /// <summary>
        /// Handles a click on row 8, column 7. It returns nothing; its results are the Content it
        /// sets on buttons, the isClicked flags it writes in tileArray and the change to
        /// numSuccesfullClicks. A zero count here opens the eight squares in rows 7 to 9, columns 6
        /// to 8.
        /// </summary>
        private void Row8_Column7_EventListener()     
        {
            // The bomb flag is read once for each branch test; because the second test is an else
            // if, only one of the two branches runs for a given click.
            if (tileArray[8, 7].getHasBomb() == true) //Checks if square has a bomb
            {
                // The bomb branch only swaps images and resets the counter. It leaves the tile's
                // isClicked flag as it was and never reaches a Win() check. FindResource throws if
                // no resource with this key is in reach.
                Row8_Column7.Content = FindResource("clickedBomb");
                // Setting the counter to 0 discards all openings counted so far, so reaching 126
                // afterwards needs that many new increments.
                numSuccesfullClicks = 0;
                // face is a separate control from the tiles; its Content switches to deadFaceIcon
                // here, and nothing in this listener switches it back.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[8, 7].getHasBomb() == false)  //checks if square doesnt have a bomb
            {
                // The count decides which branch below runs. Branches exist for 0 to 8; any other
                // value matches none of them, leaving the tile, its flag and the counter
                // unchanged.
                int numBomb = checkSurroundingTiles(8, 7);    // method to check surrounding tiles for bombs
                // Only a zero count touches other tiles. Neighbours are drawn and flagged here,
                // but their own listeners are not called, so this method opens at most the eight
                // adjacent squares.
                if (numBomb == 0)     //when there are no bombs in surroudning 8 squares
                {
                    // Worked example: if (7,6) and (8,8) are already open, this branch adds 1 for
                    // (8,7) and 6 for the other six neighbours, 7 in all when none of the six is
                    // blank.
                    Row8_Column7.Content = FindResource("clickedTile");
                    // The clicked tile's own flag is set so that a later zero branch on a
                    // neighbour, such as Row8_Column8_EventListener, finds (8,7) open and skips it
                    // instead of counting it again.
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;    // clicks calculated and stored in the numSuccesfullClicks
                    /*The surrounding squares are saved as: (r7c6), (r7c7), (r7c8), (r8c6), (r8c8), (r9c6), (r9c7), (r9c8)*/
                    //The If-s are so a square that is already open is not counted twice.
                    if (tileArray[7, 6].getIsClicked() == false) //if the square is not open yet, open it
                    {
                        // The neighbour's picture comes from NeighbourContent for its own row and
                        // column, not from a resource key fixed in this method, so what each
                        // neighbour shows is decided there.
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        // Setting the flag straight after the display means later guards on (7,6),
                        // in this listener or another, treat it as open.
                        tileArray[7, 6].setIsClicked(true);
                        // Each guarded block adds at most one, so a square bordering several zero
                        // tiles is still counted once.
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 7].getIsClicked() == false)
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 8].getIsClicked() == false)
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // The same-row neighbours, (8,6) on the left and (8,8) on the right, are
                    // handled exactly like the diagonal ones; only the position differs.
                    if (tileArray[8, 6].getIsClicked() == false)
                    {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 8].getIsClicked() == false)
                    {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // Row 9 is handled last. The order of the eight blocks does not change the
                    // total, since each guard reads only its own square's flag.
                    if (tileArray[9, 6].getIsClicked() == false)
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 7].getIsClicked() == false)
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // The win test runs once, after all eight neighbours. Example: with the
                    // counter at 100 before the click and all eight neighbours closed, it reads
                    // 109 here.
                    if(numSuccesfullClicks == 126)
                    {
                        // Win() is called from inside the listener, after the flags and the
                        // counter for this click have already been updated.
                        Win();
                    }
                }
                else if (numBomb == 1)       //when there is 1 bomb in surroding 8 squares
                {
                    // For a count of 1 to 8 only the clicked tile changes. The key spells out the
                    // count, so each count from 1 to 8 needs its own entry in the window's
                    // resources.
                    Row8_Column7.Content = FindResource("number 1 icon");
                    tileArray[8, 7].setIsClicked(true);
                    // One click opens one square in this branch, so the counter rises by exactly
                    // one.
                    ++numSuccesfullClicks;
                    // Example: a counter of 125 before the click becomes 126 and Win() runs; 124
                    // becomes 125 and play goes on.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)       //when there are 2 bombs in surrounding 8 squares
                {
                    Row8_Column7.Content = FindResource("number 2 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    // Counts 3 to 8 repeat the same three steps with a different key, so renaming
                    // an icon means changing the key in every listener that uses it.
                    Row8_Column7.Content = FindResource("number 3 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row8_Column7.Content = FindResource("number 4 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row8_Column7.Content = FindResource("number 5 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 6)
                {
                    Row8_Column7.Content = FindResource("number 6 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 7)
                {
                    Row8_Column7.Content = FindResource("number 7 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 8)
                {
                    // Eight is the highest count a tile with eight neighbours can have, so this is
                    // the last branch of the chain.
                    Row8_Column7.Content = FindResource("number 8 icon");
                    tileArray[8, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (8,8); a zero count opens rows 7 to 9, columns 7 to 9. Four squares,
        /// (7,7), (7,8), (9,7) and (9,8), are neighbours of both (8,7) and (8,8), and the isClicked
        /// guards keep them from being counted twice if both tiles turn out zero.
        /// </summary>
        private void Row8_Column8_EventListener()
        {
            //Similar to the Row8_Column7_EventListener
            if (tileArray[8, 8].getHasBomb() == true)
            {
                // The bomb image goes only on (8,8); other tiles keep whatever they already show.
                Row8_Column8.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[8, 8].getHasBomb() == false)
            {
                // Same count call as the other listeners, with this tile's row and column; a value
                // outside 0 to 8 leaves everything unchanged.
                int numBomb = checkSurroundingTiles(8, 8);
                if (numBomb == 0)
                {
                    /*The surrounding squares are saved as: (r7c7), (r7c8), (r7c9), (r8c7), (r8c9), (r9c7), (r9c8), (r9c9)*/
                    Row8_Column8.Content = FindResource("clickedTile");
                    // Flagged before the neighbours, so if Row8_Column7_EventListener or
                    // Row8_Column9_EventListener takes its zero branch later, its guard on (8,8)
                    // skips it.
                    tileArray[8, 8].setIsClicked(true);
                    // Worked example: if (8,7) is already open and the other seven neighbours are
                    // closed, the counter gains 1 here and 7 below, 8 in all.
                    ++numSuccesfullClicks;
                    if (tileArray[7, 7].getIsClicked() == false)
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 8].getIsClicked() == false)
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 9].getIsClicked() == false)
                    {
                        // (7,9) is the upper-right corner, the first square in this list that
                        // Row8_Column7_EventListener never touches.
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // (8,7) is opened here and shows its own count. Its flag is set, so a later
                    // call to Row8_Column7_EventListener sees it as open when it checks neighbours.
                    if (tileArray[8, 7].getIsClicked() == false)
                    {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 9].getIsClicked() == false)
                    {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 7].getIsClicked() == false)
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        // (9,9) is the lower-right corner and the last of the eight; after it the
                        // counter holds every opening from this click.
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // Checked once for the whole branch, after the tile and any newly opened
                    // neighbours have been counted.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    // A nonzero count opens only (8,8); its neighbours stay as they are.
                    Row8_Column8.Content = FindResource("number 1 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    // The per-count blocks are independent copies, so a change to how a numbered
                    // tile is opened has to be made in each of them and in every listener.
                    Row8_Column8.Content = FindResource("number 2 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    Row8_Column8.Content = FindResource("number 3 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row8_Column8.Content = FindResource("number 4 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row8_Column8.Content = FindResource("number 5 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 6)
                {
                    Row8_Column8.Content = FindResource("number 6 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 7)
                {
                    Row8_Column8.Content = FindResource("number 7 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 8)
                {
                    // Eight is the largest count offered, matching the eight squares around an
                    // inner tile.
                    Row8_Column8.Content = FindResource("number 8 icon");
                    tileArray[8, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (8,9); a zero count opens rows 7 to 9, columns 8 to 10. The flow
        /// matches the two listeners above, and its neighbour set shares squares with both (8,8)
        /// and (8,10).
        /// </summary>
        private void Row8_Column9_EventListener()     
        {
            if (tileArray[8, 9].getHasBomb() == true)
            {
                Row8_Column9.Content = FindResource("clickedBomb");
                // As in each listener here, the counter is set back to 0 rather than lowered by
                // one.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[8, 9].getHasBomb()==false)
            {
                // The returned count picks one branch; for a tile in the middle of the board all
                // nine values from 0 to 8 have a branch.
                int numBomb = checkSurroundingTiles(8, 9);
                if (numBomb == 0)
                {
                    /*The surrounding squares are saved as: (r7c8), (r7c9), (r7c10), (r8c8), (r8c10), (r9c8), (r9c9), (r9c10)*/
                    Row8_Column9.Content = FindResource("clickedTile");
                    // The tile is marked open before any neighbour is touched, so its own square
                    // is never counted through a neighbour block.
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (tileArray[7, 8].getIsClicked() == false)
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 9].getIsClicked() == false)
                    {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // (7,10) is also a neighbour of (8,10) and (8,11), so whichever zero tile
                    // opens it first counts it and the others skip it.
                    if (tileArray[7, 10].getIsClicked() == false)
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 8].getIsClicked() == false)
                    {
                        // (8,8) may already be open from its own click or from a zero at (8,7); in
                        // either case this block does nothing.
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 10].getIsClicked() == false)
                    {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    // Example: if (8,8) and (9,8) are already open and the other six neighbours
                    // are closed, the counter has gained 7 by this point.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    // A single adjacent bomb: only (8,9) is shown, flagged and counted.
                    Row8_Column9.Content = FindResource("number 1 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    Row8_Column9.Content = FindResource("number 2 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    Row8_Column9.Content = FindResource("number 3 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row8_Column9.Content = FindResource("number 4 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row8_Column9.Content = FindResource("number 5 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 6)
                {
                    Row8_Column9.Content = FindResource("number 6 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 7)
                {
                    Row8_Column9.Content = FindResource("number 7 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 8)
                {
                    Row8_Column9.Content = FindResource("number 8 icon");
                    tileArray[8, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (8,10); a zero count opens rows 7 to 9, columns 9 to 11, the highest
        /// column any listener here touches.
        /// </summary>
        private void Row8_Column10_EventListener()
        {
            if (tileArray[8, 10].getHasBomb() == true)
            {
                Row8_Column10.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[8, 10].getHasBomb() == false)
            {
                int numBomb = checkSurroundingTiles(8, 10);
                if (numBomb == 0)
                {
                    /*(r7c9), (r7c10), (r7c11), (r8c9), (r8c11), (r9c9), (r9c10), (r9c11)*/
                    Row8_Column10.Content = FindResource("clickedTile");
                    // Flagged first so that zero branches on (8,9) or (8,11) later find it open
                    // and do not count it again.
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (tileArray[7, 9].getIsClicked() == false)
                    {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 10].getIsClicked() == false)
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 11].getIsClicked() == false)
                    {
                        // (7,11) lies at the top-right of this tile's block and is also one of the
                        // five neighbours of (8,11).
                        Row7_Column11.Content = NeighbourContent(7, 11);
                        tileArray[7, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 9].getIsClicked() == false)
                    {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 11].getIsClicked() == false)
                    {
                        // (8,11) is opened here through NeighbourContent; its own listener is not
                        // run, so its zero branch does not start from here.
                        Row8_Column11.Content = NeighbourContent(8, 11);
                        tileArray[8, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 11].getIsClicked() == false)
                    {
                        Row9_Column11.Content = NeighbourContent(9, 11);
                        tileArray[9, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // Worked example: if (7,9), (8,9) and (9,9) are already open from a zero at
                    // (8,8), this branch adds 1 plus 5 new neighbours, 6 in all when none of the
                    // five is blank.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    Row8_Column10.Content = FindResource("number 1 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    Row8_Column10.Content = FindResource("number 2 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    // Example: three bombs among the squares from (7,9) to (9,11) lead here; the
                    // tile is flagged and counted like any other numbered tile.
                    Row8_Column10.Content = FindResource("number 3 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row8_Column10.Content = FindResource("number 4 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row8_Column10.Content = FindResource("number 5 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 6)
                {
                    Row8_Column10.Content = FindResource("number 6 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 7)
                {
                    Row8_Column10.Content = FindResource("number 7 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 8)
                {
                    Row8_Column10.Content = FindResource("number 8 icon");
                    tileArray[8, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (8,11). A zero count visits only five neighbours, all in columns 10
        /// and 11, so no column above 11 is indexed. Five neighbours can hold at most five bombs,
        /// so the numbered branches stop at 5; a larger count would match none of them.
        /// </summary>
        private void Row8_Column11_EventListener()
        {
            if (tileArray[8, 11].getHasBomb() == true)
            {
                Row8_Column11.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[8, 11].getHasBomb() == false)
            {
                // The count covers only the five squares listed below, so values 0 to 5 are the
                // ones with a branch.
                int numBomb = checkSurroundingTiles(8, 11);
                if (numBomb == 0)
                {
                    /*(r7c10), (r7c11), (r8c10), (r9c10), (r9c11)*/
                    Row8_Column11.Content = FindResource("clickedTile");
                    // Flagged before the neighbours, like the other tiles, so a zero branch on
                    // (8,10) later skips it.
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (tileArray[7, 10].getIsClicked() == false)
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[7, 11].getIsClicked() == false)
                    {
                        Row7_Column11.Content = NeighbourContent(7, 11);
                        tileArray[7, 11].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 10].getIsClicked() == false)
                    {
                        // (8,10) is the only same-row neighbour here; the other four sit in rows 7
                        // and 9.
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true);
                        ++numSuccesfullClicks; 
                    }
                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 11].getIsClicked() == false)
                    {
                        Row9_Column11.Content = NeighbourContent(9, 11);
                        tileArray[9, 11].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    // Example: with all five neighbours closed, a zero here adds 6 to the counter,
                    // 1 for the tile and 5 for the neighbours.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    Row8_Column11.Content = FindResource("number 1 icon");
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    Row8_Column11.Content = FindResource("number 2 icon");
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    Row8_Column11.Content = FindResource("number 3 icon");
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row8_Column11.Content = FindResource("number 4 icon");
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    // Five is the highest count this tile can have, so the chain ends here.
                    Row8_Column11.Content = FindResource("number 5 icon");
                    tileArray[8, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (9,0). Like (8,11) it has five neighbours, here in rows 8 to 10 and
        /// columns 0 and 1, so no negative column is indexed and the numbered branches end at 5.
        /// </summary>
        private void Row9_Column0_EventListener()
        {
            if (tileArray[9, 0].getHasBomb() == true)
            {
                Row9_Column0.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 0].getHasBomb() == false)
            {
                // Only five squares surround this tile, so counts from 0 to 5 are the ones handled
                // below.
                int numBomb = checkSurroundingTiles(9, 0);
                if (numBomb == 0)
                {
                    /*(r8c0), (r8c1), (r9c1), (r10c0), (r10c1)*/
                    Row9_Column0.Content = FindResource("clickedTile");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    // (8,0) and (8,1) are above, (9,1) beside and (10,0) and (10,1) below; a
                    // column 0 tile has nothing to its left.
                    if (tileArray[8, 0].getIsClicked() == false)
                    {
                        Row8_Column0.Content = NeighbourContent(8, 0);
                        tileArray[8, 0].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 1].getIsClicked() == false)
                    {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        tileArray[8, 1].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 1].getIsClicked() == false)
                    {
                        // (9,1) is opened here without running Row9_Column1_EventListener, so its
                        // own zero branch does not run from here.
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[10, 0].getIsClicked() == false)
                    {
                        Row10_Column0.Content = NeighbourContent(10, 0);
                        tileArray[10, 0].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[10, 1].getIsClicked() == false)
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // Example: if (9,1) is already open and the other four neighbours are closed,
                    // this branch adds 1 + 4 = 5.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    Row9_Column0.Content = FindResource("number 1 icon");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    // Two adjacent bombs among the five squares: only (9,0) changes.
                    Row9_Column0.Content = FindResource("number 2 icon");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    Row9_Column0.Content = FindResource("number 3 icon");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row9_Column0.Content = FindResource("number 4 icon");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row9_Column0.Content = FindResource("number 5 icon");
                    tileArray[9, 0].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on (9,1). Column 1 still has a full set of eight neighbours, in rows 8
        /// to 10 and columns 0 to 2, so its count branches run up to 8.
        /// </summary>
        private void Row9_Column1_EventListener()
        {
            if (tileArray[9, 1].getHasBomb() == true)
            {
                Row9_Column1.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            // This test is a separate if rather than else if. As long as getHasBomb() still
            // returns true after the bomb branch, this block is skipped and the outcome matches an
            // else if.
            if (tileArray[9, 1].getHasBomb() == false)
            {
                int numBomb = checkSurroundingTiles(9, 1);
                if (numBomb == 0)
                {
                    /*(r8c0), (r8c1), (r8c2), (r9c0), (r9c2), (r10c0), (r10c1), (r10c2)*/
                    Row9_Column1.Content = FindResource("clickedTile");
                    // Flagged before the neighbours, so a zero branch on (9,0) or another
                    // neighbour later skips (9,1).
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (tileArray[8, 0].getIsClicked() == false)
                    {
                        Row8_Column0.Content = NeighbourContent(8, 0);
                        tileArray[8, 0].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 1].getIsClicked() == false)
                    {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        tileArray[8, 1].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[8, 2].getIsClicked() == false)
                    {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        tileArray[8, 2].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // (9,0) is a neighbour here and (9,1) is one of (9,0)'s, so whichever of the
                    // two opens first flags the other and prevents a double count.
                    if (tileArray[9, 0].getIsClicked() == false)
                    {
                        Row9_Column0.Content = NeighbourContent(9, 0);
                        tileArray[9, 0].setIsClicked(true); 
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[9, 2].getIsClicked() == false)
                    {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[10, 0].getIsClicked() == false)
                    {
                        Row10_Column0.Content = NeighbourContent(10, 0);
                        tileArray[10, 0].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[10, 1].getIsClicked() == false)
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (tileArray[10, 2].getIsClicked() == false)
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // Example: if (9,0) is already open as a numbered tile and the other seven
                    // neighbours are closed, a zero here adds 1 + 7 = 8.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 1)
                {
                    Row9_Column1.Content = FindResource("number 1 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 2)
                {
                    // Numbered tiles reveal nothing around them; only this square's content, flag
                    // and the counter change.
                    Row9_Column1.Content = FindResource("number 2 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 3)
                {
                    Row9_Column1.Content = FindResource("number 3 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 4)
                {
                    Row9_Column1.Content = FindResource("number 4 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 5)
                {
                    Row9_Column1.Content = FindResource("number 5 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 6)
                {
                    Row9_Column1.Content = FindResource("number 6 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 7)
                {
                    Row9_Column1.Content = FindResource("number 7 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBomb == 8)
                {
                    // The last branch; eight is the most bombs the eight squares around (9,1) can
                    // hold.
                    Row9_Column1.Content = FindResource("number 8 icon");
                    tileArray[9, 1].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
    }
}
