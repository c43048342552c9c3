/*
 * Handles a click on seven squares of the grid kept in tileArray: row 1 column 11, and row 2
 * columns 0 to 5. Each square has its own handler, with its row and column written into the name
 * and the body. A handler first reads the square's bomb flag. On a bomb it shows the clicked-bomb
 * image, sets numSuccesfullClicks back to 0 and changes the face button's image. Otherwise it asks
 * checkSurroundingTiles for the count at that square and shows the matching number image; on a
 * count of 0 it shows a blank square and also opens each closed neighbour with the image
 * NeighbourContent picks. Every opened square adds one to numSuccesfullClicks and is flagged with
 * setIsClicked, which keeps one handler from counting a square that another has already opened,
 * and each safe path then calls Win when the total is exactly 126.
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
        /// Reacts to a click on the square at row 1, column 11, shown by the control Row1_Column11.
        /// The coordinates are repeated in every tileArray index, every checkSurroundingTiles call
        /// and every control name, so moving this logic to another square means changing all of
        /// them together. The blank branch only reaches columns 10 and 11, and the numbered
        /// branches stop at 5, matching the five squares around this one that the code opens.
        /// </summary>
        private void Row1_Column11_EventListener()
        {
            // The bomb flag decides the path before any count is taken; on a bomb, this square's
            // own isClicked flag is left unset and no neighbour is touched.
            if (tileArray[1, 11].getHasBomb())
            {
                Row1_Column11.Content = FindResource("clickedBomb");
                // Setting the counter to 0, rather than subtracting, discards the total built up
                // by earlier safe clicks, so the next safe click starts counting again from 1.
                numSuccesfullClicks = 0;
                // FindResource looks the key up in the window's resources and throws if no
                // resource has that key, so every key used in this handler must be defined.
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[1, 11].getHasBomb())
            {
                // checkSurroundingTiles takes the row and then the column, in the same order as
                // tileArray's indices, and its result picks exactly one of the branches below.
                int numBombs = checkSurroundingTiles(1, 11);
                // A count of 0 opens this square as a blank and then each closed square around it,
                // so one click can add from 1 up to 6 to the counter here.
                if (numBombs == 0)
                {
                    Row1_Column11.Content = FindResource("clickedTile");
                    // The square is flagged before its neighbours are visited, so any later guard
                    // that reads this square's flag treats it as already open.
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // Each neighbour is opened only while its isClicked flag is still false. A
                    // square already opened by an earlier click, or by another handler's blank
                    // opening, is skipped and adds nothing to numSuccesfullClicks a second time.
                    if (!tileArray[0, 10].getIsClicked())
                    {
                        // Opened neighbours get the image for their own count, but their own
                        // neighbours are not opened, so the opening stops one square out from the
                        // click.
                        Row0_Column10.Content = NeighbourContent(0, 10);
                        // The flag is set right after the image so the two stay in step; guards in
                        // other handlers read only the flag, never the image.
                        tileArray[0, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[0, 11].getIsClicked())
                    {
                        Row0_Column11.Content = NeighbourContent(0, 11);
                        tileArray[0, 11].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 10].getIsClicked())
                    {
                        Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 11].getIsClicked())
                    {
                        Row1_Column11.Content = FindResource("clickedTile");
                        tileArray[1, 11].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Rows 0, 1 and 2 are visited only in columns 10 and 11; no square to the
                    // right of column 11 is opened from here.
                    if (!tileArray[2, 10].getIsClicked())
                    {
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 11].getIsClicked())
                    {
                        Row2_Column11.Content = NeighbourContent(2, 11);
                        tileArray[2, 11].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // For example, with numSuccesfullClicks at 120 before the click and all five
                    // neighbours closed, this branch adds 1 for the square and 5 for the
                    // neighbours, reaching 126 and calling Win. With one neighbour already open it
                    // reaches only 125.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // A count from 1 to 5 shows the matching number image and opens only this
                    // square, adding exactly 1 to the counter.
                    Row1_Column11.Content = FindResource("number 1 icon");
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The win test is repeated in every branch because each branch updates the
                    // counter on its own; a total of 125 before this click becomes 126 here and
                    // calls Win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row1_Column11.Content = FindResource("number 2 icon");
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row1_Column11.Content = FindResource("number 3 icon");
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row1_Column11.Content = FindResource("number 4 icon");
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // 5 is the highest count handled for this square. A count above 5 or below 0
                    // matches no branch, so the square keeps its image, stays unflagged and the
                    // counter does not change.
                    Row1_Column11.Content = FindResource("number 5 icon");
                    tileArray[1, 11].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to a click on row 2, column 0. Its blank branch visits columns 0 and 1 on rows 1
        /// to 3, and its numbered branches stop at 5, matching the five squares it opens around
        /// this one.
        /// </summary>
        private void Row2_Column0_EventListener()
        {
            if (tileArray[2, 0].getHasBomb())
            {
                Row2_Column0.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 0].getHasBomb())
            {
                // The result is used as it stands to choose the image key; for example, 3 selects
                // the "number 3 icon" resource below.
                int numBombs = checkSurroundingTiles(2, 0);
                if (numBombs == 0)
                {
                    Row2_Column0.Content = FindResource("clickedTile");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // The order of visits does not change the total, because each closed neighbour
                    // adds exactly one whatever its position.
                    if (!tileArray[1, 0].getIsClicked())
                    {
                        Row1_Column0.Content = NeighbourContent(1, 0);
                        tileArray[1, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 1].getIsClicked())
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 0].getIsClicked())
                    {
                        Row2_Column0.Content = FindResource("clickedTile");
                        tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 1].getIsClicked())
                    {
                        // Opening (2,1) here flags it, so a later blank opening from a handler
                        // that also borders (2,1), such as Row2_Column2_EventListener, skips it
                        // and does not count it again.
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 0].getIsClicked())
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Checked after all neighbour increments. For example, if (1,1) was already
                    // open from an earlier click, this branch adds 5 rather than 6, not counting
                    // what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // A numbered count opens only this square. No neighbour is flagged, so those
                    // squares stay closed until something else opens them.
                    Row2_Column0.Content = FindResource("number 1 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column0.Content = FindResource("number 2 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column0.Content = FindResource("number 3 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column0.Content = FindResource("number 4 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // Five is the last count handled for this square; any other value leaves the
                    // square unchanged and uncounted.
                    Row2_Column0.Content = FindResource("number 5 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }
        /// <summary>
        /// Reacts to a click on row 2, column 1, whose blank branch visits squares on all eight
        /// sides, so it can open up to eight neighbours. Its numbered branches run from 1 to 8.
        /// </summary>
        private void Row2_Column1_EventListener()
        {
            if (tileArray[2, 1].getHasBomb())
            {
                Row2_Column1.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 1].getHasBomb())
            {
                // The if-else chain below tests the count in order from 0 upwards, and only one
                // branch runs per click.
                int numBombs = checkSurroundingTiles(2, 1);
                if (numBombs == 0)
                {
                    // The blank image, the flag and the counter are all updated for the clicked
                    // square before any neighbour is examined.
                    Row2_Column1.Content = FindResource("clickedTile");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // The eight neighbours are visited row by row, from row 1 to row 3 and left to
                    // right within each row, skipping the clicked square itself.
                    if (!tileArray[1, 0].getIsClicked())
                    {
                        Row1_Column0.Content = NeighbourContent(1, 0);
                        tileArray[1, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 1].getIsClicked())
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 2].getIsClicked())
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 0].getIsClicked())
                    {
                        // (2,0) may already be open if its own handler ran earlier; the guard then
                        // skips it and it is not counted again.
                        Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 2].getIsClicked())
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 0].getIsClicked())
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // For example, starting at 100 with all eight neighbours closed, the counter
                    // ends at 109; if (2,0) and (1,0) were opened earlier, it ends at 107. Win is
                    // called only when the final total is exactly 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    Row2_Column1.Content = FindResource("number 1 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column1.Content = FindResource("number 2 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column1.Content = FindResource("number 3 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column1.Content = FindResource("number 4 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row2_Column1.Content = FindResource("number 5 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row2_Column1.Content = FindResource("number 6 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row2_Column1.Content = FindResource("number 7 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // Eight is the highest count handled here, the same as the number of
                    // neighbours this square's blank branch visits.
                    Row2_Column1.Content = FindResource("number 8 icon");
                    tileArray[2, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Reacts to a click on row 2, column 2. It follows the same pattern as the handler for row
        /// 2, column 1, moved one column to the right, so its blank opening covers columns 1 to 3
        /// on rows 1 to 3.
        /// </summary>
        private void Row2_Column2_EventListener()
        {
            if (tileArray[2, 2].getHasBomb())
            {
                Row2_Column2.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 2].getHasBomb())
            {
                // The count is stored once in numBombs, so every comparison in the chain below
                // tests the same value.
                int numBombs = checkSurroundingTiles(2, 2);
                if (numBombs == 0)
                {
                    Row2_Column2.Content = FindResource("clickedTile");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // (1,1), (2,1) and (3,1) are also opened by the blank branch of
                    // Row2_Column0_EventListener. After that branch has run, these visits skip
                    // them and add nothing for them.
                    if (!tileArray[1, 1].getIsClicked())
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 2].getIsClicked())
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 1].getIsClicked())
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 3].getIsClicked())
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // With all eight neighbours closed, this branch adds 9 in one click, so a
                    // total of 117 before the click reaches 126 and calls Win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // From here on, each count opens only this square with its own number image
                    // and adds exactly one.
                    Row2_Column2.Content = FindResource("number 1 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column2.Content = FindResource("number 2 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column2.Content = FindResource("number 3 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column2.Content = FindResource("number 4 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row2_Column2.Content = FindResource("number 5 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row2_Column2.Content = FindResource("number 6 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row2_Column2.Content = FindResource("number 7 icon"); 
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    Row2_Column2.Content = FindResource("number 8 icon");
                    tileArray[2, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Reacts to a click on row 2, column 3. Its blank opening covers columns 2 to 4 on rows 1
        /// to 3, and its numbered branches run from 1 to 8.
        /// </summary>
        private void Row2_Column3_EventListener()
        {
            if (tileArray[2, 3].getHasBomb())
            {
                Row2_Column3.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 3].getHasBomb())
            {
                // The path taken depends only on the bomb flag read above and this single count.
                int numBombs = checkSurroundingTiles(2, 3);
                if (numBombs == 0)
                {
                    Row2_Column3.Content = FindResource("clickedTile");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (!tileArray[1, 2].getIsClicked())
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 2].getIsClicked())
                    {
                        // If (2,2) has already been opened, by its own click or as another
                        // square's neighbour, its flag is true and this step does nothing.
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 4].getIsClicked())
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // For example, if Row2_Column2_EventListener's blank branch has already opened
                    // (2,2), (1,2) and (3,2), this branch adds 1 plus the five other neighbours,
                    // so 120 before the click becomes 126 and Win is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // Number images are chosen by a key built into each branch, from "number 1
                    // icon" up to "number 8 icon".
                    Row2_Column3.Content = FindResource("number 1 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column3.Content = FindResource("number 2 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column3.Content = FindResource("number 3 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column3.Content = FindResource("number 4 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row2_Column3.Content = FindResource("number 5 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row2_Column3.Content = FindResource("number 6 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row2_Column3.Content = FindResource("number 7 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    Row2_Column3.Content = FindResource("number 8 icon");
                    tileArray[2, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Reacts to a click on row 2, column 4. Its blank opening covers columns 3 to 5 on rows 1
        /// to 3.
        /// </summary>
        private void Row2_Column4_EventListener()
        {
            if (tileArray[2, 4].getHasBomb())
            {
                Row2_Column4.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 4].getHasBomb())
            {
                int numBombs = checkSurroundingTiles(2, 4);
                if (numBombs == 0)
                {
                    Row2_Column4.Content = FindResource("clickedTile");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 5].getIsClicked())
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 3].getIsClicked())
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 5].getIsClicked())
                    {
                        // Opening (2,5) here does not run Row2_Column5_EventListener; only that
                        // square's image and flag change, and it adds one to the counter.
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Here the total rises by 1 plus one for each neighbour that was still closed,
                    // so by 1 to 9 in all. For example, 121 before the click with four closed
                    // neighbours gives 126 and calls Win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    // A count of 1 adds a single square to the counter and leaves all neighbours
                    // exactly as they were.
                    Row2_Column4.Content = FindResource("number 1 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column4.Content = FindResource("number 2 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column4.Content = FindResource("number 3 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column4.Content = FindResource("number 4 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row2_Column4.Content = FindResource("number 5 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row2_Column4.Content = FindResource("number 6 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row2_Column4.Content = FindResource("number 7 icon"); 
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    Row2_Column4.Content = FindResource("number 8 icon");
                    tileArray[2, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }
        /// <summary>
        /// Reacts to a click on row 2, column 5. Its blank opening covers columns 4 to 6 on rows 1
        /// to 3.
        /// </summary>
        private void Row2_Column5_EventListener()
        {
            if (tileArray[2, 5].getHasBomb())
            {
                Row2_Column5.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 5].getHasBomb())
            {
                // The count alone, tested from 0 to 8, picks the image; a value outside that range
                // falls through every branch and leaves the square closed and uncounted.
                int numBombs = checkSurroundingTiles(2, 5);
                if (numBombs == 0)
                {
                    Row2_Column5.Content = FindResource("clickedTile");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // Row2_Column4_EventListener's blank branch opens (1,4), (1,5), (2,5), (3,4)
                    // and (3,5) and flags (2,4) itself. After it has run, only (1,6), (2,6) and
                    // (3,6) can still add to the counter among these neighbours.
                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 5].getIsClicked())
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[1, 6].getIsClicked())
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 4].getIsClicked())
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[2, 6].getIsClicked())
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // For example, 117 before a click with all eight neighbours closed gives 126,
                    // so Win is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 1)
                {
                    Row2_Column5.Content = FindResource("number 1 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row2_Column5.Content = FindResource("number 2 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row2_Column5.Content = FindResource("number 3 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row2_Column5.Content = FindResource("number 4 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 5)
                {
                    Row2_Column5.Content = FindResource("number 5 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 6)
                {
                    Row2_Column5.Content = FindResource("number 6 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 7)
                {
                    Row2_Column5.Content = FindResource("number 7 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numBombs == 8)
                {
                    // This is the last numbered branch. Like the others, it opens only this square
                    // and then tests the total against 126.
                    Row2_Column5.Content = FindResource("number 8 icon");
                    tileArray[2, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

            }

        }
    }
}
