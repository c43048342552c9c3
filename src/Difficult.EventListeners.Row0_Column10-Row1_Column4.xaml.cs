/*
 * Handles a click on one board tile for each of these positions: row 0 columns 10 and 11, and row
 * 1 columns 0 to 4. Each handler reads its tile from tileArray and gets the neighbour bomb count
 * from checkSurroundingTiles. It then sets the matching button's Content from a window resource or
 * from NeighbourContent. A bomb shows the clicked-bomb image, shows the dead face and resets the
 * shared numSuccesfullClicks counter to zero. A count of 0 opens every unopened neighbour, and any
 * other handled count shows that number's image. After these updates, every non-bomb branch calls
 * Win when the counter equals exactly 126.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Animation;
namespace cyreLor
{
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        /// <summary>
        /// Tile at row 0, column 10 in tileArray[row, column] order. It has no row above, so only
        /// five neighbours are touched: row 0 columns 9 and 11, and row 1 columns 9 to 11. The
        /// count branches stop at 5 to match those five. If checkSurroundingTiles returns any other
        /// value, no branch matches, so the button, the clicked flag and the counter all stay as
        /// they were.
        /// </summary>
        private void Row0_Column10_EventListener()
        {
            //if tile is a bomb
            if (tileArray[0, 10].getHasBomb() == true)
            {
                // Only this button changes to the bomb image. The tile is not marked clicked, and
                // no neighbour is opened or checked.
                this.Row0_Column10.Content = this.FindResource("clickedBomb");
                // Losing resets progress to zero rather than lowering it. Reaching the equality
                // check against 126 again needs 126 fresh increments from later clicks.
                this.numSuccesfullClicks = 0;
                // The face control shows the loss through its resource. No other window state is
                // changed here.
                this.face.Content = this.FindResource("deadFaceIcon");
                // Returning here skips the neighbour count, every increment and the win check. A
                // bomb click therefore can never call Win.
                return;
            }


            //stops go past if tile is bomb
            if (tileArray[0, 10].getHasBomb() == false)
            {
                // The count is computed once and then compared against each branch in turn. It is
                // only asked for a tile that holds no bomb.
                int potentialBomb = checkSurroundingTiles(0, 10);
                // Blank tile: it shows the plain opened image and opens its neighbours. Numbered
                // branches only reveal this one tile.
                if (potentialBomb == 0)
                {
                    // The blank branch uses the "clickedTile" resource, while the numbered
                    // branches use "number N icon" keys. That keeps an opened blank visually
                    // distinct from any count.
                    this.Row0_Column10.Content = this.FindResource("clickedTile");
                    // The tile is marked clicked before any neighbour is visited. Code that reads
                    // getIsClicked for this tile while the neighbours are being opened therefore
                    // already sees it as open.
                    tileArray[0, 10].setIsClicked(true);
                    // This increment counts the clicked tile itself. Each neighbour opened below
                    // adds its own one.
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 9].getIsClicked() == false)
                    {
                        // The guard skips a neighbour that is already open, so an open tile is
                        // neither redrawn nor counted again by this handler. NeighbourContent
                        // supplies whatever that neighbour should display.
                        this.Row0_Column9.Content = NeighbourContent(0, 9);
                        tileArray[0, 9].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 11].getIsClicked() == false)
                    {
                        // Column 11 is the last column this handler touches to the right. It
                        // handles it the same way as column 9.
                        this.Row0_Column11.Content = NeighbourContent(0, 11);
                        tileArray[0, 11].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it 
                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        // Row 1 neighbours are handled after the row 0 ones. Order only affects
                        // which button is updated first, because each guard reads just its own
                        // tile's flag.
                        this.Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it 
                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        // The tile directly below. Like the rest, it is opened without its own
                        // bomb check.
                        this.Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 11].getIsClicked() == false)
                    {
                        // This is the last of the five neighbours. Nothing beyond row 1 or column
                        // 11 is read here.
                        this.Row1_Column11.Content = NeighbourContent(1, 11);
                        tileArray[1, 11].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // The check runs once, after all openings of this branch. For example, a
                        // counter of 120 plus this tile plus five unopened neighbours gives 126
                        // and calls Win. If two neighbours were already open, it gives 124 and
                        // does not.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // A numbered tile shows only its own count image. The neighbours stay
                    // untouched whatever their state.
                    this.Row0_Column10.Content = this.FindResource("number 1 icon");
                    // In this branch the counter rises before the flag is set, unlike the later
                    // branches. Both steps happen before the win check, so the result is the same.
                    this.numSuccesfullClicks += 1;
                    tileArray[0, 10].setIsClicked(true);

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        // Only one increment happens here. A counter at 125 before the click
                        // reaches 126 and calls Win.
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    // The resource key carries the count as text, so count 2 looks up "number 2
                    // icon".
                    this.Row0_Column10.Content = this.FindResource("number 2 icon");
                    tileArray[0, 10].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    // Same pattern with count 3. Only the chosen image differs between numbered
                    // branches.
                    this.Row0_Column10.Content = this.FindResource("number 3 icon");
                    tileArray[0, 10].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 means four of the five neighbours.
                    this.Row0_Column10.Content = this.FindResource("number 4 icon");
                    tileArray[0, 10].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    // 5 is the highest count this handler draws. With five neighbours, it means
                    // every one of them.
                    this.Row0_Column10.Content = this.FindResource("number 5 icon");
                    tileArray[0, 10].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }


        }// Row0_Colum10_EventListener

        /// <summary>
        /// Tile at row 0, column 11. This handler touches only three neighbours: row 0 column 10
        /// and row 1 columns 10 and 11. Its branches therefore stop at count 3. A count of 4 or
        /// more matches no branch and leaves the tile unopened and the counter unchanged.
        /// </summary>
        private void Row0_Column11_EventListener()
        {
            //if tile is a bomb
            if (tileArray[0, 11].getHasBomb() == true)
            {
                // Same loss handling as the other handlers: bomb image, counter reset and dead
                // face. The tile is not marked clicked.
                this.Row0_Column11.Content = this.FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // The face is updated before returning, so the loss is visible even though nothing
                // else on the board changes.
                this.face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            //stops go past if tile is bomb
            if (tileArray[0, 11].getHasBomb() == false)
            {
                // This handler passes its own coordinates, (0, 11), to checkSurroundingTiles.
                int potentialBomb = checkSurroundingTiles(0, 11);
                if (potentialBomb == 0)
                {
                    // The blank image is set first. The tile is then flagged and counted before
                    // the three neighbour checks.
                    this.Row0_Column11.Content = this.FindResource("clickedTile");
                    tileArray[0, 11].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 10].getIsClicked() == false)
                    {
                        // A count of 0 is taken to mean no neighbour holds a bomb, so these tiles
                        // open without a bomb check. Four tiles of this ring open in one click
                        // here, this one plus three, and a blank neighbour opens its own in turn.
                        this.Row0_Column10.Content = NeighbourContent(0, 10);
                        tileArray[0, 10].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        // The tile below. It is checked after the left neighbour and before the
                        // diagonal one.
                        this.Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it 
                    if (tileArray[1, 11].getIsClicked() == false)
                    {
                        // The diagonal neighbour, down and to the left. It is the last of the
                        // three.
                        this.Row1_Column11.Content = NeighbourContent(1, 11);
                        tileArray[1, 11].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // For example, a counter of 122 plus this tile plus three unopened
                        // neighbours reaches 126 and calls Win.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // Count 1: one of the three neighbours holds a bomb. Only this tile is
                    // revealed.
                    this.Row0_Column11.Content = this.FindResource("number 1 icon");
                    this.numSuccesfullClicks += 1;
                    tileArray[0, 11].setIsClicked(true);

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    // Count 2 shows the "number 2 icon" resource on this button alone.
                    this.Row0_Column11.Content = this.FindResource("number 2 icon");
                    tileArray[0, 11].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    // 3 is the top count here, meaning all three neighbours hold a bomb.
                    this.Row0_Column11.Content = this.FindResource("number 3 icon");
                    tileArray[0, 11].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }// Row0_Colum11_EventListener




        /// <summary>
        /// Tile at row 1, column 0, on the left edge with no column to its left. It has five
        /// neighbours: row 0 columns 0 and 1, row 2 columns 0 and 1, and row 1 column 1. The count
        /// branches run from 0 to 5.
        /// </summary>
        private void Row1_Column0_EventListener()
        {
            //if tile is a bomb
            if (tileArray[1, 0].getHasBomb() == true)
            {
                // The bomb image replaces this tile's content. The neighbours are not inspected at
                // all.
                this.Row1_Column0.Content = this.FindResource("clickedBomb");
                // The counter goes to zero, not down by one, so earlier safe clicks no longer
                // count toward 126.
                this.numSuccesfullClicks = 0;
                this.face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            //stops go past if tile is bomb
            if (tileArray[1, 0].getHasBomb() == false)
            {
                // The count for (1, 0) decides the branch. Each branch compares against one
                // literal value.
                int potentialBomb = checkSurroundingTiles(1, 0);
                if (potentialBomb == 0)
                {
                    // Blank: the plain opened image, then the flag and the increment for this
                    // tile.
                    this.Row1_Column0.Content = this.FindResource("clickedTile");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;


                    //checks tile next to it
                    if (tileArray[0, 0].getIsClicked() == false)
                    {
                        // Neighbours open with the image for their own count and no bomb check.
                        // This relies on a count of 0 meaning none of them holds a bomb.
                        this.Row0_Column0.Content = NeighbourContent(0, 0);
                        tileArray[0, 0].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 1].getIsClicked() == false)
                    {
                        // Up and to the right of this tile. The row 0 pair is visited first.
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        tileArray[0, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 0].getIsClicked() == false)
                    {
                        // Directly below. It is visited after both row 0 neighbours.
                        this.Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        // Down and to the right. It is visited before the neighbour on this tile's
                        // own row.
                        this.Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 1].getIsClicked() == false)
                    {
                        // The right-hand neighbour is checked last here, although it is the
                        // closest tile on the same row. Since each guard reads only its own tile,
                        // the order changes no outcome.
                        this.Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // With all five neighbours unopened, this branch adds 6 in total. A
                        // counter of 120 before the click reaches 126.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // A numbered tile opens alone, and its neighbours keep their current content
                    // and flags.
                    this.Row1_Column0.Content = this.FindResource("number 1 icon");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    // Count 2 uses the "number 2 icon" resource key.
                    this.Row1_Column0.Content = this.FindResource("number 2 icon");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    // Count 3 uses the "number 3 icon" resource key.
                    this.Row1_Column0.Content = this.FindResource("number 3 icon");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 uses the "number 4 icon" resource key.
                    this.Row1_Column0.Content = this.FindResource("number 4 icon");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    // 5 is the largest count handled here, equal to the number of neighbours this
                    // handler touches.
                    this.Row1_Column0.Content = this.FindResource("number 5 icon");
                    tileArray[1, 0].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }// Row1_Column0_EventListener


        /// <summary>
        /// Tile at row 1, column 1, the first handler here with a full ring of eight neighbours:
        /// rows 0 to 2 and columns 0 to 2, except itself. It has branches for every count from 0 to
        /// 8.
        /// </summary>
        private void Row1_Column1_EventListener()
        {
            //if tile is a bomb
            if (tileArray[1, 1].getHasBomb() == true)
            {
                // Loss handling is the same as the edge tiles: only this button's image changes
                // before the counter reset.
                this.Row1_Column1.Content = this.FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                this.face.Content = this.FindResource("deadFaceIcon");
                return;

            }

            //stops go past if tile is bomb
            if (tileArray[1, 1].getHasBomb() == false)
            {
                // The count for (1, 1) covers up to eight surrounding tiles, so there are more
                // branches than the edge handlers have.
                int potentialBomb = checkSurroundingTiles(1, 1);
                if (potentialBomb == 0)
                {
                    // Blank branch start: this tile is drawn, flagged and counted before any
                    // neighbour.
                    this.Row1_Column1.Content = this.FindResource("clickedTile");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 0].getIsClicked() == false)
                    {
                        // Tile (0, 0) is also opened by the blank branch of the row 1 column 0
                        // handler. Whichever runs first sets its flag, and the other then skips it
                        // without counting it again.
                        this.Row0_Column0.Content = NeighbourContent(0, 0);
                        tileArray[0, 0].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 1].getIsClicked() == false)
                    {
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        tileArray[0, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 2].getIsClicked() == false)
                    {
                        // Column 2 is the right edge of this tile's ring. Column 3 is not read
                        // here.
                        this.Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 0].getIsClicked() == false)
                    {
                        // The left neighbour on the same row. It is the other tile this ring
                        // shares with the row 1 column 0 handler's ring.
                        this.Row1_Column0.Content = NeighbourContent(1, 0);
                        tileArray[1, 0].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 2].getIsClicked() == false)
                    {
                        // The right neighbour, (1, 2), has its own handler further down with an
                        // eight-tile ring.
                        this.Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 0].getIsClicked() == false)
                    {
                        // The row 2 neighbours are handled last, from left to right.
                        this.Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        this.Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        // The last of the eight, down and to the right.
                        this.Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // For example, a counter of 117 plus this tile plus eight unopened
                        // neighbours reaches 126. If three were already open, it stops at 123.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // Count 1 reveals this tile alone. The rest of the ring stays as it was.
                    this.Row1_Column1.Content = this.FindResource("number 1 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    this.Row1_Column1.Content = this.FindResource("number 2 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    this.Row1_Column1.Content = this.FindResource("number 3 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 means half of the eight neighbours hold a bomb.
                    this.Row1_Column1.Content = this.FindResource("number 4 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    this.Row1_Column1.Content = this.FindResource("number 5 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 6)
                {
                    // Counts 6 to 8 exist only in the handlers with full eight-tile rings, not in
                    // the edge tiles above.
                    this.Row1_Column1.Content = this.FindResource("number 6 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 7)
                {
                    this.Row1_Column1.Content = this.FindResource("number 7 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 8)
                {
                    // Count 8: every surrounding tile holds a bomb.
                    this.Row1_Column1.Content = this.FindResource("number 8 icon");
                    tileArray[1, 1].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        // As in every numbered branch, the check follows a single increment.
                        Win();
                    }
                }
            }

        }// Row1_Column1_EventListener




        /// <summary>
        /// Tile at row 1, column 2, with an eight-tile ring over rows 0 to 2 and columns 1 to 3.
        /// The structure matches the column 1 handler, shifted one column to the right.
        /// </summary>
        private void Row1_Column2_EventListener()
        {
            //if tile is a bomb
            if (tileArray[1, 2].getHasBomb() == true)
            {
                // Bomb: image, counter reset, dead face, then exit with no count lookup.
                this.Row1_Column2.Content = this.FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                this.face.Content = this.FindResource("deadFaceIcon");
                return;

            }

            //stops go past if tile is bomb
            if (tileArray[1, 2].getHasBomb() == false)
            {
                // The count for (1, 2) picks one of nine branches, 0 to 8. Anything else leaves
                // the tile as it was.
                int potentialBomb = checkSurroundingTiles(1, 2);
                if (potentialBomb == 0)
                {
                    // The opened blank image goes on this tile before its neighbours are visited.
                    this.Row1_Column2.Content = this.FindResource("clickedTile");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 1].getIsClicked() == false)
                    {
                        // Tile (0, 1) also sits in the rings of the column 1 handler. Its clicked
                        // flag keeps it from being counted a second time.
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        tileArray[0, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 2].getIsClicked() == false)
                    {
                        this.Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        // Column 3 is the new column this ring adds compared with the column 1
                        // handler.
                        this.Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 1].getIsClicked() == false)
                    {
                        // The left neighbour, (1, 1), is itself a tile with a full eight-tile
                        // ring.
                        this.Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 3].getIsClicked() == false)
                    {
                        // The right neighbour, (1, 3).
                        this.Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        this.Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        // Directly below.
                        this.Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        // The final ring tile, down and to the right.
                        this.Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // For example, starting at 100 with (0, 1) and (1, 1) already open, this
                        // branch adds 1 for this tile plus 6 neighbours, ending at 107 without
                        // calling Win.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // Count 1: the tile is revealed with the "number 1 icon" resource, and nothing
                    // else changes.
                    this.Row1_Column2.Content = this.FindResource("number 1 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    this.Row1_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    this.Row1_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 uses the "number 4 icon" resource key.
                    this.Row1_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    this.Row1_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 6)
                {
                    // Count 6 uses the "number 6 icon" resource key.
                    this.Row1_Column2.Content = this.FindResource("number 6 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 7)
                {
                    this.Row1_Column2.Content = this.FindResource("number 7 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 8)
                {
                    // Count 8 uses the "number 8 icon" resource key, the highest in this handler.
                    this.Row1_Column2.Content = this.FindResource("number 8 icon");
                    tileArray[1, 2].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }// end Row1_Column2_EventListener


        /// <summary>
        /// Tile at row 1, column 3, with an eight-tile ring over rows 0 to 2 and columns 2 to 4.
        /// Its blank branch overlaps the column 2 handler's ring in columns 2 and 3.
        /// </summary>
        private void Row1_Column3_EventListener()
        {
            //if tile is a bomb
            if (tileArray[1, 3].getHasBomb() == true)
            {
                // This button switches to the bomb image. The rest of the board is left as it is.
                this.Row1_Column3.Content = this.FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                this.face.Content = this.FindResource("deadFaceIcon");
                return;

            }

            //stops go past if tile is bomb
            if (tileArray[1, 3].getHasBomb() == false)
            {
                // Count lookup for (1, 3). Every branch below reads this one value.
                int potentialBomb = checkSurroundingTiles(1, 3);
                if (potentialBomb == 0)
                {
                    // The blank image, flag and increment for this tile come first, as in the
                    // other handlers.
                    this.Row1_Column3.Content = this.FindResource("clickedTile");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 2].getIsClicked() == false)
                    {
                        // Tile (0, 2) also belongs to the rings of the column 1 and column 2
                        // handlers. Its flag stops it from being added again.
                        this.Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        this.Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        // Column 4 is the rightmost column this ring reaches.
                        this.Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 2].getIsClicked() == false)
                    {
                        this.Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 4].getIsClicked() == false)
                    {
                        // The right neighbour, (1, 4), is the tile the next handler reacts to.
                        this.Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        this.Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        this.Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        // The last neighbour, down and to the right.
                        this.Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // For example, a counter of 117 reaches 126 only if all eight neighbours
                        // were still unopened. Any neighbour already open leaves it short.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // Count 1: only this tile is opened.
                    this.Row1_Column3.Content = this.FindResource("number 1 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    this.Row1_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    this.Row1_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 uses the "number 4 icon" resource key.
                    this.Row1_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    this.Row1_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 6)
                {
                    // Count 6 uses the "number 6 icon" resource key.
                    this.Row1_Column3.Content = this.FindResource("number 6 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 7)
                {
                    this.Row1_Column3.Content = this.FindResource("number 7 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 8)
                {
                    // Count 8 means every neighbour holds a bomb, and the tile shows "number 8
                    // icon".
                    this.Row1_Column3.Content = this.FindResource("number 8 icon");
                    tileArray[1, 3].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }

        }// Row1_Column3_EventListener


        /// <summary>
        /// Tile at row 1, column 4, with an eight-tile ring over rows 0 to 2 and columns 3 to 5. It
        /// is built the same way as the column 3 handler, one column further right.
        /// </summary>
        private void Row1_Column4_EventListener()
        {
            //if tile is a bomb
            if (tileArray[1, 4].getHasBomb() == true)
            {
                // Loss: bomb image on this button, then the counter reset and the dead face.
                this.Row1_Column4.Content = this.FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // The face changes through its own resource, independent of the tile image above.
                this.face.Content = this.FindResource("deadFaceIcon");
                return;

            }

            //stops go past if tile is bomb
            if (tileArray[1, 4].getHasBomb() == false)
            {
                // The count for (1, 4) decides which of the nine branches runs.
                int potentialBomb = checkSurroundingTiles(1, 4);
                if (potentialBomb == 0)
                {
                    // Blank: this tile opens with the plain image before its neighbours.
                    this.Row1_Column4.Content = this.FindResource("clickedTile");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //checks tile next to it
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        // Tile (0, 3) also falls in the rings of the column 2 and column 3
                        // handlers. Its flag keeps it from being counted twice.
                        this.Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        this.Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        // Column 5 is the new column this ring reaches.
                        this.Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 3].getIsClicked() == false)
                    {
                        this.Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[1, 5].getIsClicked() == false)
                    {
                        // The right neighbour, (1, 5).
                        this.Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        this.Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        this.Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //checks tile next to it
                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        // The final neighbour, down and to the right, closes the ring.
                        this.Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        this.numSuccesfullClicks += 1;
                    }

                    //win statement
                    if (this.numSuccesfullClicks == 126)
                    {
                        // All of this click's opens land before this check: this tile, eight
                        // neighbours and what a blank neighbour opens in turn.
                        Win();
                    }
                }
                else if (potentialBomb == 1)
                {
                    // Count 1: this branch increments before setting the flag. Both happen before
                    // the win check.
                    this.Row1_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 2)
                {
                    this.Row1_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 3)
                {
                    this.Row1_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 4)
                {
                    // Count 4 uses the "number 4 icon" resource key.
                    this.Row1_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 5)
                {
                    this.Row1_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 6)
                {
                    // Count 6 uses the "number 6 icon" resource key.
                    this.Row1_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 7)
                {
                    this.Row1_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (potentialBomb == 8)
                {
                    // Count 8, the last branch: all eight neighbours hold a bomb.
                    this.Row1_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[1, 4].setIsClicked(true);
                    this.numSuccesfullClicks += 1;

                    //win statement 
                    if (this.numSuccesfullClicks == 126)
                    {
                        // A single increment, so a counter of 125 before this click reaches 126
                        // and calls Win.
                        Win();
                    }
                }
            }

        }// Row1_Column4_EventListener






    }// Difficult

}
