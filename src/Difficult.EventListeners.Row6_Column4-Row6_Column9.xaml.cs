/*
 * Handles a click on each of the six tiles in row 6, columns 4 through 9, of the Difficult
 * window's grid, with one parameterless method per tile. Each method reads the tile's bomb flag
 * from tileArray. A bomb shows the clicked-bomb image, resets the shared numSuccesfullClicks
 * counter to 0 and switches the face button to the dead icon. A safe tile asks
 * checkSurroundingTiles for a count and shows the matching image, marks itself clicked and adds
 * one to the counter; a count of zero also opens, marks and counts each of its eight surrounding
 * tiles that is not yet clicked. Every safe path then calls Win when the counter equals exactly
 * 126.
 */
using System.CodeDom;
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    using System.Windows;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// A class that creates the "difficult" Minesweeper grid
    /// </summary>
    public partial class Difficult : Window
    {
        //*************************************
        // Below are all the event listeners for each button on the minesweeper grid. 
        // They click the adjacent tiles when a user clicks on
        // a tile that doesn't have a bomb next to it.
        //*************************************
        
        private void Row6_Column4_EventListener()
        {
            // Handles a click on the tile at row 6, column 4, whose button is Row6_Column4.
            // Nothing is returned: every effect is a change to a button's Content, to a tile's
            // isClicked flag in tileArray, to numSuccesfullClicks or to the face button. The two
            // outer tests are complements of each other, so each call takes exactly one of them.
            if (tileArray[6, 4].getHasBomb())
            {
                // FindResource looks the key up through the window's resources and throws
                // ResourceNotFoundException when the key is missing, rather than returning null.
                // Each key used in this file has to be defined for a handler to finish.
                Row6_Column4.Content = FindResource("clickedBomb");
                // The counter is shared by every tile handler in the window, so this wipes out all
                // progress counted so far; a later win needs 126 fresh successful clicks counted
                // up from 0.
                numSuccesfullClicks = 0;
                // Only three things change in this branch: the tile's image, the counter and the
                // face. The tile's entry in tileArray is left as it was.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 4].getHasBomb())
            {
                // The count is fetched once for this tile's own row and column, then compared
                // against 0 through 8 in order, so at most one branch runs. A value outside 0 to 8
                // matches none of them, and then the tile keeps its image and the counter does not
                // move.
                int surroundingBombs = checkSurroundingTiles(6, 4);
                if (surroundingBombs == 0)
                {

                    // The zero branch shows the plain clicked image instead of a number. It is the
                    // only branch that also opens neighbours.
                    Row6_Column4.Content = FindResource("clickedTile");
                    // Marking the tile lets any later handler whose neighbour list includes (6,
                    // 4), such as the ones for (6, 5) or row 5 and 7 tiles, skip it instead of
                    // counting it a second time.
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    
                    // The neighbours are rows 5 to 7 and columns 3 to 5, without (6, 4) itself,
                    // taken row by row. Each one is guarded by its own isClicked flag, so a tile
                    // that is already open keeps its image and adds nothing. With the counter at
                    // 100 and all eight neighbours unopened, this branch ends at 100 + 1 + 8 =
                    // 109.
                    if (!tileArray[5, 3].getIsClicked())
                    {
                        // The neighbour's image comes from NeighbourContent for that neighbour's
                        // own row and column, not from this tile's count, so each opened neighbour
                        // can show a different picture.
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        // The flag is set straight after the image so the two stay in step. This
                        // handler does not call the neighbour's own event listener: the neighbour
                        // is opened, marked and counted right here.
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // The directly upper neighbour, column 4, comes second. The order of these
                    // eight blocks does not change the final count, because each block reads and
                    // writes only its own cell.
                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Row 6 contributes just two neighbours, columns 3 and 5, because the centre
                    // (6, 4) is left out of its own list.
                    if (!tileArray[6, 3].getIsClicked())
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 5].getIsClicked())
                    {
                        // (6, 5) is also a tile with its own handler in this file. Once it is
                        // marked here, that handler's neighbour blocks and those of other handlers
                        // see it as open.
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Row 7 uses the same columns 3 to 5 as row 5. Its guards read cells that
                    // handlers for row 7 tiles may already have set.
                    if (!tileArray[7, 3].getIsClicked())
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 4].getIsClicked())
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 5].getIsClicked())
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // This is checked once, after every increment in this branch, because one
                    // click here can add nine or more. For example, a count of 117 plus this tile
                    // and eight unopened neighbours gives 126 and wins. The test is for equality,
                    // so only a count that lands on exactly 126 calls Win.
                    if (numSuccesfullClicks == 126)
                    {
                        // Win is reached from this branch only after all eight guarded neighbours
                        // are done, so the test sees the counter's final value for this click.
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // A count from 1 to 8 shows that number's image and opens nothing else. The
                    // resource keys follow the pattern "number N icon", where N is the count.
                    Row6_Column4.Content = FindResource("number 1 icon");
                    tileArray[6, 4].setIsClicked(true);
                    // A numbered click adds exactly one. Starting from 125, this line makes the
                    // counter 126, and the test below calls Win.
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 2)
                {
                    // Each numbered branch repeats the same three steps and the same test. A
                    // change to how a number is shown, counted or checked has to be made in all
                    // eight branches of all six handlers.
                    Row6_Column4.Content = FindResource("number 2 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 3)
                {
                    Row6_Column4.Content = FindResource("number 3 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (surroundingBombs == 4)
                {
                    // As in every numbered branch, the tile is marked clicked here too. Neighbour
                    // blocks in other handlers then skip it and keep its number image.
                    Row6_Column4.Content = FindResource("number 4 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 5)
                {
                    Row6_Column4.Content = FindResource("number 5 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 6)
                {
                    // Only the resource key differs from the neighbouring branches. The counter
                    // step and the win test are the same.
                    Row6_Column4.Content = FindResource("number 6 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                              
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 7)
                {
                    Row6_Column4.Content = FindResource("number 7 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 8)
                {
                    // This is the last value in the chain. No branch follows it, so a count above
                    // 8 falls through without any effect.
                    Row6_Column4.Content = FindResource("number 8 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
            }

        }


        /// <summary>
        /// Handles a click on (6, 5) with the same steps as the (6, 4) handler. Only the tile, its
        /// button Row6_Column5 and its neighbour block are different. Its neighbours are rows 5 to
        /// 7 and columns 4 to 6, so (6, 4) appears among them.
        /// </summary>
        private void Row6_Column5_EventListener()
        {
            if (tileArray[6, 5].getHasBomb())
            {
                Row6_Column5.Content = FindResource("clickedBomb");
                // A bomb here resets progress counted by any handler, including neighbours that
                // other handlers opened, because numSuccesfullClicks is a single field of the
                // window.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 5].getHasBomb())
            {
                // The row and column passed here must match this tile. Passing another cell's
                // position would show that cell's count on this button.
                int surroundingBombs = checkSurroundingTiles(6, 5);
                if (surroundingBombs == 0)
                {

                    // The clicked image, the flag and the counter step all come before the
                    // neighbour blocks, just as in the other handlers.
                    Row6_Column5.Content = FindResource("clickedTile");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // Columns 4 to 6 overlap the columns of the (6, 4) and (6, 6) handlers. For
                    // example, if (6, 6) was a blank and was clicked first, then (5, 5), (6, 5)
                    // wait no—(5, 5) and (7, 5) are already open here, and their blocks add
                    // nothing.
                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (6, 4) is the tile to the left. If it was already opened, for example by its
                    // own handler, its image is kept and it is not counted again.
                    if (!tileArray[6, 4].getIsClicked())
                    {
                        // Assigning to Row6_Column4 writes to the same button as the (6, 4)
                        // handler does, so the player sees the image from the last assignment.
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[6, 6].getIsClicked())
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 4].getIsClicked())
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 5].getIsClicked())
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 6].getIsClicked())
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // The test compares the whole shared counter. Tiles counted by earlier clicks
                    // in any handler count toward the 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // For a nonzero count the neighbour blocks are skipped entirely, so the
                    // unopened tiles around it stay as they were.
                    Row6_Column5.Content = FindResource("number 1 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
              
                else if (surroundingBombs == 2)
                {
                    // The two-bomb image is looked up by key each time the branch runs. The branch
                    // itself keeps no state other than the flag and the counter.
                    Row6_Column5.Content = FindResource("number 2 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 3)
                {
                    Row6_Column5.Content = FindResource("number 3 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 4)
                {
                    Row6_Column5.Content = FindResource("number 4 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 5)
                {
                    Row6_Column5.Content = FindResource("number 5 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
              
                else if (surroundingBombs == 6)
                {
                    // The branch matches only when checkSurroundingTiles returns exactly 6 for (6,
                    // 5).
                    Row6_Column5.Content = FindResource("number 6 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 7)
                {
                    Row6_Column5.Content = FindResource("number 7 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 8)
                {
                    // The 8 branch ends the chain for (6, 5). It does the same work as the other
                    // numbered branches.
                    Row6_Column5.Content = FindResource("number 8 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
            }

        }


        /// <summary>
        /// Handles a click on (6, 6), the middle tile of the six in this file. Its neighbours are
        /// rows 5 to 7 and columns 5 to 7. Both (6, 5) and (6, 7) are among them, and both have
        /// handlers here that list (6, 6) in turn.
        /// </summary>
        private void Row6_Column6_EventListener()
        {
            if (tileArray[6, 6].getHasBomb())
            {
                Row6_Column6.Content = FindResource("clickedBomb");
                // As in the other handlers, the bomb branch does not call Win. Only the safe
                // branches test the counter.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 6].getHasBomb())
            {
                // The else-if chain runs from 0 upward and stops at the first match, so the order
                // of the tests does not affect which branch runs.
                int surroundingBombs = checkSurroundingTiles(6, 6);
                if (surroundingBombs == 0)
                {

                    // For a zero count, the centre tile is shown and counted first, and the eight
                    // guarded neighbours follow.
                    Row6_Column6.Content = FindResource("clickedTile");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // Guarded neighbours that are already open add nothing. With three already
                    // open, this click adds 1 + 5 = 6, plus what a blank neighbour opens in turn.
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (6, 5) and (6, 7) are the only row 6 neighbours. Each of their handlers also
                    // writes to Row6_Column6 in its own zero branch, so these tiles can open each
                    // other, in either order.
                    if (!tileArray[6, 5].getIsClicked())
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[6, 7].getIsClicked())
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Row 7 columns 5 to 7 mirror row 5 columns 5 to 7. The flags are read just
                    // before each write, so a cell opened earlier in this same click would be
                    // skipped.
                    if (!tileArray[7, 5].getIsClicked())
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 6].getIsClicked())
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 7].getIsClicked())
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // After a full zero click with every neighbour unopened, the counter has grown
                    // by 9. A counter of 117 before the click reaches 126 here.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // A nonzero count leaves the neighbours closed. Only a click on one of them,
                    // or a zero branch elsewhere, opens them.
                    Row6_Column6.Content = FindResource("number 1 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 2)
                {
                    Row6_Column6.Content = FindResource("number 2 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {
                    // The three-bomb branch is the same as the others apart from its resource key.
                    Row6_Column6.Content = FindResource("number 3 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 4)
                {
                    Row6_Column6.Content = FindResource("number 4 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 5)
                {
                    Row6_Column6.Content = FindResource("number 5 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 6)
                {
                    // The six-bomb image key needs to be in the window's resources. FindResource
                    // throws if it is not.
                    Row6_Column6.Content = FindResource("number 6 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 7)
                {
                    Row6_Column6.Content = FindResource("number 7 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
              
                else if (surroundingBombs == 8)
                {
                    // This is the final branch for (6, 6). The win test after it is reached only
                    // for a count of exactly 8.
                    Row6_Column6.Content = FindResource("number 8 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
            }

        }

        /// <summary>
        /// Handles a click on (6, 7). Its neighbours are rows 5 to 7 and columns 6 to 8. Except for
        /// the tile and its block of neighbours, its steps are the same as those of (6, 6).
        /// </summary>
        private void Row6_Column7_EventListener()
        {
            if (tileArray[6, 7].getHasBomb())
            {
                Row6_Column7.Content = FindResource("clickedBomb");
                // The counter is set, not decremented. Whatever value it had, even 125, it becomes
                // 0 after a bomb.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 7].getHasBomb())
            {
                // This handler uses the same count-to-image mapping as the others, so a given
                // count always shows the same key.
                int surroundingBombs = checkSurroundingTiles(6, 7);
                if (surroundingBombs == 0)
                {

                    Row6_Column7.Content = FindResource("clickedTile");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // The block overlaps the (6, 6) and (6, 8) handlers in columns 6 to 8. For
                    // example, if the (6, 8) handler's zero branch already opened (5, 7) and (7,
                    // 7), those two blocks here add nothing.
                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 8].getIsClicked())
                    {
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (6, 6) is both a neighbour here and a tile with its own handler. Once it is
                    // marked here, neighbour blocks elsewhere skip it.
                    if (!tileArray[6, 6].getIsClicked())
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[6, 8].getIsClicked())
                    {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 6].getIsClicked())
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 7].getIsClicked())
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Column 8 is the right edge of this block. Row 7 column 8 is also a neighbour
                    // of (6, 8) and (6, 9) in their handlers.
                    if (!tileArray[7, 8].getIsClicked())
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // A zero-count click can add nine or more at once, so the win test sits after
                    // all of them rather than after each one.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // For one surrounding bomb, only this tile opens and the counter rises by one.
                    Row6_Column7.Content = FindResource("number 1 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 2)
                {
                    Row6_Column7.Content = FindResource("number 2 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
              
                else if (surroundingBombs == 3)
                {
                    Row6_Column7.Content = FindResource("number 3 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
             
                else if (surroundingBombs == 4)
                {
                    // The four-bomb branch marks the tile clicked too. Blank neighbours' blocks in
                    // other handlers then leave its number image alone.
                    Row6_Column7.Content = FindResource("number 4 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
              
                else if (surroundingBombs == 5)
                {
                    Row6_Column7.Content = FindResource("number 5 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 6)
                {
                    Row6_Column7.Content = FindResource("number 6 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 7)
                {
                    Row6_Column7.Content = FindResource("number 7 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 8)
                {
                    // The last numbered branch for (6, 7) follows the same pattern as the rest.
                    Row6_Column7.Content = FindResource("number 8 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
            }

        }

        /// <summary>
        /// Handles a click on (6, 8). Its neighbours are rows 5 to 7 and columns 7 to 9, so it
        /// reaches into the column of (6, 9), the last tile handled in this file.
        /// </summary>
        private void Row6_Column8_EventListener()
        {
            if (tileArray[6, 8].getHasBomb())
            {
                Row6_Column8.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                // Once the face shows the dead icon, it is not changed back anywhere in this file.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 8].getHasBomb())
            {
                // The count for (6, 8) decides between the blank image with neighbour opening and
                // a single number image.
                int surroundingBombs = checkSurroundingTiles(6, 8);
                if (surroundingBombs == 0)
                {

                    // The blank image is the same resource, "clickedTile", that every zero branch
                    // in this file uses.
                    Row6_Column8.Content = FindResource("clickedTile");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    // Neighbours opened this way show the image for their own count, and only this
                    // handler's own isClicked guard decides whether they are counted.
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 8].getIsClicked())
                    {
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (5, 9) is also a neighbour of (6, 9). Whichever zero branch reaches it first
                    // opens and counts it, and the other skips it.
                    if (!tileArray[5, 9].getIsClicked())
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[6, 7].getIsClicked())
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (6, 9) has its own handler, and its zero branch lists (6, 8) in return. Each
                    // one's guard keeps the pair from counting the other twice.
                    if (!tileArray[6, 9].getIsClicked())
                    {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        tileArray[6, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 7].getIsClicked())
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 8].getIsClicked())
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // The row 7 column 9 block is the last of the eight. Like the rest, it adds
                    // one only if the cell was unopened.
                    if (!tileArray[7, 9].getIsClicked())
                    {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // The test follows the last neighbour block, so a blank click that completes
                    // the board wins in the same call.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // The single-bomb branch for (6, 8) shows the "number 1 icon" resource.
                    Row6_Column8.Content = FindResource("number 1 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 2)
                {
                    Row6_Column8.Content = FindResource("number 2 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 3)
                {
                    Row6_Column8.Content = FindResource("number 3 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 4)
                {
                    // The four-bomb branch has the same structure as the other numbered branches.
                    Row6_Column8.Content = FindResource("number 4 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 5)
                {
                    Row6_Column8.Content = FindResource("number 5 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 6)
                {
                    Row6_Column8.Content = FindResource("number 6 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 7)
                {
                    Row6_Column8.Content = FindResource("number 7 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 8)
                {
                    // The last numbered branch for (6, 8) marks, counts and tests in the same
                    // order as the rest.
                    Row6_Column8.Content = FindResource("number 8 icon");
                    tileArray[6, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
            }

        }

        /// <summary>
        /// Handles a click on (6, 9). Its neighbours are rows 5 to 7 and columns 8 to 10, so
        /// tileArray must have a column index of at least 10, and the buttons Row5_Column10,
        /// Row6_Column10 and Row7_Column10 must exist.
        /// </summary>
        private void Row6_Column9_EventListener()
        {
            if (tileArray[6, 9].getHasBomb())
            {
                Row6_Column9.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                // As in every handler, the dead face is the only sign of a bomb apart from the
                // tile's own image.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 9].getHasBomb())
            {
                // This is the same call as in the other five handlers, made with this tile's row 6
                // and column 9.
                int surroundingBombs = checkSurroundingTiles(6, 9);
                if (surroundingBombs == 0)
                {

                    // Besides the blank image, the zero branch writes to up to eight buttons
                    // across three columns.
                    Row6_Column9.Content = FindResource("clickedTile");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (!tileArray[5, 8].getIsClicked())
                    {
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[5, 9].getIsClicked())
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Column 10 is on the far side of this tile. An index beyond tileArray's
                    // second dimension would make this access throw IndexOutOfRangeException.
                    if (!tileArray[5, 10].getIsClicked())
                    {
                        Row5_Column10.Content = NeighbourContent(5, 10);
                        tileArray[5, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // (6, 8) is the left neighbour, with its own handler in this file. If it was
                    // already opened, its image is kept.
                    if (!tileArray[6, 8].getIsClicked())
                    {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[6, 10].getIsClicked())
                    {
                        // Row6_Column10 is only written here among this file's handlers, and only
                        // when its tileArray flag is still false.
                        Row6_Column10.Content = NeighbourContent(6, 10);
                        tileArray[6, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 8].getIsClicked())
                    {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    if (!tileArray[7, 9].getIsClicked())
                    {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // Row 7 column 10 is the last of the eight guarded blocks, and the only one
                    // here that no other handler in this file writes.
                    if (!tileArray[7, 10].getIsClicked())
                    {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }

                    // With all eight neighbours unopened, the click adds 9. A counter at 117
                    // before the click reaches exactly 126 here and wins.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }


                }
                else if (surroundingBombs == 1)
                {
                    // For a nonzero count, (6, 9) alone opens. Columns 8 to 10 around it stay as
                    // they were.
                    Row6_Column9.Content = FindResource("number 1 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 2)
                {
                    Row6_Column9.Content = FindResource("number 2 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 3)
                {
                    Row6_Column9.Content = FindResource("number 3 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 4)
                {
                    // The four-bomb branch of the last handler matches the others apart from the
                    // tile it writes.
                    Row6_Column9.Content = FindResource("number 4 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 5)
                {
                    Row6_Column9.Content = FindResource("number 5 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
               
                else if (surroundingBombs == 6)
                {
                    Row6_Column9.Content = FindResource("number 6 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 7)
                {
                    // The seven-bomb branch works the same way as the other numbered branches.
                    Row6_Column9.Content = FindResource("number 7 icon");
                    tileArray[6, 9].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                
                else if (surroundingBombs == 8)
                {
                    // This is the final branch of the final handler in the file. It adds one and
                    // tests for 126 just like every other safe path.
                    Row6_Column9.Content = FindResource("number 8 icon");
                    tileArray[6, 9].setIsClicked(true);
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
