/*
 * Handles a press on seven tiles of the Difficult board: row 9, columns 8 to 11, and row 10,
 * columns 0 to 2. All seven listeners share the tileArray flags, the numSuccesfullClicks counter
 * and the face control. A bomb tile shows clickedBomb, sets the counter back to 0 and shows the
 * dead face. A safe tile asks checkSurroundingTiles for its count and shows the matching number
 * icon. On a count of 0 it shows clickedTile instead and opens each neighbour not yet marked
 * clicked through NeighbourContent, counting each one, and a handled safe press calls Win when the
 * counter then equals 126.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// 
    /// A Minesweeper in WPF!
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Opens the tile at row 9, column 8, an interior tile with eight neighbours in rows 8 to
        /// 10 and columns 7 to 9. A bomb wipes the counter, a count of 0 opens the ring of
        /// neighbours once, and counts 1 to 8 show one number icon. The method calls no other
        /// listener. The eight neighbours are handled one by one, top row first, then the middle
        /// row, then the bottom row.
        /// </summary>
        private void Row9_Column8_EventListener()
        {
            // Only a bomb takes this branch. The pressed tile is not marked clicked here, so
            // tileArray still reports it as unopened after the press.
            if (tileArray[9, 8].getHasBomb()) //Self has bomb
            {
                // Only the pressed control shows the clickedBomb picture. No other bomb on the
                // board is revealed by this method.
                Row9_Column8.Content = FindResource("clickedBomb");
                // The counter is set to 0 rather than decreased, so every open counted before the
                // bomb stops counting toward 126. Example: at 110 counted opens a bomb leaves 0,
                // and Win then needs 126 more counted opens before it can run.
                this.numSuccesfullClicks = 0;
                // Every bomb branch in these listeners sets the same deadFaceIcon resource on the
                // shared face control.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[9, 8].getHasBomb())//looking for count
            {
                // checkSurroundingTiles is only asked about a tile with no bomb. Its result picks
                // exactly one branch below. A value outside 0 to 8 matches none, so the tile, its
                // flag and the counter stay unchanged.
                int count = checkSurroundingTiles(9, 8);
                if (count == 0)
                {
                    // The pressed tile is counted once here. No neighbour block below names row 9,
                    // column 8, so this press cannot count it twice.
                    Row9_Column8.Content = FindResource("clickedTile");    //set self					
                    // getIsClicked in later neighbour checks reads this flag. The flag must be set
                    // whenever the counter goes up, or the same tile could be counted again by
                    // another blank press.
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Each neighbour block tests getIsClicked first, so a tile that is already
                    // open is neither redrawn nor counted again. Example: if row 8, columns 7 and
                    // 8 are already open, this press adds 1 for itself plus 6 for the other
                    // neighbours, 7 in all.
                    if (!tileArray[9 - 1, 8 - 1].getIsClicked())   //set Row8_Column7
                    {
                        // NeighbourContent chooses what the neighbour shows from its row and
                        // column. The control, the NeighbourContent arguments and the tileArray
                        // cell must all name the same tile, or the picture and the clicked flag
                        // describe different cells.
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 - 1, 8].getIsClicked())       //set Row8_Column8
                    {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 - 1, 8 + 1].getIsClicked())   //Row8_Column9
                    {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 8 - 1].getIsClicked())       //Row9_Column7
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 8 + 1].getIsClicked())      // Row9_Column9
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 8 - 1].getIsClicked())  //Row10_Column7
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 8].getIsClicked())      // Row10_Column8   
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 8 + 1].getIsClicked())  //Row10_Column9
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 117 with all eight neighbours still unopened, the self increment
                    // and the eight neighbour increments bring the counter to exactly 126, and Win
                    // runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    // Counts 1 to 8 each look up an icon whose resource key carries the count.
                    // FindResource throws when the key is not found in the resources, so a renamed
                    // icon breaks only the branch for that count.
                    Row9_Column8.Content = FindResource("number 1 icon");
                    tileArray[9, 8].setIsClicked(true);
                    // A number tile opens only itself, so the counter rises by exactly 1. Win runs
                    // only if the counter held 125 before the press.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row9_Column8.Content = FindResource("number 2 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row9_Column8.Content = FindResource("number 3 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row9_Column8.Content = FindResource("number 4 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    Row9_Column8.Content = FindResource("number 5 icon");
                    tileArray[9, 8].setIsClicked(true);
                    // This branch writes the counter through this., which names the same field as
                    // the unqualified form used in the other branches.
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 6)
                {
                    Row9_Column8.Content = FindResource("number 6 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 7)
                {
                    Row9_Column8.Content = FindResource("number 7 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 8)
                {
                    // The chain ends at 8, one for each neighbour of an interior tile. No branch
                    // matches a larger value.
                    Row9_Column8.Content = FindResource("number 8 icon");
                    tileArray[9, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the tile at row 9, column 9 in the same way as row 9, column 8, but over the
        /// neighbours in rows 8 to 10 and columns 8 to 10. Each of the two tiles is in the other's
        /// neighbour list, so a blank press on either one can open the other.
        /// </summary>
        private void Row9_Column9_EventListener()
        {
            if (tileArray[9, 9].getHasBomb()) //Self has bomb
            {
                Row9_Column9.Content = FindResource("clickedBomb");
                // The reset does not depend on which tile was pressed. Any bomb press handled by
                // these listeners drops the shared total to 0.
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[9, 9].getHasBomb())//looking for count
            {
                // The count alone decides the picture. With a count of 0, the block below also
                // sweeps the eight neighbours.
                int count = checkSurroundingTiles(9, 9);
                if (count == 0)
                {
                    Row9_Column9.Content = FindResource("clickedTile");    //set self					
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Row 8, column 8 is also a neighbour of row 9, column 8. Whichever blank
                    // press runs first opens and counts it, and this getIsClicked test stops the
                    // other press from counting it again.
                    if (!tileArray[9 - 1, 9 - 1].getIsClicked())   //set Row8_Column8
                    {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 - 1, 9].getIsClicked())       //set Row8_Column9
                    {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 8, column 10 is also swept by the blank presses at row 9, columns 10 and
                    // 11. Its clicked flag is the only thing that keeps it from being counted by
                    // more than one of them.
                    if (!tileArray[9 - 1, 9 + 1].getIsClicked())   //Row8_Column10
                    {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 9 - 1].getIsClicked())       //Row9_Column8
                    {
                        // Row 9, column 8 can be opened here as a neighbour. A later press on it
                        // then opens nothing, because its Checked handler returns for a tile that
                        // is already open.
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 9 + 1].getIsClicked())      // Row9_Column10
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 9 - 1].getIsClicked())  //Row10_Column8
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 9].getIsClicked())      // Row10_Column9
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 9 + 1].getIsClicked())  //Row10_Column10
                    {
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // This test must stay after all eight neighbour increments. Example: at 120
                    // with five neighbours already clicked, this click adds 1 plus 3 and ends at
                    // 124 when none of the three is blank, so there is no win yet.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    // Counts 1 to 8 repeat the same steps with a different icon key: show the
                    // number, set the flag, add 1 and test for 126.
                    Row9_Column9.Content = FindResource("number 1 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row9_Column9.Content = FindResource("number 2 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row9_Column9.Content = FindResource("number 3 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row9_Column9.Content = FindResource("number 4 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    Row9_Column9.Content = FindResource("number 5 icon");
                    tileArray[9, 9].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 6)
                {
                    Row9_Column9.Content = FindResource("number 6 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 7)
                {
                    Row9_Column9.Content = FindResource("number 7 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 8)
                {
                    // A count above 8 falls through every branch. The tile is then left unopened
                    // and uncounted.
                    Row9_Column9.Content = FindResource("number 8 icon");
                    tileArray[9, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the tile at row 9, column 10. Its neighbours span rows 8 to 10 and columns 9 to
        /// 11. Column 11 is the highest column these listeners index, yet this tile still has all
        /// eight neighbours and handles counts 0 to 8.
        /// </summary>
        private void Row9_Column10_EventListener()
        {

            // The bomb test comes first, so checkSurroundingTiles is never called for a bomb tile.
            if (tileArray[9, 10].getHasBomb())
            {
                Row9_Column10.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[9, 10].getHasBomb())
            {
                // A safe tile's count picks its icon. A count of 0 also starts the neighbour sweep
                // below.
                int count = checkSurroundingTiles(9, 10);
                if (count == 0)
                {
                    Row9_Column10.Content = FindResource("clickedTile");    //set self					
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (!tileArray[9 - 1, 10 - 1].getIsClicked())   //Row8_Column9
                    {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 - 1, 10].getIsClicked())       //Row8_Column10
                    {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 8, column 11 is also opened by a blank press at row 9, column 11. The
                    // getIsClicked test stops whichever press comes second from counting it again.
                    if (!tileArray[9 - 1, 10 + 1].getIsClicked())   //Row8_Column11
                    {
                        Row8_Column11.Content = NeighbourContent(8, 11);
                        tileArray[8, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 10 - 1].getIsClicked())       //Row9_Column9
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 10 + 1].getIsClicked())      // Row9_Column11
                    {
                        Row9_Column11.Content = NeighbourContent(9, 11);
                        tileArray[9, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 10 - 1].getIsClicked())  //Row10_Column9
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 10].getIsClicked())      // Row10_Column10
                    {
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 10, column 11 is likewise shared with the blank sweep of row 9, column
                    // 11, so its flag decides which press counts it.
                    if (!tileArray[9 + 1, 10 + 1].getIsClicked())  //Row10_Column11
                    {
                        Row10_Column11.Content = NeighbourContent(10, 11);
                        tileArray[10, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: with the counter at 120 and three of the eight neighbours already
                    // open, this press adds 1 plus 5 and reaches 126, so Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    // A number tile opens only itself. Its neighbours stay as they were, whether
                    // open or not.
                    Row9_Column10.Content = FindResource("number 1 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row9_Column10.Content = FindResource("number 2 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row9_Column10.Content = FindResource("number 3 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row9_Column10.Content = FindResource("number 4 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    Row9_Column10.Content = FindResource("number 5 icon");
                    tileArray[9, 10].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 6)
                {
                    Row9_Column10.Content = FindResource("number 6 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 7)
                {
                    Row9_Column10.Content = FindResource("number 7 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 8)
                {
                    // Eight is the last count handled. Any larger value leaves the tile and the
                    // counter unchanged.
                    Row9_Column10.Content = FindResource("number 8 icon");
                    tileArray[9, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the tile at row 9, column 11. No cell in column 12 is read, so it checks five
        /// neighbours in rows 8 to 10 and columns 10 and 11. Its count chain stops at 5, so a
        /// result of 6, 7 or 8 from checkSurroundingTiles matches no branch and the tile stays
        /// unopened.
        /// </summary>
        private void Row9_Column11_EventListener()
        {
            if (tileArray[9, 11].getHasBomb()) //Self has bomb
            {
                // The bomb branch works as in the interior listeners: the picture, the counter
                // reset and the dead face. The tile's own flag is not set.
                Row9_Column11.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[9, 11].getHasBomb())//looking for count
            {
                // Only counts 0 to 5 lead to an opened tile here.
                int count = checkSurroundingTiles(9, 11);
                if (count == 0)
                {
                    Row9_Column11.Content = FindResource("clickedTile");    //set self					
                    tileArray[9, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The blank sweep checks the five cells in columns 10 and 11 around this tile,
                    // in row order: row 8, then row 9, then row 10.
                    if (!tileArray[9 - 1, 11 - 1].getIsClicked())   //set Row8_Column10
                    {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 - 1, 11].getIsClicked())       //set Row8_Column11
                    {
                        Row8_Column11.Content = NeighbourContent(8, 11);
                        tileArray[8, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9, 11 - 1].getIsClicked())       //Row9_Column10
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 11 - 1].getIsClicked())  //Row10_Column10
                    {
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[9 + 1, 11].getIsClicked())      // Row10_Column11
                    {
                        Row10_Column11.Content = NeighbourContent(10, 11);
                        tileArray[10, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 120 with all five neighbours unopened, 1 for this tile plus 5
                    // brings the counter to 126, and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    Row9_Column11.Content = FindResource("number 1 icon");
                    tileArray[9, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row9_Column11.Content = FindResource("number 2 icon");
                    tileArray[9, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row9_Column11.Content = FindResource("number 3 icon");
                    tileArray[9, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row9_Column11.Content = FindResource("number 4 icon");
                    tileArray[9, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    // Five is the last count handled here, one for each neighbour of this edge
                    // tile.
                    Row9_Column11.Content = FindResource("number 5 icon");
                    tileArray[9, 11].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the tile at row 10, column 0 on the left edge. No column -1 is indexed, so it
        /// checks five neighbours in rows 9 to 11 and columns 0 and 1. Like row 9, column 11, it
        /// handles counts 0 to 5 only.
        /// </summary>
        private void Row10_Column0_EventListener()
        {
            if (tileArray[10, 0].getHasBomb()) //Self has bomb
            {
                Row10_Column0.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 0].getHasBomb())//looking for count
            {
                // A count above 5 matches no branch, which leaves the tile unopened and the
                // counter unchanged.
                int count = checkSurroundingTiles(10, 0);
                if (count == 0)
                {
                    Row10_Column0.Content = FindResource("clickedTile");    //set self					
                    tileArray[10, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The column index starts at 0 here instead of subtracting 1. An index of 0 -
                    // 1 would make the array access throw IndexOutOfRangeException.
                    if (!tileArray[10 - 1, 0].getIsClicked())   //set Row9_Column0
                    {
                        Row9_Column0.Content = NeighbourContent(9, 0);
                        tileArray[9, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 - 1, 0 + 1].getIsClicked())       //set Row9_Column1
                    {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10, 0 + 1].getIsClicked())   //Row10_Column1
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }



                    // The neighbours below are read at row index 11, so tileArray must have at
                    // least 12 rows for this listener to finish.
                    if (!tileArray[10 + 1, 0].getIsClicked())      // Row11_Column0
                    {
                        Row11_Column0.Content = NeighbourContent(11, 0);
                        tileArray[11, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 0 + 1].getIsClicked())  //Row11_Column1
                    {
                        Row11_Column1.Content = NeighbourContent(11, 1);
                        tileArray[11, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 123 with three of the five neighbours already open, 1 for this
                    // tile plus 2 reaches 126, and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    Row10_Column0.Content = FindResource("number 1 icon");
                    tileArray[10, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row10_Column0.Content = FindResource("number 2 icon");
                    tileArray[10, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row10_Column0.Content = FindResource("number 3 icon");
                    tileArray[10, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row10_Column0.Content = FindResource("number 4 icon");
                    tileArray[10, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    // The count chain ends at 5, one for each neighbour of this edge tile.
                    Row10_Column0.Content = FindResource("number 5 icon");
                    tileArray[10, 0].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }


            }
        }
        /// <summary>
        /// Opens the tile at row 10, column 1, one column in from the left edge. It has all eight
        /// neighbours, in rows 9 to 11 and columns 0 to 2, and handles counts 0 to 8.
        /// </summary>
        private void Row10_Column1_EventListener()
        {
            if (tileArray[10, 1].getHasBomb()) //Self has bomb
            {
                Row10_Column1.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 1].getHasBomb())//looking for count
            {
                // A count from 0 to 8 is handled. Any other value leaves the tile, its flag and
                // the counter as they were.
                int count = checkSurroundingTiles(10, 1);
                if (count == 0)
                {
                    Row10_Column1.Content = FindResource("clickedTile");    //set self					
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Row 9, column 0 is also swept by a blank press at row 10, column 0. The
                    // getIsClicked test lets either blank press open it first without a double
                    // count.
                    if (!tileArray[10 - 1, 1 - 1].getIsClicked())   //set Row9_Column0
                    {
                        Row9_Column0.Content = NeighbourContent(9, 0);
                        tileArray[9, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 - 1, 1].getIsClicked())       //set Row9_Column1
                    {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 - 1, 1 + 1].getIsClicked())   //Row9_Column2
                    {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The left neighbour is written as column 0 directly. It is the same cell that
                    // 1 - 1 would name in the other blocks.
                    if (!tileArray[10, 0].getIsClicked())       //Row10_Column0
                    {
                        Row10_Column0.Content = NeighbourContent(10, 0);
                        tileArray[10, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10, 1 + 1].getIsClicked())   //Row10_Column2
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 1 - 1].getIsClicked())      // Row11_Column0
                    {
                        Row11_Column0.Content = NeighbourContent(11, 0);
                        tileArray[11, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 1].getIsClicked())  //Row11_Column1
                    {
                        Row11_Column1.Content = NeighbourContent(11, 1);
                        tileArray[11, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 1 + 1].getIsClicked())  //Row11_Column2
                    {
                        Row11_Column2.Content = NeighbourContent(11, 2);
                        tileArray[11, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 125 with all eight neighbours already open, only this tile is
                    // counted, the counter reaches 126, and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    // Counts 1 to 8 open only this tile and add exactly 1 to the counter.
                    Row10_Column1.Content = FindResource("number 1 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row10_Column1.Content = FindResource("number 2 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row10_Column1.Content = FindResource("number 3 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row10_Column1.Content = FindResource("number 4 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    Row10_Column1.Content = FindResource("number 5 icon");
                    tileArray[10, 1].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 6)
                {
                    Row10_Column1.Content = FindResource("number 6 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 7)
                {
                    Row10_Column1.Content = FindResource("number 7 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 8)
                {
                    // No branch covers a count above 8, the neighbour total of an interior tile.
                    Row10_Column1.Content = FindResource("number 8 icon");
                    tileArray[10, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the tile at row 10, column 2, an interior tile whose neighbours span rows 9 to 11
        /// and columns 1 to 3. Its blank sweep overlaps the sweep of row 10, column 1 in columns 1
        /// and 2. The clicked flags in tileArray keep the overlap from being counted twice.
        /// </summary>
        private void Row10_Column2_EventListener()
        {
            if (tileArray[10, 2].getHasBomb()) //Self has bomb
            {
                Row10_Column2.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 2].getHasBomb())//looking for count
            {
                // Bomb tiles never reach this call, so checkSurroundingTiles only counts around
                // safe tiles here.
                int count = checkSurroundingTiles(10, 2);
                if (count == 0)
                {
                    Row10_Column2.Content = FindResource("clickedTile");    //set self					
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Row 9, column 1 is shared by the blank sweeps of row 10, columns 0, 1 and 2.
                    // The getIsClicked test lets only the first of them count it.
                    if (!tileArray[10 - 1, 2 - 1].getIsClicked())   //set Row9_Column1
                    {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 - 1, 2].getIsClicked())       //set Row9_Column2
                    {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 - 1, 2 + 1].getIsClicked())   //Row9_Column3
                    {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10, 2 - 1].getIsClicked())       //Row10_Column1
                    {
                        // Row 10, column 1 can be opened here as a neighbour. A later press on it
                        // then opens nothing, because its Checked handler returns for a tile that
                        // is already open.
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10, 2 + 1].getIsClicked())   //Row10_Column3
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 2 - 1].getIsClicked())      // Row11_Column1
                    {
                        Row11_Column1.Content = NeighbourContent(11, 1);
                        tileArray[11, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[10 + 1, 2].getIsClicked())  //Row11_Column2
                    {
                        Row11_Column2.Content = NeighbourContent(11, 2);
                        tileArray[11, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 11, column 3 is the bottom-right neighbour and the last cell checked
                    // before the win test.
                    if (!tileArray[10 + 1, 2 + 1].getIsClicked())  //Row11_Column3
                    {
                        Row11_Column3.Content = NeighbourContent(11, 3);
                        tileArray[11, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: at 117 with all eight neighbours unopened, 1 plus 8 reaches 126 and
                    // Win runs. With one neighbour already open, the same press ends at 125.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 1)
                {
                    Row10_Column2.Content = FindResource("number 1 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 2)
                {
                    Row10_Column2.Content = FindResource("number 2 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 3)
                {
                    Row10_Column2.Content = FindResource("number 3 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 4)
                {
                    Row10_Column2.Content = FindResource("number 4 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 5)
                {
                    Row10_Column2.Content = FindResource("number 5 icon");
                    tileArray[10, 2].setIsClicked(true);
                    this.numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 6)
                {
                    Row10_Column2.Content = FindResource("number 6 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 7)
                {
                    Row10_Column2.Content = FindResource("number 7 icon");
                    tileArray[10, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (count == 8)
                {
                    // The 8 icon is the last case. A larger count leaves the tile and the counter
                    // as they were.
                    Row10_Column2.Content = FindResource("number 8 icon");
                    tileArray[10, 2].setIsClicked(true);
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
