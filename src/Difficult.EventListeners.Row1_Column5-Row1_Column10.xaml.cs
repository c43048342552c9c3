/*
 * Handles clicks on six squares of the Difficult window's grid: row 1, columns 5 to 10, with one
 * listener per square. Each listener reads that square's entry in tileArray. On a mine it shows
 * the "clickedBomb" resource, sets numSuccesfullClicks to 0 and puts the "deadFaceIcon" resource
 * on the face control. Otherwise it asks checkSurroundingTiles for a count from 0 to 8, shows the
 * matching resource, marks the square opened and adds to numSuccesfullClicks. A count of 0 also
 * opens any still-closed touching squares through NeighbourContent. The tileArray flags, the
 * shared counter and the named controls all belong to the rest of the partial class, and every
 * non-mine branch ends by comparing the counter with 126 before calling Win.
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
        #region Model


        #region Event Listeners

        #region Row1

        /// <summary>
        /// Opens row 1, column 5. The mine test comes first, so a mined square never reaches
        /// checkSurroundingTiles or any win check. Nothing here reads the square's opened flag on
        /// entry, so every call that takes a non-mine branch adds at least one to
        /// numSuccesfullClicks and sets the content again.
        /// </summary>
        private void Row1_Column5_EventListener()
        {
            // The mined square gets the "clickedBomb" image, but its opened flag is not set on
            // this path. The counter is zeroed rather than reduced, so all progress toward 126 is
            // lost at once.
            if (tileArray[1, 5].getHasBomb() == true)
            {
                Row1_Column5.Content = FindResource("clickedBomb");
                // Example: with 80 squares counted, a mine click leaves 0. A later win would then
                // need 126 fresh increments from listeners that take non-mine branches.
                numSuccesfullClicks = 0;
                // FindResource searches the element's resources and then the application's, and
                // throws if the key is found in neither. So "deadFaceIcon" and every other key
                // used in these listeners must be defined there.
                face.Content = FindResource("deadFaceIcon");
                // Leaving here skips the count lookup and the win comparison, so a mine click can
                // never call Win.
                return;
            }
            else if (tileArray[1, 5].getHasBomb() == false)
            {
                // The returned count picks one of nine branches, 0 through 8. Any other value
                // matches none of them, so the square's content, opened flag and the counter all
                // stay unchanged.
                int numBombs = checkSurroundingTiles(1, 5);

                // Only a count of 0 goes beyond the clicked square. Counts from 1 to 8 change this
                // square alone.
                if (numBombs == 0)
                {
                    Row1_Column5.Content = FindResource("clickedTile");
                    // The square is marked before the neighbour blocks run. Any check of its flag
                    // made later in this call, or during a NeighbourContent call, therefore
                    // already sees it as opened.
                    tileArray[1, 5].setIsClicked(true);
                    // The counter now includes the clicked square itself. The blocks below add one
                    // more for each neighbour that was still closed, at most eight in all.
                    numSuccesfullClicks++;


                    // The eight touching squares are opened, each with the icon for its own mine
                    // count. Their own listeners are not run, but a touching square with no mines
                    // around it opens its neighbours in turn. Each one is skipped if
                    // already opened, so a square is counted once however many zero squares border
                    // it.
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The row above is covered by columns c-1, c and c+1. Here that means columns
                    // 4, 5 and 6 of row 0.
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 1 contributes only columns 4 and 6. Column 5 is the clicked square,
                    // already handled at the top of this branch, so it has no block here.
                    if (tileArray[1, 4].getIsClicked() == false)
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 6].getIsClicked() == false)
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The row below follows, again covering columns 4 to 6.
                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }



                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The win check runs once, after every neighbour increment, because one zero
                    // reveal can add nine or more. Example: at 117 with all eight neighbours closed,
                    // the count ends here at 126 and the game is won. A check placed before the
                    // neighbours would have seen only 118.
                    if (numSuccesfullClicks == 126)
                    {
                        // Win is reached only when the count equals 126 exactly. A single zero
                        // reveal that carries the count from 120 to 129 passes the comparison
                        // without calling it.
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // Each numbered branch shows only this square's icon and adds exactly one to
                    // the counter. Example: at 125, a square with one touching mine shows "number
                    // 1 icon", the count becomes 126 and Win runs.
                    Row1_Column5.Content = FindResource("number 1 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Unlike the zero branch, this comparison can follow only a single increment.
                    // So it fires exactly when this square is the one that brings the count to
                    // 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    // Branches 1 to 8 differ only in the resource key. The key is "number N icon",
                    // where N equals numBombs, so the icon always matches the value returned by
                    // checkSurroundingTiles.
                    Row1_Column5.Content = FindResource("number 2 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column5.Content = FindResource("number 3 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    // With a count of 4, the key is "number 4 icon". Otherwise this branch behaves
                    // exactly like the branches above it.
                    Row1_Column5.Content = FindResource("number 4 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column5.Content = FindResource("number 5 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column5.Content = FindResource("number 6 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column5.Content = FindResource("number 7 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight is the last value handled. A larger or negative return from
                    // checkSurroundingTiles leaves the square closed and uncounted.
                    Row1_Column5.Content = FindResource("number 8 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Opens row 1, column 6 using the same steps as the column 5 listener. Its neighbour
        /// window is shifted one column right, to columns 5 through 7 of rows 0 to 2.
        /// </summary>
        private void Row1_Column6_EventListener()
        {
            // The mine test reads only this square's own entry in tileArray. Neighbouring mines
            // matter only through checkSurroundingTiles further down.
            if (tileArray[1, 6].getHasBomb() == true)
            {
                Row1_Column6.Content = FindResource("clickedBomb");
                // Resetting the shared counter affects every listener in the class, because they
                // all compare the same field with 126.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (tileArray[1, 6].getHasBomb() == false)
            {
                // The coordinates passed here, row 1 and column 6, must match the square this
                // listener handles. Otherwise the icon would show another square's count.
                int numBombs = checkSurroundingTiles(1, 6);

                if (numBombs == 0)
                {
                    // The blank "clickedTile" resource marks a square with no touching mines. Its
                    // neighbours are then opened below.
                    Row1_Column6.Content = FindResource("clickedTile");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;


                    // Row 0 coverage starts at column 5, one column left of the clicked square.
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 7].getIsClicked() == false)
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // If the column 5 listener has already run, square (1,5) is marked opened.
                    // This block then adds nothing, so that square is counted only once.
                    if (tileArray[1, 5].getIsClicked() == false)
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 7 is the right-hand neighbour in the same row.
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The row 2 blocks cover columns 5 to 7 in the same way as row 0.
                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }



                    if (tileArray[2, 7].getIsClicked() == false)
                    {
                        Row2_Column7.Content = NeighbourContent(2, 7);
                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: at 110, with three of the eight neighbours already open, the square
                    // makes the count 111. The five closed neighbours bring it to 116, so Win is
                    // not called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // The count is not 0 here, so no neighbour changes, even if some of them are
                    // still closed.
                    Row1_Column6.Content = FindResource("number 1 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    // The "number 2 icon" key is looked up on every call. No icon object is cached
                    // in these listeners.
                    Row1_Column6.Content = FindResource("number 2 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column6.Content = FindResource("number 3 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column6.Content = FindResource("number 4 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column6.Content = FindResource("number 5 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column6.Content = FindResource("number 6 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column6.Content = FindResource("number 7 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // This is the highest count handled for column 6. Values beyond 8 fall through
                    // every branch.
                    Row1_Column6.Content = FindResource("number 8 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Opens row 1, column 7. In its zero branch the neighbour list also includes the square
        /// itself, at (1,7), alongside columns 6 to 8 of rows 0 and 2 and columns 6 and 8 of row 1.
        /// </summary>
        private void Row1_Column7_EventListener()
        {
            if (tileArray[1, 7].getHasBomb() == true)
            {
                Row1_Column7.Content = FindResource("clickedBomb");
                // The reset happens before the return. The face change that follows is the last
                // change this listener makes on a mine.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (tileArray[1, 7].getHasBomb() == false)
            {
                // The result depends only on squares around (1,7). The square's own mine flag was
                // already shown to be false above.
                int numBombs = checkSurroundingTiles(1, 7);

                if (numBombs == 0)
                {
                    Row1_Column7.Content = FindResource("clickedTile");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;


                    // The neighbour scan starts at column 6 of the row above.
                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 7].getIsClicked() == false)
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 8].getIsClicked() == false)
                    {
                        Row0_Column8.Content = NeighbourContent(0, 8);
                        tileArray[0, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Square (1,6) may already be open, for instance from the column 6 listener.
                    // In that case its current content is kept and it adds nothing to the count.
                    if (tileArray[1, 6].getIsClicked() == false)
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = FindResource("clickedTile");
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 8 in row 1 is the right-hand neighbour.
                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 7].getIsClicked() == false)
                    {
                        Row2_Column7.Content = NeighbourContent(2, 7);
                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }



                    if (tileArray[2, 8].getIsClicked() == false)
                    {
                        Row2_Column8.Content = NeighbourContent(2, 8);
                        tileArray[2, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // With the self-check always skipped, a single reveal here adds the square, its
                    // eight neighbours and what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // A single increment per numbered square means the count rises by exactly one
                    // each time this branch runs.
                    Row1_Column7.Content = FindResource("number 1 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row1_Column7.Content = FindResource("number 2 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column7.Content = FindResource("number 3 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column7.Content = FindResource("number 4 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column7.Content = FindResource("number 5 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column7.Content = FindResource("number 6 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column7.Content = FindResource("number 7 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight remains the last count this listener handles.
                    Row1_Column7.Content = FindResource("number 8 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Opens row 1, column 8. It follows the same steps as the column 7 listener, but its
        /// neighbour window covers columns 7 through 9.
        /// </summary>
        private void Row1_Column8_EventListener()
        {
            if (tileArray[1, 8].getHasBomb() == true)
            {
                Row1_Column8.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (tileArray[1, 8].getHasBomb() == false)
            {
                // Any value from checkSurroundingTiles outside 0 to 8 leaves square (1,8)
                // unchanged.
                int numBombs = checkSurroundingTiles(1, 8);

                if (numBombs == 0)
                {
                    Row1_Column8.Content = FindResource("clickedTile");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;


                    // The row above is scanned from column 7 to column 9.
                    if (tileArray[0, 7].getIsClicked() == false)
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 8].getIsClicked() == false)
                    {
                        Row0_Column8.Content = NeighbourContent(0, 8);
                        tileArray[0, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 9].getIsClicked() == false)
                    {
                        Row0_Column9.Content = NeighbourContent(0, 9);
                        tileArray[0, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Square (1,7) is skipped if it is already marked opened. That can happen when
                    // a zero reveal from the column 6 or column 7 listener opened it earlier.
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = FindResource("clickedTile");
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 9 is the right-hand neighbour in row 1.
                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 7].getIsClicked() == false)
                    {
                        Row2_Column7.Content = NeighbourContent(2, 7);
                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 8].getIsClicked() == false)
                    {
                        Row2_Column8.Content = NeighbourContent(2, 8);
                        tileArray[2, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }



                    if (tileArray[2, 9].getIsClicked() == false)
                    {
                        Row2_Column9.Content = NeighbourContent(2, 9);
                        tileArray[2, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 117, with (1,7) already open and the other seven neighbours
                    // closed, the square makes the count 118 and the seven neighbours bring it to
                    // 125. The comparison fails, so Win is not called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // The numbered branches for column 8 follow the same one-square, one-increment
                    // rule as the other listeners.
                    Row1_Column8.Content = FindResource("number 1 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row1_Column8.Content = FindResource("number 2 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column8.Content = FindResource("number 3 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column8.Content = FindResource("number 4 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column8.Content = FindResource("number 5 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column8.Content = FindResource("number 6 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column8.Content = FindResource("number 7 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // The "number 8 icon" key must exist among the reachable resources, or
                    // FindResource throws.
                    Row1_Column8.Content = FindResource("number 8 icon");
                    tileArray[1, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Opens row 1, column 9. Its zero branch reaches up to column 10, so tileArray and the
        /// controls must extend at least that far.
        /// </summary>
        private void Row1_Column9_EventListener()
        {
            if (tileArray[1, 9].getHasBomb() == true)
            {
                Row1_Column9.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (tileArray[1, 9].getHasBomb() == false)
            {
                // Coordinates (1,9) select this square's count. They must match the Row1_Column9
                // control updated below.
                int numBombs = checkSurroundingTiles(1, 9);

                if (numBombs == 0)
                {
                    Row1_Column9.Content = FindResource("clickedTile");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;


                    if (tileArray[0, 8].getIsClicked() == false)
                    {
                        Row0_Column8.Content = NeighbourContent(0, 8);
                        tileArray[0, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 9].getIsClicked() == false)
                    {
                        Row0_Column9.Content = NeighbourContent(0, 9);
                        tileArray[0, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 10 is the rightmost column in the row above that this listener reads.
                    if (tileArray[0, 10].getIsClicked() == false)
                    {
                        Row0_Column10.Content = NeighbourContent(0, 10);
                        tileArray[0, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        Row1_Column9.Content = FindResource("clickedTile");
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Square (1,10) is also handled by the next listener. Its opened flag keeps it
                    // from being counted twice.
                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 8].getIsClicked() == false)
                    {
                        Row2_Column8.Content = NeighbourContent(2, 8);
                        tileArray[2, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 9].getIsClicked() == false)
                    {
                        Row2_Column9.Content = NeighbourContent(2, 9);
                        tileArray[2, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 10].getIsClicked() == false)
                    {
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 118, with all eight neighbours closed, the square and its
                    // neighbours bring the count to exactly 126, and Win is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // Only square (1,9) changes here. The neighbours stay as they were.
                    Row1_Column9.Content = FindResource("number 1 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row1_Column9.Content = FindResource("number 2 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column9.Content = FindResource("number 3 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column9.Content = FindResource("number 4 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column9.Content = FindResource("number 5 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column9.Content = FindResource("number 6 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column9.Content = FindResource("number 7 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    Row1_Column9.Content = FindResource("number 8 icon");
                    tileArray[1, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Opens row 1, column 10. Its zero branch reads column 11 in rows 0, 1 and 2, so the grid
        /// and its Row*_Column11 controls must reach that column.
        /// </summary>
        private void Row1_Column10_EventListener()
        {
            if (tileArray[1, 10].getHasBomb() == true)
            {
                Row1_Column10.Content = FindResource("clickedBomb");
                // Once the counter is 0, any win in the same game needs another 126 increments.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (tileArray[1, 10].getHasBomb() == false)
            {
                // The count for (1,10) decides between the blank image with a neighbour reveal and
                // a numbered icon.
                int numBombs = checkSurroundingTiles(1, 10);

                if (numBombs == 0)
                {
                    Row1_Column10.Content = FindResource("clickedTile");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;


                    if (tileArray[0, 9].getIsClicked() == false)
                    {
                        Row0_Column9.Content = NeighbourContent(0, 9);
                        tileArray[0, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[0, 10].getIsClicked() == false)
                    {
                        Row0_Column10.Content = NeighbourContent(0, 10);
                        tileArray[0, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 11 is read here, so tileArray must have at least twelve columns. An
                    // index past its bounds would throw.
                    if (tileArray[0, 11].getIsClicked() == false)
                    {
                        Row0_Column11.Content = NeighbourContent(0, 11);
                        tileArray[0, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        Row1_Column10.Content = FindResource("clickedTile");
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Square (1,11) is the right-hand neighbour, controlled through Row1_Column11.
                    if (tileArray[1, 11].getIsClicked() == false)
                    {
                        Row1_Column11.Content = NeighbourContent(1, 11);
                        tileArray[1, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 9].getIsClicked() == false)
                    {
                        Row2_Column9.Content = NeighbourContent(2, 9);
                        tileArray[2, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 10].getIsClicked() == false)
                    {
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The last neighbour block reads (2,11), the lower-right corner of the
                    // three-by-three window.
                    if (tileArray[2, 11].getIsClicked() == false)
                    {
                        Row2_Column11.Content = NeighbourContent(2, 11);
                        tileArray[2, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 123, with only (0,9) and (1,11) still closed, the square makes
                    // the count 124 and the two neighbours bring it to 126, so Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // A count of 1 shows "number 1 icon" and adds one, with no neighbour reveal.
                    Row1_Column10.Content = FindResource("number 1 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row1_Column10.Content = FindResource("number 2 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column10.Content = FindResource("number 3 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column10.Content = FindResource("number 4 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row1_Column10.Content = FindResource("number 5 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row1_Column10.Content = FindResource("number 6 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row1_Column10.Content = FindResource("number 7 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // The final branch for column 10. Counts outside 0 to 8 leave the square
                    // closed and the counter unchanged.
                    Row1_Column10.Content = FindResource("number 8 icon");
                    tileArray[1, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        #endregion
        #endregion
        #endregion
    }
}
