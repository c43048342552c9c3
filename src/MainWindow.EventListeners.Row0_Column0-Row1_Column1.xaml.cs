/*
 * Handles presses on the tiles of row 0, columns 0 to 7, and of row 1, columns 0 and 1, with one
 * private method per tile. A handler reads the tile's state from tileArray and asks
 * checkSurroundingTiles for its neighbour count. It then swaps the button's Content for an image
 * resource chosen by that count, marks the tile clicked and raises numSuccesfullClicks, a counter
 * that all the handlers share. A count of zero also opens each unclicked neighbour through
 * NeighbourContent, and every reveal path ends with a test that calls Win when the counter equals
 * 54. From Row0_Column2 on, each handler first tests getHasBomb; a bomb shows clickedBomb, sets
 * the counter to 0 and puts deadFaceIcon on face.
 */
using System.Linq.Expressions;
using System.Media;
using System.Windows;
using System.Windows.Threading;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Handles a press on the tile at row 0, column 0. Unlike the handlers from Row0_Column2
        /// on, it has no getHasBomb test and goes straight to checkSurroundingTiles. Branches exist
        /// only for counts 0 to 3. Any other value matches none of them, so the tile keeps its
        /// content, stays unclicked and the counter does not move.
        /// </summary>
        private void Row0_Column0_EventListener()
        {
            // The result picks exactly one branch of the if-else chain below, and each branch keys
            // its image on this value: a count of 1 selects the resource named number 1 icon, and
            // so on up the chain.
            int number = checkSurroundingTiles(0, 0);

            if (number == 0)
            {
                // FindResource looks the key up through this window's resource scopes and throws
                // ResourceNotFoundException if no resource carries that key. A missing image key
                // therefore stops the handler before it has flagged the tile or raised the
                // counter.
                this.Row0_Column0.Content = FindResource("clickedTile");
                // The pressed tile is flagged before the neighbour checks run, so any getIsClicked
                // test on [0,0] made later in this press reads true.
                this.tileArray[0, 0].setIsClicked(true);
                // This increment counts the pressed tile, and each neighbour opened below adds one
                // more. With none of the three neighbours open beforehand, this method's own
                // increments total 4, taking a counter of 10 to 14.
                numSuccesfullClicks++;

                // A neighbour is revealed and counted only while it is not yet clicked. A tile
                // uncovered earlier, by hand or by another cascade, never adds to the counter
                // twice. Neighbours get the image for their own count, and a blank one is expanded
                // in turn, so the whole blank area around this tile is uncovered.
                if(this.tileArray[0,1].getIsClicked()== false)
                {
                    // NeighbourContent runs before [0,1] is flagged, so while it executes that
                    // tile still reads as unclicked. The flag and the increment follow once the
                    // content has been set.
                    this.Row0_Column1.Content = NeighbourContent(0, 1);
                    this.tileArray[0, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                // Each check stands alone, so neighbours opened earlier are skipped one by one.
                // For example, with [0,1] already open and [1,0], [1,1] closed, the counter goes
                // from 10 to 11 for the tile, the first check adds nothing, and this check and the
                // next bring it to 13.
                if (this.tileArray[1, 0].getIsClicked() == false)
                {
                    this.Row1_Column0.Content = NeighbourContent(1, 0);
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                // [1,1] is the diagonal neighbour and the last of the three the corner has. No
                // check from this tile reaches outside rows 0 to 1 or columns 0 to 1.
                if (this.tileArray[1, 1].getIsClicked() == false)
                {
                    this.Row1_Column1.Content = NeighbourContent(1, 1);
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                // The win test comes after all the neighbour checks, so it sees the total for the
                // whole press. It compares for equality and fires only when the counter stands at
                // exactly 54 at this point. From 50 with all three neighbours closed, this
                // method's increments give 54 and Win is called.
                if(this.numSuccesfullClicks == 54)
                {
                    Win();
                }


            } else if(number == 1)
            {
                // A count of 1 opens only the pressed tile, so the counter moves by exactly one.
                // Win is reached only if the counter stood at 53 before the press.
                this.Row0_Column0.Content = FindResource("number 1 icon");
                this.tileArray[0, 0].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }else if(number == 2)
            {
                // The numbered branches differ only in the resource key. Each one marks the tile,
                // adds one and repeats the win test, since a single numbered reveal can also be
                // the last one needed.
                this.Row0_Column0.Content = FindResource("number 2 icon");
                this.tileArray[0, 0].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
            else if(number == 3)
            {
                // 3 is the highest count this handler matches, the same as the number of
                // neighbours its zero branch checks.
                this.Row0_Column0.Content = FindResource("number 3 icon");
                this.tileArray[0, 0].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
        }

        /// <summary>
        /// Handles a press on row 0, column 1. Like the corner handler, it has no bomb branch. Its
        /// zero branch checks five neighbours: [0,0], [0,2], [1,0], [1,1] and [1,2]. Counts 0 to 5
        /// are matched, and any other count leaves the tile and the counter unchanged.
        /// </summary>
        private void Row0_Column1_EventListener()
        {
            int number = checkSurroundingTiles(0, 1);

            if (number == 0)
            {
                // A zero count shows the plain clickedTile image instead of a number. It then
                // opens the neighbours below in this order: left, right, below-left, below and
                // below-right.
                this.Row0_Column1.Content = FindResource("clickedTile");
                this.tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                // [0,0] is skipped when it is already clicked, so a tile opened by its own handler
                // is not counted a second time from here.
                if (this.tileArray[0, 0].getIsClicked() == false)
                {
                    this.Row0_Column0.Content = NeighbourContent(0, 0);
                    this.tileArray[0, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // No getHasBomb test is made on [0,2] here. Whatever NeighbourContent returns is
                // shown, and the tile is marked clicked and counted.
                if (this.tileArray[0, 2].getIsClicked() == false)
                {
                    this.Row0_Column2.Content = NeighbourContent(0, 2);
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                // The lower-row neighbours are checked after the top-row ones. Each check reads
                // and writes only its own tile's flag and the shared counter.
                if (this.tileArray[1, 0].getIsClicked() == false)
                {
                    this.Row1_Column0.Content = NeighbourContent(1, 0);
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                if (this.tileArray[1, 1].getIsClicked() == false)
                {
                    this.Row1_Column1.Content = NeighbourContent(1, 1);
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // [1,2] closes the ring of five. With all five closed beforehand, this method's
                // own increments add 6, so a counter of 20 becomes 26.
                if (this.tileArray[1, 2].getIsClicked() == false)
                {
                    this.Row1_Column2.Content = NeighbourContent(1, 2);
                    this.tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                }

                // From 48 with all five neighbours closed, this method's increments reach 54 here
                // and Win is called.
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }

            }
            else if (number == 1)
            {
                this.Row0_Column1.Content = FindResource("number 1 icon");
                // This branch raises the counter before flagging the tile, the reverse of the
                // branches below. Nothing between the two steps reads either value, so the order
                // makes no difference.
                this.numSuccesfullClicks++;
                this.tileArray[0, 1].setIsClicked(true);
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
            else if (number == 2)
            {
                this.Row0_Column1.Content = FindResource("number 2 icon");
                this.tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
            else if (number == 3)
            {
                this.Row0_Column1.Content = FindResource("number 3 icon");
                this.tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
            else if (number == 4)
            {
                // Counts 4 and 5 appear here but not in the corner handler, because this tile's
                // zero branch checks five neighbours instead of three.
                this.Row0_Column1.Content = FindResource("number 4 icon");
                this.tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
            else if (number == 5)
            {
                // The last branch of the chain; a count of 6 or more matches nothing here and
                // leaves the tile closed.
                this.Row0_Column1.Content = FindResource("number 5 icon");
                this.tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (this.numSuccesfullClicks == 54)
                {
                    Win();
                }
            }
        }

        /// <summary>
        /// Handles a press on row 0, column 2, the first handler in this file to test getHasBomb
        /// before counting. The bomb test and its negation read the same flag, so for a given flag
        /// value only one body runs, and the neighbour count is never computed for a bomb tile.
        /// </summary>
        private void Row0_Column2_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 2].getHasBomb())
            {
                // The bomb image replaces the content, but setIsClicked is not called here. This
                // tile therefore still reads as unclicked to every later getIsClicked check, such
                // as the neighbour checks of an adjacent blank tile.
                this.Row0_Column2.Content = FindResource("clickedBomb");
                // The shared counter is set to 0, so reveals made before the loss no longer count
                // toward the 54 that Win needs. A counter of 30 becomes 0, and a later safe press
                // would start again at 1. No win test follows in this branch.
                this.numSuccesfullClicks = 0;
               // Losing mechanism
               this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 2].getHasBomb())
            {
                // Reached only for a tile without a bomb. The neighbour count then chooses between
                // the blank image with neighbour opening and one of the numbered icons.
                int number = checkSurroundingTiles(0, 2);

                if (number == 0)
                {
                    this.Row0_Column2.Content = FindResource("clickedTile");
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The five checks cover [0,1], [0,3], [1,1], [1,2] and [1,3], the tiles beside
                    // and below this one. There is no row above to check.
                    if (this.tileArray[0, 1].getIsClicked() == false)
                    {
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        this.tileArray[0, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[0, 3].getIsClicked() == false)
                    {
                        this.Row0_Column3.Content = NeighbourContent(0, 3);
                        this.tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Each neighbour's content comes from NeighbourContent called with that
                    // neighbour's own coordinates, here (1, 1), so the image depends on that tile
                    // and not on the pressed one.
                    if (this.tileArray[1, 1].getIsClicked() == false)
                    {
                        this.Row1_Column1.Content = NeighbourContent(1, 1);
                        this.tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 2].getIsClicked() == false)
                    {
                        this.Row1_Column2.Content = NeighbourContent(1, 2);
                        this.tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 3].getIsClicked() == false)
                    {
                        this.Row1_Column3.Content = NeighbourContent(1, 3);
                        this.tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // From 48 with all five neighbours closed, this method's increments add 6 and
                    // reach 54, which calls Win. With two of them already open, the same press
                    // adds 4 instead and stops at 52.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    this.Row0_Column2.Content = FindResource("number 1 icon");
                    // As in the column 1 handler, the count of 1 raises the counter before the
                    // flag is set.
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 2].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    // Counts 2 to 5 share one shape: look up the image by key, flag the tile,
                    // increment the counter and run the win test. Only the key differs.
                    this.Row0_Column2.Content = FindResource("number 2 icon");
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column2.Content = FindResource("number 3 icon");
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row0_Column2.Content = FindResource("number 4 icon");
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    // 5 ends the chain for this tile; any larger count leaves the content, the
                    // flag and the counter as they were.
                    this.Row0_Column2.Content = FindResource("number 5 icon");
                    this.tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 0, column 3. It follows the same steps as the column 2 handler,
        /// shifted one column right, so its zero branch checks [0,2], [0,4], [1,2], [1,3] and
        /// [1,4].
        /// </summary>
        private void Row0_Column3_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 3].getHasBomb())
            {
                this.Row0_Column3.Content = FindResource("clickedBomb");
                // Losing resets the counter but leaves the flags of tiles already opened as they
                // are. Those tiles are still skipped by later neighbour checks, so they are not
                // counted again after the reset.
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 3].getHasBomb())
            {
                int number = checkSurroundingTiles(0, 3);

                // A zero press reveals the pressed tile and its five neighbours here, and a blank
                // neighbour reveals its own in turn. Each of them moves the counter by one.
                if (number == 0)
                {
                    this.Row0_Column3.Content = FindResource("clickedTile");
                    this.tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    // For example, with [0,2] and [1,3] already open and the rest closed, the
                    // counter goes from 12 to 13 for the tile, then to 14 for [0,4], 15 for [1,2]
                    // and 16 for [1,4].
                    if (this.tileArray[0, 2].getIsClicked() == false)
                    {
                        this.Row0_Column2.Content = NeighbourContent(0, 2);
                        this.tileArray[0, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[0, 4].getIsClicked() == false)
                    {
                        this.Row0_Column4.Content = NeighbourContent(0, 4);
                        this.tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 2].getIsClicked() == false)
                    {
                        this.Row1_Column2.Content = NeighbourContent(1, 2);
                        this.tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 3].getIsClicked() == false)
                    {
                        this.Row1_Column3.Content = NeighbourContent(1, 3);
                        this.tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 4].getIsClicked() == false)
                    {
                        this.Row1_Column4.Content = NeighbourContent(1, 4);
                        this.tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The win test runs once, after all five neighbour checks, on the counter as
                    // it stands after the whole press.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    // Here too the count of 1 increments before flagging; the two steps are
                    // independent, so their order has no effect.
                    this.Row0_Column3.Content = FindResource("number 1 icon");
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 3].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row0_Column3.Content = FindResource("number 2 icon");
                    this.tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column3.Content = FindResource("number 3 icon");
                    this.tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row0_Column3.Content = FindResource("number 4 icon");
                    this.tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    // The highest count this handler matches; a 6 or more falls through every
                    // branch.
                    this.Row0_Column3.Content = FindResource("number 5 icon");
                    this.tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 0, column 4. Its zero branch checks [0,3], [0,5], [1,3], [1,4]
        /// and [1,5], and its bomb and number branches follow the same steps as the column 2
        /// handler.
        /// </summary>
        private void Row0_Column4_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 4].getHasBomb())
            {
                // With a bomb here the content becomes the clickedBomb image, and the second if,
                // which tests the negated flag, is skipped.
                this.Row0_Column4.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 4].getHasBomb())
            {
                // checkSurroundingTiles receives this tile's own row and column. Its result picks
                // one branch, and counts 0 to 5 are matched.
                int number = checkSurroundingTiles(0, 4);

                if (number == 0)
                {
                    this.Row0_Column4.Content = FindResource("clickedTile");
                    this.tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The left neighbour [0,3] is opened only if not yet clicked; if the player
                    // pressed it earlier, it is neither redrawn nor recounted.
                    if (this.tileArray[0, 3].getIsClicked() == false)
                    {
                        this.Row0_Column3.Content = NeighbourContent(0, 3);
                        this.tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[0, 5].getIsClicked() == false)
                    {
                        this.Row0_Column5.Content = NeighbourContent(0, 5);
                        this.tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 3].getIsClicked() == false)
                    {
                        this.Row1_Column3.Content = NeighbourContent(1, 3);
                        this.tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 4].getIsClicked() == false)
                    {
                        this.Row1_Column4.Content = NeighbourContent(1, 4);
                        this.tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // [1,5] is the last of the five; with all of them closed, this method's
                    // increments take a counter of 30 to 36.
                    if (this.tileArray[1, 5].getIsClicked() == false)
                    {
                        this.Row1_Column5.Content = NeighbourContent(1, 5);
                        this.tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Equality with 54 is tested only after the last neighbour check.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    // A numbered reveal never touches the neighbours; only the pressed tile
                    // changes.
                    this.Row0_Column4.Content = FindResource("number 1 icon");
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 4].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row0_Column4.Content = FindResource("number 2 icon");
                    this.tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column4.Content = FindResource("number 3 icon");
                    this.tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row0_Column4.Content = FindResource("number 4 icon");
                    this.tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    this.Row0_Column4.Content = FindResource("number 5 icon");
                    this.tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 0, column 5. Its zero branch checks [0,4], [0,6], [1,4], [1,5]
        /// and [1,6], and counts 0 to 5 are matched.
        /// </summary>
        private void Row0_Column5_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 5].getHasBomb())
            {
                this.Row0_Column5.Content = FindResource("clickedBomb");
                // Any reveals counted before this loss are discarded: 41, for example, becomes 0.
                // The face element is then given deadFaceIcon.
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 5].getHasBomb())
            {
                // Computed only once the bomb test above has failed.
                int number = checkSurroundingTiles(0, 5);

                if (number == 0)
                {
                    this.Row0_Column5.Content = FindResource("clickedTile");
                    this.tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.tileArray[0, 4].getIsClicked() == false)
                    {
                        this.Row0_Column4.Content = NeighbourContent(0, 4);
                        this.tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[0, 6].getIsClicked() == false)
                    {
                        this.Row0_Column6.Content = NeighbourContent(0, 6);
                        this.tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 4].getIsClicked() == false)
                    {
                        this.Row1_Column4.Content = NeighbourContent(1, 4);
                        this.tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 5].getIsClicked() == false)
                    {
                        this.Row1_Column5.Content = NeighbourContent(1, 5);
                        this.tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The below-right neighbour [1,6] is checked last. With only it still closed,
                    // this method adds 2 in all: 1 for the tile and 1 for [1,6].
                    if (this.tileArray[1, 6].getIsClicked() == false)
                    {
                        this.Row1_Column6.Content = NeighbourContent(1, 6);
                        this.tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // From 48 with all five neighbours closed, the press reaches 54 here and calls
                    // Win.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    this.Row0_Column5.Content = FindResource("number 1 icon");
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 5].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row0_Column5.Content = FindResource("number 2 icon");
                    this.tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column5.Content = FindResource("number 3 icon");
                    this.tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row0_Column5.Content = FindResource("number 4 icon");
                    this.tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    this.Row0_Column5.Content = FindResource("number 5 icon");
                    this.tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 0, column 6. Its zero branch checks [0,5], [0,7], [1,5], [1,6]
        /// and [1,7], the last full ring of five on the top row in this file.
        /// </summary>
        private void Row0_Column6_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 6].getHasBomb())
            {
                this.Row0_Column6.Content = FindResource("clickedBomb");
                // Resetting to 0 here affects every handler, since they all raise and test the
                // same counter.
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 6].getHasBomb())
            {
                int number = checkSurroundingTiles(0, 6);

                if (number == 0)
                {
                    this.Row0_Column6.Content = FindResource("clickedTile");
                    this.tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.tileArray[0, 5].getIsClicked() == false)
                    {
                        this.Row0_Column5.Content = NeighbourContent(0, 5);
                        this.tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // [0,7] is the rightmost top-row tile with a handler in this file, and it is
                    // opened from here only if it is not yet clicked.
                    if (this.tileArray[0, 7].getIsClicked() == false)
                    {
                        this.Row0_Column7.Content = NeighbourContent(0, 7);
                        this.tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 5].getIsClicked() == false)
                    {
                        this.Row1_Column5.Content = NeighbourContent(1, 5);
                        this.tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 6].getIsClicked() == false)
                    {
                        this.Row1_Column6.Content = NeighbourContent(1, 6);
                        this.tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 7].getIsClicked() == false)
                    {
                        this.Row1_Column7.Content = NeighbourContent(1, 7);
                        this.tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // With [0,5] and [0,7] open and the three below closed, this method adds 4, so
                    // 50 becomes 54 and Win is called.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    this.Row0_Column6.Content = FindResource("number 1 icon");
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 6].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row0_Column6.Content = FindResource("number 2 icon");
                    this.tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column6.Content = FindResource("number 3 icon");
                    this.tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row0_Column6.Content = FindResource("number 4 icon");
                    this.tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    this.Row0_Column6.Content = FindResource("number 5 icon");
                    this.tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 0, column 7. Its zero branch checks [0,6], [1,6] and [1,7], with
        /// none to the right. Its number branches stop at 4, so a count of 5 or more matches no
        /// branch and changes nothing.
        /// </summary>
        private void Row0_Column7_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[0, 7].getHasBomb())
            {
                this.Row0_Column7.Content = FindResource("clickedBomb");
                // As in the other bomb branches, the tile is not flagged as clicked.
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[0, 7].getHasBomb())
            {
                int number = checkSurroundingTiles(0, 7);

                if (number == 0)
                {
                    // The blank image and the flag are set before the three neighbour checks that
                    // follow.
                    this.Row0_Column7.Content = FindResource("clickedTile");
                    this.tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Only three neighbour checks are made, so a zero press here adds at most four
                    // to the counter, plus what a blank neighbour opens in turn.
                    if (this.tileArray[0, 6].getIsClicked() == false)
                    {
                        this.Row0_Column6.Content = NeighbourContent(0, 6);
                        this.tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 6].getIsClicked() == false)
                    {
                        this.Row1_Column6.Content = NeighbourContent(1, 6);
                        this.tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 7].getIsClicked() == false)
                    {
                        this.Row1_Column7.Content = NeighbourContent(1, 7);
                        this.tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // With all three neighbours closed, this method's increments add 4, so 50
                    // reaches 54 and calls Win.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    this.Row0_Column7.Content = FindResource("number 1 icon");
                    this.numSuccesfullClicks++;
                    this.tileArray[0, 7].setIsClicked(true);
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row0_Column7.Content = FindResource("number 2 icon");
                    this.tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row0_Column7.Content = FindResource("number 3 icon");
                    this.tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    // 4 is the last count matched by this handler.
                    this.Row0_Column7.Content = FindResource("number 4 icon");
                    this.tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                

            }

        }

        /// <summary>
        /// Handles a press on row 1, column 0, the first second-row tile in this file. Its zero
        /// branch checks [0,0], [0,1], [2,0], [2,1] and then [1,1], and counts 0 to 5 are matched.
        /// </summary>
        private void Row1_Column0_EventListener()
        {
            // if it has a bomb
            if (this.tileArray[1, 0].getHasBomb())
            {
                this.Row1_Column0.Content = FindResource("clickedBomb");
                // The counter drops to 0, as in every bomb branch here, and the tile keeps its
                // unclicked flag.
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[1, 0].getHasBomb())
            {
                // The bomb test above has failed, so the count is taken for row 1, column 0.
                int number = checkSurroundingTiles(1, 0);

                if (number == 0)
                {
                    this.Row1_Column0.Content = FindResource("clickedTile");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The row above comes first: [0,0], then [0,1].
                    if (this.tileArray[0, 0].getIsClicked() == false)
                    {
                        this.Row0_Column0.Content = NeighbourContent(0, 0);
                        this.tileArray[0, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[0, 1].getIsClicked() == false)
                    {
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        this.tileArray[0, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 2 neighbours are opened from here through their own Row2 controls and
                    // tileArray entries, even though no handler for them appears in this file.
                    if (this.tileArray[2, 0].getIsClicked() == false)
                    {
                        this.Row2_Column0.Content = NeighbourContent(2, 0);
                        this.tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[2, 1].getIsClicked() == false)
                    {
                        this.Row2_Column1.Content = NeighbourContent(2, 1);
                        this.tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // [1,1], the tile to the right, is checked last, after both outer rows.
                    if (this.tileArray[1, 1].getIsClicked() == false)
                    {
                        this.Row1_Column1.Content = NeighbourContent(1, 1);
                        this.tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // From 48 with all five neighbours closed, the press adds 6 and Win is called.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    // From here on, the number branches flag the tile before raising the counter.
                    this.Row1_Column0.Content = FindResource("number 1 icon");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row1_Column0.Content = FindResource("number 2 icon");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row1_Column0.Content = FindResource("number 3 icon");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row1_Column0.Content = FindResource("number 4 icon");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    this.Row1_Column0.Content = FindResource("number 5 icon");
                    this.tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }

        /// <summary>
        /// Handles a press on row 1, column 1, the only tile in this file with neighbours on every
        /// side. Its zero branch checks all eight, and it is the only handler here with branches
        /// for counts 6, 7 and 8.
        /// </summary>
        private void Row1_Column1_EventListener()
        {

            // if it has a bomb
            if (this.tileArray[1, 1].getHasBomb())
            {
                // The bomb image is shown, the counter drops to 0, and the tile stays unflagged.
                this.Row1_Column1.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // Losing mechanism
                this.face.Content = FindResource("deadFaceIcon");
            }
            // if it does not have a bomb
            if (!this.tileArray[1, 1].getHasBomb())
            {
                // The count is taken only for a tile without a bomb, and any value from 0 to 8 is
                // matched below.
                int number = checkSurroundingTiles(1, 1);

                if (number == 0)
                {
                    // A zero press here adds the tile itself and up to eight unclicked neighbours,
                    // plus what a blank neighbour opens in turn. For example, 45 becomes 54 and
                    // triggers Win in one press.
                    this.Row1_Column1.Content = FindResource("clickedTile");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The checks run row by row: [0,0], [0,1] and [0,2], then [1,0] and [1,2],
                    // then [2,0], [2,1] and [2,2].
                    if (this.tileArray[0, 0].getIsClicked() == false)
                    {
                        this.Row0_Column0.Content = NeighbourContent(0, 0);
                        this.tileArray[0, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[0, 1].getIsClicked() == false)
                    {
                        this.Row0_Column1.Content = NeighbourContent(0, 1);
                        this.tileArray[0, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[0, 2].getIsClicked() == false)
                    {
                        this.Row0_Column2.Content = NeighbourContent(0, 2);
                        this.tileArray[0, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[1, 0].getIsClicked() == false)
                    {
                        // The left neighbour [1,0] may already be open from its own handler, in
                        // which case it is skipped and not recounted.
                        this.Row1_Column0.Content = NeighbourContent(1, 0);
                        this.tileArray[1, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[1, 2].getIsClicked() == false)
                    {
                        this.Row1_Column2.Content = NeighbourContent(1, 2);
                        this.tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (this.tileArray[2, 0].getIsClicked() == false)
                    {
                        this.Row2_Column0.Content = NeighbourContent(2, 0);
                        this.tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (this.tileArray[2, 1].getIsClicked() == false)
                    {
                        this.Row2_Column1.Content = NeighbourContent(2, 1);
                        this.tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // [2,2] is the last check; with every neighbour closed, this method's
                    // increments total 9.
                    if (this.tileArray[2, 2].getIsClicked() == false)
                    {
                        this.Row2_Column2.Content = NeighbourContent(2, 2);
                        this.tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // With some neighbours already open the press adds less. With three open, this
                    // method adds 1 + 5 = 6, so the counter must stand at 48 beforehand to reach
                    // 54 here.
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 1)
                {
                    // A count of 1 changes only this tile and adds exactly one to the counter.
                    this.Row1_Column1.Content = FindResource("number 1 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 2)
                {
                    this.Row1_Column1.Content = FindResource("number 2 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 3)
                {
                    this.Row1_Column1.Content = FindResource("number 3 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 4)
                {
                    this.Row1_Column1.Content = FindResource("number 4 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 5)
                {
                    this.Row1_Column1.Content = FindResource("number 5 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 6)
                {
                    // Counts of 6 and above are matched only in this handler; the others end their
                    // chains at 3, 4 or 5.
                    this.Row1_Column1.Content = FindResource("number 6 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 7)
                {
                    this.Row1_Column1.Content = FindResource("number 7 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (number == 8)
                {
                    // 8 is the largest count in this file and ends the chain. Any other value
                    // leaves the tile and the counter unchanged.
                    this.Row1_Column1.Content = FindResource("number 8 icon");
                    this.tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (this.numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }
    }
}
