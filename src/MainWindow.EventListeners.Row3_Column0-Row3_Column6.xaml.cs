/*
 * Reveals one tile of row 3, columns 0 to 6, of the bomb grid held in tileArray when that tile's
 * listener runs. A bomb tile shows the clickedBomb image, sets numSuccesfullClicks back to 0 and
 * puts the dead face icon on face. Any other tile asks checkSurroundingTiles for its count of
 * neighbouring bombs, and that count picks the tile's image. A count of zero also opens each
 * unopened neighbour through NeighbourContent. Each tile opened is flagged with setIsClicked and
 * added to numSuccesfullClicks, the window field every listener here reads and writes, and Win is
 * called when that field equals 54 at the end of a branch.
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
        //Row 3 EventListeners
        private void Row3_Column0_EventListener()
        {
            // Reveals tile (3,0). Column 0 has no neighbours on its left, so this listener handles
            // only the five cells (2,0), (2,1), (3,1), (4,0) and (4,1), and its count branches
            // stop at 5. The bomb test comes first, so a mined tile never reaches
            // checkSurroundingTiles.
            if (tileArray[3, 0].getHasBomb())
            {
                // FindResource searches the resource dictionaries from this window up to the
                // application and throws when no dictionary holds the key. Every image key used in
                // these listeners must therefore be defined there.
                Row3_Column0.Content = FindResource("clickedBomb");
                // The counter is set to zero, not lowered, so tiles opened before the bomb no
                // longer count toward the 54 that triggers Win. This branch sets no click flag on
                // the tile and has no win test.
                numSuccesfullClicks = 0;
                // The face control changes only in the bomb branch; none of the other branches
                // below touches it.
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 0].getHasBomb())
            {
                // The returned count picks one of the branches below. A value with no branch,
                // which here is anything outside 0 to 5, leaves the tile unchanged, unflagged and
                // uncounted.
                int num = checkSurroundingTiles(3, 0);
                if (num == 0)
                {
                    // A count of zero gets the plain clickedTile image instead of a number. The
                    // tile itself is flagged and counted first, and then up to five neighbours
                    // follow.
                    Row3_Column0.Content = FindResource("clickedTile");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Each guard skips a neighbour that is already open, so a tile revealed
                    // earlier is not counted twice. Example: if (2,0) and (3,1) were open before,
                    // this click adds 1 for (3,0) and 3 for (2,1), (4,0) and (4,1), so the counter
                    // rises by 4.
                    if (!tileArray[2, 0].getIsClicked())
                    {
                        // Neighbours get the image for their own count and are not passed to their
                        // own listeners. A blank neighbour opens the ring around itself in turn.
                        Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 1].getIsClicked())
                    {
                        Row2_Column1.Content= NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (3,1) is the only neighbour in the same row, because column 0 has nothing to
                    // its left.
                    if(!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if(!tileArray[4, 0].getIsClicked())
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The win test runs once, after every neighbour increment in this branch.
                    // Example: with the counter at 48 and all five neighbours closed, 48 + 1 + 5 =
                    // 54, so Win is called.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if(num == 1)
                {
                    // Counts 1 to 5 each choose the image with the matching key. Only the tile
                    // itself is opened, so the counter rises by exactly one and no neighbour is
                    // touched.
                    Row3_Column0.Content = FindResource("number 1 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: with the counter at 53, opening this numbered tile makes it 54 and
                    // Win is called. At 52 it only reaches 53 and nothing more happens.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    // Same steps as the count-1 branch; only the resource key differs.
                    Row3_Column0.Content = FindResource("number 2 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column0.Content = FindResource("number 3 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column0.Content = FindResource("number 4 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    // 5 is the highest count that has a branch for this tile, matching its five
                    // neighbours. No branch exists for 6 to 8 here, unlike the listeners for
                    // columns 1 to 6.
                    Row3_Column0.Content = FindResource("number 5 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column0_Listener
        /// <summary>
        /// Reveals tile (3,1), the first tile in this row with neighbours on both sides. All eight
        /// cells in rows 2 to 4 and columns 0 to 2 are handled, and the count branches run from 0
        /// to 8. The steps otherwise follow the column 0 listener.
        /// </summary>
        private void Row3_Column1_EventListener()
        {
            // A mined tile takes this branch before any count is computed, and (3,1) is left
            // without a click flag.
            if (tileArray[3, 1].getHasBomb())
            {
                Row3_Column1.Content = FindResource("clickedBomb");
                // Setting the counter to 0 drops every earlier reveal from the total, so reaching
                // 54 afterwards needs new reveals.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 1].getHasBomb())
            {
                // The count chooses among nine branches, 0 to 8; any other value leaves the tile
                // and the counter untouched.
                int num = checkSurroundingTiles(3, 1);
                if (num == 0)
                {
                    // The blank image marks a tile whose neighbours hold no bombs.
                    Row3_Column1.Content = FindResource("clickedTile");
                    tileArray[3, 1].setIsClicked(true);
                    // The tile's own increment happens here, before the eight guarded neighbour
                    // increments.
                    numSuccesfullClicks++;
                    // Each of the eight neighbours is guarded on its own. With a count of zero,
                    // none of them can be a bomb, so each takes the image for its own count.
                    if (!tileArray[2, 0].getIsClicked())
                    {
                        Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 1].getIsClicked())
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 2].getIsClicked())
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 0].getIsClicked())
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 0].getIsClicked())
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Win is tested only after every increment in this branch. Example: from 45
                    // with all eight neighbours closed, the counter gains 1 + 8 = 9 and reaches
                    // 54, so Win is called. If three neighbours were already open it reaches only
                    // 51.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // Each numbered branch opens only (3,1) and adds one to the counter before its
                    // own win test.
                    Row3_Column1.Content = FindResource("number 1 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column1.Content = FindResource("number 2 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column1.Content = FindResource("number 3 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column1.Content = FindResource("number 4 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column1.Content = FindResource("number 5 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    // Counts 6 to 8 can occur here because (3,1) has eight neighbours. Each of
                    // these branches differs from the others only in its resource key.
                    Row3_Column1.Content = FindResource("number 6 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column1.Content = FindResource("number 7 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    // 8 means every surrounding cell holds a bomb; it is the largest count this
                    // listener handles.
                    Row3_Column1.Content = FindResource("number 8 icon");
                    tileArray[3, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column1_Listener
        /// <summary>
        /// Reveals tile (3,2). Its neighbours are rows 2 to 4 and columns 1 to 3, and it handles
        /// counts 0 to 8 in the same way as the column 1 listener.
        /// </summary>
        private void Row3_Column2_EventListener()
        {
            // The bomb check comes first, so no count is computed for a mined tile.
            if (tileArray[3, 2].getHasBomb())
            {
                Row3_Column2.Content = FindResource("clickedBomb");
                // After this reset, tiles that are already open stay flagged but are no longer
                // part of the counter.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 2].getHasBomb())
            {
                // A count outside 0 to 8 matches no branch and leaves (3,2) closed and uncounted.
                int num = checkSurroundingTiles(3, 2);
                if (num == 0)
                {
                    Row3_Column2.Content = FindResource("clickedTile");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: if (3,1) and (3,3) were open already, their guards are false and
                    // are skipped. The other six neighbours are opened, so this click adds 1 + 6 =
                    // 7 to the counter.
                    if (!tileArray[2, 1].getIsClicked())
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 2].getIsClicked())
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 3].getIsClicked())
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (3,3) lies on the right in the same row; the row 2 and row 4 cells above and
                    // below come before and after it.
                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Tested once, after all the increments. Example: from 46 with all eight
                    // neighbours closed, the counter gains 9 and reaches 55, which is not equal to
                    // 54, so Win is not called by this test.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // A numbered tile opens only itself; its neighbours stay as they were.
                    Row3_Column2.Content = FindResource("number 1 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column2.Content = FindResource("number 2 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column2.Content = FindResource("number 3 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    // The count-4 branch, identical to the others apart from the key.
                    Row3_Column2.Content = FindResource("number 4 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column2.Content = FindResource("number 5 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    Row3_Column2.Content = FindResource("number 6 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column2.Content = FindResource("number 7 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    // Count 8 is the last branch; a higher value falls through every branch.
                    Row3_Column2.Content = FindResource("number 8 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column2_EventListener
        /// <summary>
        /// Reveals tile (3,3), whose neighbours are rows 2 to 4 and columns 2 to 4. It follows the
        /// same bomb, count and neighbour steps as the other listeners in this row.
        /// </summary>
        private void Row3_Column3_EventListener()
        {
            if (tileArray[3, 3].getHasBomb())
            {
                // The clickedBomb image replaces the tile's content; the tile's flag stays unset.
                Row3_Column3.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 3].getHasBomb())
            {
                // The count result is used once, to choose the branch; it is not stored on the
                // tile.
                int num = checkSurroundingTiles(3, 3);
                if (num == 0)
                {
                    // The blank tile is flagged before its neighbours are processed, so it stays
                    // open when the neighbour guards run.
                    Row3_Column3.Content = FindResource("clickedTile");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: if (2,2) and (2,3) are already open and the other six are closed,
                    // the counter rises by 1 + 6 = 7.
                    if (!tileArray[2, 2].getIsClicked())
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 3].getIsClicked())
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 4].getIsClicked())
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Equality with 54 is checked after all the increments in this branch, so a
                    // total that changes by several steps is tested only at the end.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // The numbered branches add exactly one to the counter, so each can reach 54
                    // only from 53.
                    Row3_Column3.Content = FindResource("number 1 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column3.Content = FindResource("number 2 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column3.Content = FindResource("number 3 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column3.Content = FindResource("number 4 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column3.Content = FindResource("number 5 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    // Counts 6 to 8 use their own keys; all three must exist as resources.
                    Row3_Column3.Content = FindResource("number 6 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column3.Content = FindResource("number 7 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    Row3_Column3.Content = FindResource("number 8 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column3_EventListener
        /// <summary>
        /// Reveals tile (3,4). Its neighbours are rows 2 to 4 and columns 3 to 5, handled in the
        /// same order as the other listeners: row 2, then the same row, then row 4.
        /// </summary>
        private void Row3_Column4_EventListener()
        {
            if (tileArray[3, 4].getHasBomb())
            {
                Row3_Column4.Content = FindResource("clickedBomb");
                // The counter reset here has the same effect as in the other listeners: later win
                // tests count only reveals made after it.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 4].getHasBomb())
            {
                // Every branch below depends on this single count; an unmatched value does
                // nothing.
                int num = checkSurroundingTiles(3, 4);
                if (num == 0)
                {
                    Row3_Column4.Content = FindResource("clickedTile");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Example: with no neighbours open, this branch opens (3,4) and all eight
                    // neighbours from (2,3) to (4,5), so the counter rises by 9.
                    if (!tileArray[2, 3].getIsClicked())
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 4].getIsClicked())
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 5].getIsClicked())
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: starting at 48 with exactly five neighbours closed, 48 + 1 + 5 = 54
                    // and Win is called.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // Each numbered branch sets the image, the flag and the counter in that order,
                    // then tests for a win.
                    Row3_Column4.Content = FindResource("number 1 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column4.Content = FindResource("number 2 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column4.Content = FindResource("number 3 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column4.Content = FindResource("number 4 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column4.Content = FindResource("number 5 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    Row3_Column4.Content = FindResource("number 6 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column4.Content = FindResource("number 7 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    // Count 8 needs a bomb in each of the eight neighbours.
                    Row3_Column4.Content = FindResource("number 8 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column4_EventListener
        /// <summary>
        /// Reveals tile (3,5). Its neighbours are rows 2 to 4 and columns 4 to 6.
        /// </summary>
        private void Row3_Column5_EventListener()
        {
            if (tileArray[3, 5].getHasBomb())
            {
                Row3_Column5.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                // The dead face icon is the bomb branch's only change outside the tile itself.
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 5].getHasBomb())
            {
                // A count from 0 to 8 picks a branch; any other value leaves (3,5) unchanged.
                int num =checkSurroundingTiles(3, 5);
                if(num == 0)
                {
                    Row3_Column5.Content = FindResource("clickedTile");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The guards keep the counter equal to the number of tiles this branch newly
                    // opens. A neighbour already flagged, for example (3,4) opened by its own
                    // listener, adds nothing here.
                    if (!tileArray[2, 4].getIsClicked())
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 5].getIsClicked())
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 6].getIsClicked())
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: from 50 with three neighbours closed, the counter reaches 50 + 1 +
                    // 3 = 54 and Win is called.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // Opening a numbered tile reveals nothing around it.
                    Row3_Column5.Content = FindResource("number 1 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column5.Content = FindResource("number 2 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column5.Content = FindResource("number 3 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column5.Content = FindResource("number 4 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column5.Content = FindResource("number 5 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    Row3_Column5.Content = FindResource("number 6 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column5.Content = FindResource("number 7 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    Row3_Column5.Content = FindResource("number 8 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column5_EventListener
        /// <summary>
        /// Reveals tile (3,6), the last listener in this set. Its neighbours run from column 5 to
        /// column 7, so on a blank count it also opens Row2_Column7, Row3_Column7 and Row4_Column7.
        /// </summary>
        private void Row3_Column6_EventListener()
        {
            if (tileArray[3, 6].getHasBomb())
            {
                // The bomb image is set without flagging the tile, as in the other listeners.
                Row3_Column6.Content= FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }//end if
            else if (!tileArray[3, 6].getHasBomb())
            {
                // The count picks among branches 0 to 8; other values leave the tile and the
                // counter unchanged.
                int num = checkSurroundingTiles(3, 6);
                if(num == 0)
                {
                    Row3_Column6.Content = FindResource("clickedTile");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (!tileArray[2, 5].getIsClicked())
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[2, 6].getIsClicked())
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (2,7) is opened here as a neighbour only; none of the listeners shown here
                    // handles it directly.
                    if (!tileArray[2, 7].getIsClicked())
                    {
                        Row2_Column7.Content = NeighbourContent(2, 7);
                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[3, 7].getIsClicked())
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: from 45 with all eight neighbours closed, the counter gains 9,
                    // reaches 54 and Win is called.
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end if
                else if (num == 1)
                {
                    // Numbered branches add one to the counter and open no neighbours.
                    Row3_Column6.Content = FindResource("number 1 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 2)
                {
                    Row3_Column6.Content = FindResource("number 2 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 3)
                {
                    Row3_Column6.Content = FindResource("number 3 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 4)
                {
                    Row3_Column6.Content = FindResource("number 4 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 5)
                {
                    Row3_Column6.Content = FindResource("number 5 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 6)
                {
                    Row3_Column6.Content = FindResource("number 6 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 7)
                {
                    Row3_Column6.Content = FindResource("number 7 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
                else if (num == 8)
                {
                    // Count 8 is the final branch, the same as in the listeners for columns 1 to
                    // 5.
                    Row3_Column6.Content = FindResource("number 8 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        this.Win();
                    }
                }//end else-if
            }//end else-if
        }//end Row3_Column6_EventListener
    }//end MainWindow
}//end cyreLor
