/*
 * Runs a mine-finding board of tiles kept in tileArray, driven by left and right clicks in a WPF
 * window. A Checked handler for a row 0 tile stops if the tile is already open and otherwise marks
 * it open. On a bomb it shows the bomb image and the dead face, sets numSuccesfullClicks to 0 and
 * calls ShowAllTiles; on a safe tile it hands over to that tile's EventListener. The listeners
 * here, for row 11 columns 6 to 11, count adjacent bombs with checkSurroundingTiles and show the
 * matching number image, or on zero open every closed neighbour through NeighbourContent. Each
 * tile opened adds one to numSuccesfullClicks, and Win is called when it equals 126. Right-click
 * handlers cycle a tile through flag, question mark and blank, held in two marker fields on the
 * tile.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        // Row 11 Column 6 Event Listener
        private void Row11_Column6_EventListener()
        {
            // A bomb here changes only three things: this tile's image, the face, and the counter.
            // The counter drops to 0, so the equality test with 126 cannot pass until that many
            // tiles are counted again.
            if (tileArray[11, 6].getHasBomb())
            {
                Row11_Column6.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            
            else if (!tileArray[11, 6].getHasBomb())
            {
                // The count selects one of the branches below, from 0 to 5. For any other value no
                // branch matches, and the tile is left unchanged, unmarked and uncounted.
                int numBombs = checkSurroundingTiles(11, 6);

                if (numBombs == 0)
                {
                    // No adjacent mines means every neighbour is safe, so the neighbours are
                    // uncovered straight away. Each one is marked clicked, given the image for its
                    // own count and counted. Its own listener is not run; a neighbour with no
                    // mines around it spreads the reveal through NeighbourContent instead.
                    Row11_Column6.Content = this.FindResource("clickedTile");
                    // Marking 11,6 open before its neighbours are visited means any getIsClicked
                    // test on it later in this same click sees it as already open.
                    tileArray[11, 6].setIsClicked(true);
                    // Each newly opened tile adds exactly one to numSuccesfullClicks, and this is
                    // the total the 126 test at the end of the branch compares against.
                    ++numSuccesfullClicks;

                    // Check all surrounding tiles
                    if (!tileArray[10, 6].getIsClicked())
                    {
                        // The getIsClicked test above skips a neighbour that is already open,
                        // whether from a click or an earlier reveal, so it is neither redrawn nor
                        // counted a second time.
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 7].getIsClicked())
                    {
                        // If an earlier block's reveal in this same click has already opened this
                        // neighbour, the getIsClicked test on this block finds it open and skips
                        // it.
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 5].getIsClicked())
                    {
                        // The five tiles visited are row 10 at columns 5, 6 and 7 and row 11 at
                        // columns 5 and 7; no row past 11 is touched.
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 5].getIsClicked())
                    {
                        // This block draws 11,5 with NeighbourContent and counts it, but it does
                        // not call the listener for 11,5.
                        Row11_Column5.Content = NeighbourContent(11, 5);
                        tileArray[11, 5].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 7].getIsClicked())
                    {
                        Row11_Column7.Content = NeighbourContent(11, 7);
                        tileArray[11, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    
                    // For example, if the counter is 120 before this click and all five neighbours
                    // are closed with no further reveals, it ends at 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    // A number tile opens only itself, and its neighbours keep whatever state they
                    // had.
                    Row11_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[11, 6].setIsClicked(true);
                    ++numSuccesfullClicks;

                    // Each count branch repeats the 126 test, so the win can come from a numbered
                    // tile as well as from a blank one.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    // The resource key follows the count: a count of 2 selects "number 2 icon",
                    // and so on up to 5.
                    Row11_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[11, 6].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row11_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[11, 6].setIsClicked(true);
                    // A number branch adds exactly 1 to the counter, because it opens no
                    // neighbours.
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row11_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[11, 6].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // 5 is the highest branch here, equal to the number of neighbours the zero
                    // case visits.
                    Row11_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[11, 6].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 11 Column 7 Event Listener
        private void Row11_Column7_EventListener()
        {
            // This listener uses the same steps as the one for 11,6, one column over: a bomb test,
            // a neighbour count, then one branch per count.
            if (tileArray[11, 7].getHasBomb())
            {
                Row11_Column7.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[11, 7].getHasBomb())
            {
                // With a count of 0, the five tiles 10,6, 10,7, 10,8, 11,6 and 11,8 are visited
                // below.
                int numBombs = checkSurroundingTiles(11, 7);

                if (numBombs == 0)
                {
                    Row11_Column7.Content = this.FindResource("clickedTile");
                    // The tile is marked and counted before its neighbours, so the counter already
                    // includes it when they are added.
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;

                    // Check all surrounding tiles
                    if (!tileArray[10, 6].getIsClicked())
                    {
                        // These first three blocks cover row 10 at columns 6, 7 and 8, one column
                        // to each side of 7.
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 7].getIsClicked())
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 8].getIsClicked())
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 6].getIsClicked())
                    {
                        // 11,6 may be opened here as a neighbour. This block draws it with
                        // NeighbourContent and counts it, and does not call the listener for 11,6.
                        Row11_Column6.Content = NeighbourContent(11, 6);
                        tileArray[11, 6].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 8].getIsClicked())
                    {
                        Row11_Column8.Content = NeighbourContent(11, 8);
                        tileArray[11, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // For example, with all five neighbours closed and nothing else opened, the
                    // counter rises by 6. Starting from 119 that gives 125, one short, so Win does
                    // not run yet.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    Row11_Column7.Content = this.FindResource("number 1 icon");
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    // Like every number branch, this one leaves the neighbours alone and adds only
                    // 1.
                    Row11_Column7.Content = this.FindResource("number 2 icon");
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row11_Column7.Content = this.FindResource("number 3 icon");
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row11_Column7.Content = this.FindResource("number 4 icon");
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // A count of 5 shows the fifth number image, and the win test still follows.
                    Row11_Column7.Content = this.FindResource("number 5 icon");
                    tileArray[11, 7].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 11 Column 8 Event Listener
        private void Row11_Column8_EventListener()
        {
            // This listener follows the same flow as the two before it, centred on column 8.
            if (tileArray[11, 8].getHasBomb())
            {
                Row11_Column8.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[11, 8].getHasBomb())
            {
                // A count of 0 leads to the five tiles 10,7, 10,8, 10,9, 11,7 and 11,9.
                int numBombs = checkSurroundingTiles(11, 8);

                if (numBombs == 0)
                {
                    Row11_Column8.Content = this.FindResource("clickedTile");
                    // The own tile is marked first, so it cannot be picked up again as a neighbour
                    // within this click.
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;

                    // Check all surrounding tiles
                    if (!tileArray[10, 9].getIsClicked())
                    {
                        // The neighbour blocks here begin at column 9 rather than 7, but each one
                        // is still tested, drawn, marked and counted by itself.
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 7].getIsClicked())
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 8].getIsClicked())
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 7].getIsClicked())
                    {
                        // 11,7 may already be open from its own click or its listener's reveal; in
                        // that case this block skips it.
                        Row11_Column7.Content = NeighbourContent(11, 7);
                        tileArray[11, 7].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 9].getIsClicked())
                    {
                        Row11_Column9.Content = NeighbourContent(11, 9);
                        tileArray[11, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }

                    // Six tiles or more can be added by this click: this one, five neighbours and
                    // what a blank neighbour opens in turn.
                    // The single test at the end still sees the total once all of them are
                    // counted.
                    if (numSuccesfullClicks == 126)
                    {
                        // Win is reached only through an exact match and is called at most once
                        // from this listener on each run.
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    Row11_Column8.Content = this.FindResource("number 1 icon");
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    // A count of 2 shows the second number image, and like the other number
                    // branches it opens only 11,8.
                    Row11_Column8.Content = this.FindResource("number 2 icon");
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    Row11_Column8.Content = this.FindResource("number 3 icon");
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row11_Column8.Content = this.FindResource("number 4 icon");
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // The last count branch, 5, mirrors the others: image, mark, count, then the
                    // win test.
                    Row11_Column8.Content = this.FindResource("number 5 icon");
                    tileArray[11, 8].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 11 Column 9 Event Listener
        private void Row11_Column9_EventListener()
        {
            // This listener uses the same flow again, centred on column 9, with neighbours at
            // columns 8 to 10.
            if (tileArray[11, 9].getHasBomb())
            {
                Row11_Column9.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[11, 9].getHasBomb())
            {
                // The bomb check above has already passed, so this count is only taken for a safe
                // tile.
                int numBombs = checkSurroundingTiles(11, 9);

                if (numBombs == 0)
                {
                    Row11_Column9.Content = this.FindResource("clickedTile");
                    // The tile's own image is the fixed clickedTile resource, while each
                    // neighbour's image comes from NeighbourContent.
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    // Check all surrounding tiles
                    if (!tileArray[10, 9].getIsClicked())
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 10].getIsClicked())
                    {
                        // 10,10 is also visited by the listeners for 11,10 and 11,11. Whichever of
                        // them runs first opens and counts it, and the others then skip it.
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 8].getIsClicked())
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 8].getIsClicked())
                    {
                        // If 11,8 was opened earlier by its own listener, this block finds it open
                        // and adds nothing.
                        Row11_Column8.Content = NeighbourContent(11, 8);
                        tileArray[11, 8].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 10].getIsClicked())
                    {
                        Row11_Column10.Content = NeighbourContent(11, 10);
                        tileArray[11, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }

                    // The test is for equality, so it only fires when the counter lands exactly on
                    // 126 after the additions from this click.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    // A count of 1 shows the first number image and opens no other tile.
                    Row11_Column9.Content = this.FindResource("number 1 icon");
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row11_Column9.Content = this.FindResource("number 2 icon");
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    // A count of 3 leaves the neighbours closed; only this tile is drawn and
                    // counted.
                    Row11_Column9.Content = this.FindResource("number 3 icon");
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row11_Column9.Content = this.FindResource("number 4 icon");
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // A count of 5 is the highest branch, as in the other listeners that visit
                    // five neighbours.
                    Row11_Column9.Content = this.FindResource("number 5 icon");
                    tileArray[11, 9].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 11 Column 10 Event Listener
        private void Row11_Column10_EventListener()
        {
            // This listener uses the same flow, centred on column 10, and its zero case reaches
            // the corner tile 11,11.
            if (tileArray[11, 10].getHasBomb())
            {
                Row11_Column10.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[11, 10].getHasBomb())
            {
                // With a count of 0, the tiles 10,9, 10,10, 10,11, 11,9 and 11,11 are visited
                // below.
                int numBombs = checkSurroundingTiles(11, 10);

                if (numBombs == 0)
                {
                    // The own tile shows the plain opened image because none of its neighbours
                    // holds a bomb.
                    Row11_Column10.Content = this.FindResource("clickedTile");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    // Check all surrounding tiles
                    if (!tileArray[10, 9].getIsClicked())
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 10].getIsClicked())
                    {
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 11].getIsClicked())
                    {
                        // Among the row 11 listeners in this file, only those for 11,10 and 11,11
                        // visit 10,11.
                        Row10_Column11.Content = NeighbourContent(10, 11);
                        tileArray[10, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 9].getIsClicked())
                    {
                        Row11_Column9.Content = NeighbourContent(11, 9);
                        tileArray[11, 9].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    // 11,11 is the corner tile. It is opened here like any other neighbour, with
                    // the image for its own count, and counted once.
                    if (!tileArray[11, 11].getIsClicked())
                    {
                        // This is the only listener in the row 11 group that opens 11,11 as a
                        // neighbour.
                        Row11_Column11.Content = NeighbourContent(11, 11);
                        tileArray[11, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }

                    // The win test runs after all five neighbour blocks, so every tile opened in
                    // this branch is included before the comparison.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    // As with the other number branches, only this tile is opened and counted.
                    Row11_Column10.Content = this.FindResource("number 1 icon");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row11_Column10.Content = this.FindResource("number 2 icon");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    // A count of 3 selects "number 3 icon", and the tile is marked before it is
                    // counted.
                    Row11_Column10.Content = this.FindResource("number 3 icon");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 4)
                {
                    Row11_Column10.Content = this.FindResource("number 4 icon");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 5)
                {
                    // The branch for 5 ends the chain; there is no branch for a higher count.
                    Row11_Column10.Content = this.FindResource("number 5 icon");
                    tileArray[11, 10].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 11 Column 11 Event Listener
        private void Row11_Column11_EventListener()
        {
            // This corner listener keeps the same bomb handling: the tile image, a counter reset
            // to 0 and the dead face.
            if (tileArray[11, 11].getHasBomb())
            {
                Row11_Column11.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[11, 11].getHasBomb())
            {
                // Here the count branches stop at 3. A count above 3 matches none of them, so the
                // tile is left unchanged and uncounted.
                int numBombs = checkSurroundingTiles(11, 11);

                if (numBombs == 0)
                {
                    // Only three neighbours are opened from the corner, so this click adds four
                    // tiles, plus what a blank neighbour opens in turn.
                    Row11_Column11.Content = this.FindResource("clickedTile");
                    tileArray[11, 11].setIsClicked(true);
                    ++numSuccesfullClicks;

                    // Check all surrounding tiles
                    if (!tileArray[10, 10].getIsClicked())
                    {
                        // The three neighbours visited are 10,10, 10,11 and 11,10, and no column
                        // past 11 is touched.
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[10, 11].getIsClicked())
                    {
                        Row10_Column11.Content = NeighbourContent(10, 11);
                        tileArray[10, 11].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    if (!tileArray[11, 10].getIsClicked())
                    {
                        // 11,10 is the last of the three; if it is already open, this branch adds
                        // only the tiles above it to the counter.
                        Row11_Column10.Content = NeighbourContent(11, 10);
                        tileArray[11, 10].setIsClicked(true);
                        ++numSuccesfullClicks;
                    }
                    
                    // For example, from 122, opening this corner and its three closed neighbours
                    // with no further reveals adds 4 and reaches 126, so Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }

                else if (numBombs == 1)
                {
                    // A count of 1 opens only the corner tile itself.
                    Row11_Column11.Content = this.FindResource("number 1 icon");
                    tileArray[11, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 2)
                {
                    Row11_Column11.Content = this.FindResource("number 2 icon");
                    tileArray[11, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
                else if (numBombs == 3)
                {
                    // The branch for 3 ends the chain for this corner listener.
                    Row11_Column11.Content = this.FindResource("number 3 icon");
                    tileArray[11, 11].setIsClicked(true);
                    ++numSuccesfullClicks;
                    if (numSuccesfullClicks == 126)
                    {
                        this.Win();
                    }
                }
            }
        }

        // Row 0 Check Events (Normal Clicks)
        private void Row0_Column0_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[0, 0].getIsClicked())
            {
                // The early return also skips the bomb test, so pressing an opened bomb tile again
                // does not reset the counter a second time.
                return;
            }
            // Marking the tile before the bomb test means even a bomb tile is recorded as open, so
            // the guard above stops any repeat press on it.
            tileArray[0, 0].setIsClicked(true);

            if (tileArray[0, 0].getHasBomb())
            {
                // In the bomb case the listener is not called, so neither the neighbour count nor
                // the counter increment for this tile takes place.
                Row0_Column0.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                // The counter is set to 0 after the face changes and before ShowAllTiles runs, so
                // ShowAllTiles is called with the counter already at 0.
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column0_EventListener();
        }
        /// <summary>
        /// The handler for 0,1 uses the same steps as the one for 0,0: the guard, marking the tile,
        /// then either the bomb path or the listener.
        /// </summary>
        private void Row0_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 1].getIsClicked())
            {
                return;
            }
            // The listener for 0,1 runs only after the tile is already marked open.
            tileArray[0, 1].setIsClicked(true);

            if (tileArray[0, 1].getHasBomb())
            {
                Row0_Column1.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column1_EventListener();
        }
        /// <summary>
        /// Each row 0 handler reads and writes only its own cell of tileArray before any branching.
        /// </summary>
        private void Row0_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 2].getIsClicked())
            {
                return;
            }
            tileArray[0, 2].setIsClicked(true);

            if (tileArray[0, 2].getHasBomb())
            {
                Row0_Column2.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // ShowAllTiles is the last step on the bomb path, after the tile image, face and
                // counter are set.
                ShowAllTiles();
            }
            else
                Row0_Column2_EventListener();
        }
        /// <summary>
        /// The guard test on getIsClicked is what makes a repeated Checked event for 0,3 do
        /// nothing.
        /// </summary>
        private void Row0_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 3].getIsClicked())
            {
                return;
            }
            tileArray[0, 3].setIsClicked(true);

            if (tileArray[0, 3].getHasBomb())
            {
                Row0_Column3.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column3_EventListener();
        }
        private void Row0_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 4].getIsClicked())
            {
                return;
            }
            // Marking comes first here as well, so the listener for 0,4 finds its own tile already
            // open.
            tileArray[0, 4].setIsClicked(true);
            if (tileArray[0, 4].getHasBomb())
            {
                Row0_Column4.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column4_EventListener();
        }
        private void Row0_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 5].getIsClicked())
            {
                return;
            }
            // From this point the tile counts as open whichever branch follows.
            tileArray[0, 5].setIsClicked(true);
            if (tileArray[0, 5].getHasBomb())
            {
                Row0_Column5.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column5_EventListener();
        }
        /// <summary>
        /// The handler for 0,6 uses the same guard, mark and branch order as the other row 0
        /// handlers.
        /// </summary>
        private void Row0_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 6].getIsClicked())
            {
                return;
            }
            tileArray[0, 6].setIsClicked(true);
            if (tileArray[0, 6].getHasBomb())
            {
                Row0_Column6.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column6_EventListener();
        }
        private void Row0_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 7].getIsClicked())
            {
                return;
            }
            // Whichever path follows, the open mark is set before it, so a later Checked event
            // stops at the guard.
            tileArray[0, 7].setIsClicked(true);
            if (tileArray[0, 7].getHasBomb())
            {
                Row0_Column7.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column7_EventListener();
        }
        /// <summary>
        /// A safe tile is handed to its listener, which chooses the image and adds to the counter.
        /// </summary>
        private void Row0_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 8].getIsClicked())
            {
                return;
            }
            tileArray[0, 8].setIsClicked(true);
            if (tileArray[0, 8].getHasBomb())
            {
                Row0_Column8.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column8_EventListener();
        }
        private void Row0_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 9].getIsClicked())
            {
                return;
            }
            // The mark is written before getHasBomb is read, as in every Checked handler here.
            tileArray[0, 9].setIsClicked(true);
            if (tileArray[0, 9].getHasBomb())
            {
                Row0_Column9.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column9_EventListener();
        }
        /// <summary>
        /// Column 10 is the last row 0 Checked handler in this file, and it follows the same order
        /// as the rest.
        /// </summary>
        private void Row0_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[0, 10].getIsClicked())
            {
                return;
            }
            tileArray[0, 10].setIsClicked(true);
            if (tileArray[0, 10].getHasBomb())
            {
                Row0_Column10.Content = this.FindResource("clickedBomb");
                face.Content = this.FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
            }
            else
                Row0_Column10_EventListener();
        }

        // Row 0 Check Events (Right Clicks)
        private void Row0_Column0_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 0].getHasFlag() == false && tileArray[0, 0].getHasQuestionMark() == false)
            {
                // The flag image replaces whatever the tile showed; the tile's clicked state is
                // neither read nor changed.
                Row0_Column0.Content = this.FindResource("flagIcon");
                tileArray[0, 0].setHasFlag(true);
            }
            else if (tileArray[0, 0].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column0.Content = this.FindResource("questionMark");
                // Clearing the flag while setting the question mark keeps at most one marker true
                // along this cycle.
                tileArray[0, 0].setHasFlag(false);
                tileArray[0, 0].setHasQuestionMark(true);
            }
            else if (tileArray[0, 0].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column0.Content = this.FindResource("blankTile");
                // Both markers end false, so the next right-click matches the first branch again;
                // three right-clicks bring a blank tile back to blank.
                tileArray[0, 0].setHasFlag(false);
                tileArray[0, 0].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,1 runs the same three-state cycle: blank to flag, flag to question
        /// mark, and question mark back to blank.
        /// </summary>
        private void Row0_Column1_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 1].getHasFlag() == false && tileArray[0, 1].getHasQuestionMark() == false)
            {
                Row0_Column1.Content = this.FindResource("flagIcon");
                tileArray[0, 1].setHasFlag(true);
            }
            else if (tileArray[0, 1].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column1.Content = this.FindResource("questionMark");
                // The flag is tested before the question mark, so a tile with both markers set
                // takes this branch and ends with only the question mark.
                tileArray[0, 1].setHasFlag(false);
                tileArray[0, 1].setHasQuestionMark(true);
            }
            else if (tileArray[0, 1].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column1.Content = this.FindResource("blankTile");
                tileArray[0, 1].setHasFlag(false);
                tileArray[0, 1].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// Every right-click moves the tile exactly one step along the cycle, because the three
        /// tests are chained with else.
        /// </summary>
        private void Row0_Column2_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 2].getHasFlag() == false && tileArray[0, 2].getHasQuestionMark() == false)
            {
                Row0_Column2.Content = this.FindResource("flagIcon");
                tileArray[0, 2].setHasFlag(true);
            }
            else if (tileArray[0, 2].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column2.Content = this.FindResource("questionMark");
                tileArray[0, 2].setHasFlag(false);
                // After this step getHasFlag is false, so the next right-click falls through to
                // the question mark test.
                tileArray[0, 2].setHasQuestionMark(true);
            }
            else if (tileArray[0, 2].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column2.Content = this.FindResource("blankTile");
                tileArray[0, 2].setHasFlag(false);
                // Clearing the flag again here is harmless, since it is already false on this
                // path, and it leaves both markers in a known state.
                tileArray[0, 2].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,3 applies the same cycle to 0,3 and reads only that tile's markers.
        /// </summary>
        private void Row0_Column3_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 3].getHasFlag() == false && tileArray[0, 3].getHasQuestionMark() == false)
            {
                Row0_Column3.Content = this.FindResource("flagIcon");
                tileArray[0, 3].setHasFlag(true);
            }
            else if (tileArray[0, 3].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column3.Content = this.FindResource("questionMark");
                tileArray[0, 3].setHasFlag(false);
                tileArray[0, 3].setHasQuestionMark(true);
            }
            else if (tileArray[0, 3].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column3.Content = this.FindResource("blankTile");
                tileArray[0, 3].setHasFlag(false);
                tileArray[0, 3].setHasQuestionMark(false);
            }
        }
        private void Row0_Column4_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 4].getHasFlag() == false && tileArray[0, 4].getHasQuestionMark() == false)
            {
                Row0_Column4.Content = this.FindResource("flagIcon");
                // Only setHasFlag changes on this step; the question mark marker is already false
                // when the first branch is taken.
                tileArray[0, 4].setHasFlag(true);
            }
            else if (tileArray[0, 4].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column4.Content = this.FindResource("questionMark");
                tileArray[0, 4].setHasFlag(false);
                tileArray[0, 4].setHasQuestionMark(true);
            }
            else if (tileArray[0, 4].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column4.Content = this.FindResource("blankTile");
                tileArray[0, 4].setHasFlag(false);
                tileArray[0, 4].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,5 applies the same cycle to 0,5, and its image always matches the
        /// marker it sets.
        /// </summary>
        private void Row0_Column5_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 5].getHasFlag() == false && tileArray[0, 5].getHasQuestionMark() == false)
            {
                Row0_Column5.Content = this.FindResource("flagIcon");
                tileArray[0, 5].setHasFlag(true);
            }
            else if (tileArray[0, 5].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column5.Content = this.FindResource("questionMark");
                tileArray[0, 5].setHasFlag(false);
                tileArray[0, 5].setHasQuestionMark(true);
            }
            else if (tileArray[0, 5].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column5.Content = this.FindResource("blankTile");
                tileArray[0, 5].setHasFlag(false);
                tileArray[0, 5].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The three resources used are flagIcon, questionMark and blankTile, one for each state of
        /// the cycle.
        /// </summary>
        private void Row0_Column6_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 6].getHasFlag() == false && tileArray[0, 6].getHasQuestionMark() == false)
            {
                Row0_Column6.Content = this.FindResource("flagIcon");
                tileArray[0, 6].setHasFlag(true);
            }
            else if (tileArray[0, 6].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column6.Content = this.FindResource("questionMark");
                tileArray[0, 6].setHasFlag(false);
                tileArray[0, 6].setHasQuestionMark(true);
            }
            else if (tileArray[0, 6].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column6.Content = this.FindResource("blankTile");
                tileArray[0, 6].setHasFlag(false);
                tileArray[0, 6].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,7 applies the same cycle to 0,7; the event arguments are not read.
        /// </summary>
        private void Row0_Column7_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 7].getHasFlag() == false && tileArray[0, 7].getHasQuestionMark() == false)
            {
                Row0_Column7.Content = this.FindResource("flagIcon");
                tileArray[0, 7].setHasFlag(true);
            }
            else if (tileArray[0, 7].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column7.Content = this.FindResource("questionMark");
                tileArray[0, 7].setHasFlag(false);
                tileArray[0, 7].setHasQuestionMark(true);
            }
            else if (tileArray[0, 7].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column7.Content = this.FindResource("blankTile");
                tileArray[0, 7].setHasFlag(false);
                tileArray[0, 7].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,8 applies the same cycle to 0,8, and neither the bomb nor the clicked
        /// state affects it.
        /// </summary>
        private void Row0_Column8_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 8].getHasFlag() == false && tileArray[0, 8].getHasQuestionMark() == false)
            {
                Row0_Column8.Content = this.FindResource("flagIcon");
                tileArray[0, 8].setHasFlag(true);
            }
            else if (tileArray[0, 8].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column8.Content = this.FindResource("questionMark");
                tileArray[0, 8].setHasFlag(false);
                tileArray[0, 8].setHasQuestionMark(true);
            }
            else if (tileArray[0, 8].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column8.Content = this.FindResource("blankTile");
                tileArray[0, 8].setHasFlag(false);
                tileArray[0, 8].setHasQuestionMark(false);
            }
        }
        /// <summary>
        /// The handler for 0,9 is the last right-click handler here and applies the same
        /// three-state cycle to 0,9.
        /// </summary>
        private void Row0_Column9_MouseRightClick(Object sender, RoutedEventArgs e)
        {
            // if the tile doesn't have a flag and doesn't have a question mark we want to add the flag
            if (tileArray[0, 9].getHasFlag() == false && tileArray[0, 9].getHasQuestionMark() == false)
            {
                Row0_Column9.Content = this.FindResource("flagIcon");
                tileArray[0, 9].setHasFlag(true);
            }
            else if (tileArray[0, 9].getHasFlag())
            {
                // If the tile has a flag then we change it to the question mark
                Row0_Column9.Content = this.FindResource("questionMark");
                tileArray[0, 9].setHasFlag(false);
                tileArray[0, 9].setHasQuestionMark(true);
            }
            else if (tileArray[0, 9].getHasQuestionMark())
            {
                // If the tile has a question mark then we want to delete the question mark and go back to a blank tile
                Row0_Column9.Content = this.FindResource("blankTile");
                tileArray[0, 9].setHasFlag(false);
                // Both markers end false, as in the other handlers, so a fourth right-click places
                // the flag again.
                tileArray[0, 9].setHasQuestionMark(false);
            }
        }
    }
}
