/*
 * Handles clicks on seven tiles of the Difficult window's grid: the six in row 2 from column 6 to
 * column 11, and the one at row 3, column 0. All seven follow the same three-way flow. Each
 * handler first reads the tile's bomb flag in tileArray; a bomb swaps in the clicked-bomb image,
 * sets numSuccesfullClicks back to 0 and shows the dead face. A safe tile asks
 * checkSurroundingTiles for a count, which picks a numbered icon, or for zero a blank image plus
 * the opening of each listed neighbour not yet clicked, using the image NeighbourContent returns
 * for it. Each tile opened this way has its isClicked flag set and adds one to
 * numSuccesfullClicks, a counter shared across the partial class, and Win runs when that counter
 * is exactly 126 after the step.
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
        // Reveal the clicked tile
        private void Row2_Column6_EventListener()
        {
            // If the tile clicked has a bomb
            if (tileArray[2, 6].getHasBomb() == true)
            {
                // Display bomb clicked and assign color
               Row2_Column6.Content = FindResource("clickedBomb");
                // Reset win tracker
                numSuccesfullClicks = 0;
                // Display dead face
                face.Content = FindResource("deadFaceIcon");
            }
            // If the tile clicked does not have a bomb
            else if(tileArray[2, 6].getHasBomb() == false)
            {
                // Check surrounding tiles
                int bombsNear = checkSurroundingTiles(2, 6);
                // If no bombs are near
                if(bombsNear == 0)
                {
                    // Display clicked tile
                    Row2_Column6.Content = FindResource("clickedTile");
                    // Set clicked
                    tileArray[2, 6].setIsClicked(true);
                    // Confirm successful click
                    numSuccesfullClicks++;

                    // Reveal the surrounding tiles that are not clicked yet
                    if (tileArray[1, 5].getIsClicked() == false)
                    {
                        // The eight neighbours of (2, 6) are rows 1 to 3 by columns 5 to 7, less
                        // the centre. In each block the tileArray index, the control name and the
                        // NeighbourContent arguments must name the same tile. If they drift apart,
                        // one tile is shown while another is flagged and counted.
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        // Marking the neighbour clicked here lets the guard above skip it on later
                        // reveals, whether from this handler or from a neighbouring tile's
                        // handler.
                        tileArray[1, 5].setIsClicked(true);
                        // One per newly opened neighbour, so a blank tile can raise the counter by
                        // up to nine in one click: the tile itself plus eight neighbours.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 6].getIsClicked() == false)
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // In row 2 only columns 5 and 7 are neighbours; column 6 is the clicked tile,
                    // already opened at the top of this branch.
                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 7].getIsClicked() == false)
                    {
                        Row2_Column7.Content = NeighbourContent(2, 7);
                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 3 is the row below, so these three reveals need tileArray to have a row
                    // at index 3 and the window to have the matching Row3 controls.
                    if (tileArray[3, 5].getIsClicked() == false)
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 6].getIsClicked() == false)
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // If the win criteria is met, a win is triggered
                    if(numSuccesfullClicks == 126)
                    {
                        // Example: with 117 tiles already counted, a blank (2, 6) whose eight
                        // neighbours are all unopened adds 1 + 8 = 9, the counter reads 126 and
                        // Win runs. The test sits after all eight blocks so that the neighbour
                        // reveals are included in the total.
                        Win();
                    }
                }
                // If bombs are near, display clicked tile with the number of bombs nearby
                else if(bombsNear == 1)
                {
                    // The count picks the icon by resource key, from 'number 1 icon' up to 'number
                    // 8 icon'. FindResource throws when a key is not found, so each of these keys
                    // has to be defined where the window can reach it.
                    Row2_Column6.Content = FindResource("number 1 icon");
                    // Only the clicked tile opens in the numbered branches and its neighbours stay
                    // hidden. The flag set here lets a later blank neighbour's guard skip this
                    // tile.
                    tileArray[2, 6].setIsClicked(true);
                    // A numbered reveal always moves the counter by exactly one, so the win test
                    // just below fires only when this click is the 126th counted reveal.
                    numSuccesfullClicks++;
                    // The win test is repeated inside each branch because each branch updates the
                    // counter itself and must check it right after its own increment.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    // Two around (2, 6): same steps as the one-count branch, differing only in the
                    // resource key.
                    Row2_Column6.Content = FindResource("number 2 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column6.Content = FindResource("number 3 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column6.Content = FindResource("number 4 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    Row2_Column6.Content = FindResource("number 5 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 6)
                {
                    // Counts of 6 to 8 can be matched here because (2, 6) has all eight neighbours
                    // listed; the two edge handlers further down stop at 5.
                    Row2_Column6.Content = FindResource("number 6 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 7)
                {
                    Row2_Column6.Content = FindResource("number 7 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 8)
                {
                    // Eight is the highest count handled. If checkSurroundingTiles returned
                    // anything above it, or below 0, no branch would match and the tile would stay
                    // unopened and uncounted.
                    Row2_Column6.Content = FindResource("number 8 icon");
                    tileArray[2, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the (2, 6) handler, shifted one column right: bomb, blank with up to eight
        /// neighbour reveals, or a numbered icon for 1 to 8.
        /// </summary>
        private void Row2_Column7_EventListener()
        {
            // The bomb test comes first, so checkSurroundingTiles is only called for tiles whose
            // bomb flag is not true.
            if (tileArray[2, 7].getHasBomb() == true)
            {
               // The bomb image goes into the clicked control itself; no other tile is revealed in
               // this branch.
               Row2_Column7.Content = FindResource("clickedBomb");
                // Setting the counter to 0 drops every reveal counted so far, so reaching 126
                // afterwards takes 126 new increments. The bomb tile's isClicked flag is not
                // touched here.
                numSuccesfullClicks = 0;
                // face is the window's status control. It takes the 'deadFaceIcon' resource here,
                // and nothing in this handler sets it back.
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[2, 7].getHasBomb() == false)
            {
                // The count is stored once in bombsNear and then compared down the chain, so
                // checkSurroundingTiles runs a single time per click.
                int bombsNear = checkSurroundingTiles(2, 7);
                if(bombsNear == 0)
                {
                    // The tile's own image and flag are set before the neighbour blocks, so the
                    // tile is already shown open even if a later reveal throws.
                    Row2_Column7.Content = FindResource("clickedTile");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Neighbours of (2, 7) are rows 1 to 3 by columns 6 to 8. (2, 6) is one of
                    // them, and the (2, 6) handler lists (2, 7) in turn, so whichever blank tile
                    // is clicked first opens the other. The other's flag then keeps the neighbour
                    // reveal from counting it again.
                    if (tileArray[1, 6].getIsClicked() == false)
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Column 6 is the left neighbour in row 2. Column 7 itself is skipped, and
                    // column 8 follows.
                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 8].getIsClicked() == false)
                    {
                        Row2_Column8.Content = NeighbourContent(2, 8);
                        tileArray[2, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 6].getIsClicked() == false)
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (3, 8) is the last of the eight; column 8 is the rightmost column this
                    // handler reaches.
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: the counter is at 120 and three of the eight neighbours were opened
                    // earlier. The tile plus the five still-closed neighbours add 6, giving 126,
                    // and Win runs.
                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // A count of 1 opens the tile alone with its number; no neighbour is touched.
                    Row2_Column7.Content = FindResource("number 1 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row2_Column7.Content = FindResource("number 2 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column7.Content = FindResource("number 3 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column7.Content = FindResource("number 4 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    Row2_Column7.Content = FindResource("number 5 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 6)
                {
                    Row2_Column7.Content = FindResource("number 6 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 7)
                {
                    Row2_Column7.Content = FindResource("number 7 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 8)
                {
                    // As in the (2, 6) handler, this is the last branch and has no final else, so
                    // any other value changes neither tileArray, the controls nor the counter.
                    Row2_Column7.Content = FindResource("number 8 icon");
                    tileArray[2, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles (2, 8) the same way; its blank case opens rows 1 to 3 by columns 7 to 9.
        /// </summary>
        private void Row2_Column8_EventListener()
        {
            if (tileArray[2, 8].getHasBomb() == true)
            {
               // Only the clicked control shows the bomb, and the win test is never reached on
               // this path.
               Row2_Column8.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[2, 8].getHasBomb() == false)
            {
                // checkSurroundingTiles gets the same row and column as the tileArray lookups
                // above. All three must stay in step with the Row2_Column8 control.
                int bombsNear = checkSurroundingTiles(2, 8);
                if(bombsNear == 0)
                {
                    Row2_Column8.Content = FindResource("clickedTile");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The guard reads the neighbour's flag before writing it. A tile opened
                    // earlier, by a click or by another tile's blank reveal, keeps its image and
                    // adds nothing to the counter.
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Column 9 is the right-hand side of this tile's neighbourhood. The blocks go
                    // row by row, left to right.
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
                    if (tileArray[2, 9].getIsClicked() == false)
                    {
                        Row2_Column9.Content = NeighbourContent(2, 9);
                        tileArray[2, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The check runs once per blank click, after every neighbour reveal, so tiles
                    // opened through NeighbourContent count toward the same 126 as clicked ones.
                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // Numbered branches for (2, 8) repeat the (2, 6) steps. When copying one, the
                    // control name and both tileArray indices must all change together.
                    Row2_Column8.Content = FindResource("number 1 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row2_Column8.Content = FindResource("number 2 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column8.Content = FindResource("number 3 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column8.Content = FindResource("number 4 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    Row2_Column8.Content = FindResource("number 5 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 6)
                {
                    Row2_Column8.Content = FindResource("number 6 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 7)
                {
                    Row2_Column8.Content = FindResource("number 7 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 8)
                {
                    Row2_Column8.Content = FindResource("number 8 icon");
                    tileArray[2, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles (2, 9); its blank case opens rows 1 to 3 by columns 8 to 10.
        /// </summary>
        private void Row2_Column9_EventListener()
        {
            if(tileArray[2, 9].getHasBomb() == true)
            {
               Row2_Column9.Content = FindResource("clickedBomb");
                // The counter is assigned here, not decremented, so whatever it held, it becomes
                // 0.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[2, 9].getHasBomb() == false)
            {
                // A safe (2, 9) with a count of 0 takes the blank path; counts of 1 to 8 take the
                // numbered ones.
                int bombsNear = checkSurroundingTiles(2, 9);
                if(bombsNear == 0)
                {
                    Row2_Column9.Content = FindResource("clickedTile");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (tileArray[1, 8].getIsClicked() == false)
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The column 10 entries are the right-hand side of (2, 9)'s neighbourhood,
                    // with row 1 above and row 3 below.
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
                    if (tileArray[2, 10].getIsClicked() == false)
                    {
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }                    
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: the counter is at 121 and only four of the eight neighbours are
                    // still closed. The click adds 1 + 4, giving 126, and Win runs.
                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // Each numbered branch writes three things in order: image, flag, counter. The
                    // win test after them sees the updated counter.
                    Row2_Column9.Content = FindResource("number 1 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row2_Column9.Content = FindResource("number 2 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column9.Content = FindResource("number 3 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column9.Content = FindResource("number 4 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    Row2_Column9.Content = FindResource("number 5 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 6)
                {
                    Row2_Column9.Content = FindResource("number 6 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 7)
                {
                    Row2_Column9.Content = FindResource("number 7 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 8)
                {
                    // (2, 9) has eight listed neighbours, so counts up to 8 are handled.
                    Row2_Column9.Content = FindResource("number 8 icon");
                    tileArray[2, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles (2, 10); its blank case opens rows 1 to 3 by columns 9 to 11. Column 11 is the
        /// last column any handler in this file reaches.
        /// </summary>
        private void Row2_Column10_EventListener()
        {
            if(tileArray[2, 10].getHasBomb() == true)
            {
               Row2_Column10.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[2, 10].getHasBomb() == false)
            {
                // checkSurroundingTiles runs only after the bomb test fails, and only with (2,
                // 10).
                int bombsNear = checkSurroundingTiles(2, 10);
                if(bombsNear == 0)
                {
                    Row2_Column10.Content = FindResource("clickedTile");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Opened tiles get the icon for their own count, and their own isClicked flag
                    // is set, so they count toward the 126 exactly once.
                    if (tileArray[1, 9].getIsClicked() == false)
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 11].getIsClicked() == false)
                    {
                        // (1, 11) is the top-right neighbour. The (2, 11) handler below treats
                        // column 11 as the edge, so (2, 10) is the last tile in row 2 here with a
                        // full three-column neighbourhood.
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
                    if (tileArray[2, 11].getIsClicked() == false)
                    {
                        Row2_Column11.Content = NeighbourContent(2, 11);
                        tileArray[2, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 11].getIsClicked() == false)
                    {
                        Row3_Column11.Content = NeighbourContent(3, 11);
                        tileArray[3, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // The single-tile branches each add exactly one and test for a win right away.
                    Row2_Column10.Content = FindResource("number 1 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row2_Column10.Content = FindResource("number 2 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column10.Content = FindResource("number 3 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column10.Content = FindResource("number 4 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    Row2_Column10.Content = FindResource("number 5 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 6)
                {
                    Row2_Column10.Content = FindResource("number 6 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 7)
                {
                    Row2_Column10.Content = FindResource("number 7 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 8)
                {
                    Row2_Column10.Content = FindResource("number 8 icon");
                    tileArray[2, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles (2, 11), the right edge. Its neighbour list has no column 12, so the blank case
        /// opens up to five tiles: column 10 in rows 1 to 3, plus (1, 11) and (3, 11).
        /// </summary>
        private void Row2_Column11_EventListener()
        {
            if(tileArray[2, 11].getHasBomb() == true)
            {
               Row2_Column11.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[2, 11].getHasBomb() == false)
            {
                // Only six branches follow, for counts 0 to 5, matching the five listed
                // neighbours. Any other value from checkSurroundingTiles leaves the tile closed
                // and the counter unchanged.
                int bombsNear = checkSurroundingTiles(2, 11);
                if(bombsNear == 0)
                {
                    Row2_Column11.Content = FindResource("clickedTile");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The list runs top to bottom, left column first, and column 12 never appears.
                    if (tileArray[1, 10].getIsClicked() == false)
                    {
                        Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 11].getIsClicked() == false)
                    {
                        Row1_Column11.Content = NeighbourContent(1, 11);
                        tileArray[1, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (2, 10) is the only row 2 neighbour, and its own handler lists (2, 11), so
                    // either blank tile opens the other.
                    if (tileArray[2, 10].getIsClicked() == false)
                    {
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }                
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 11].getIsClicked() == false)
                    {
                        Row3_Column11.Content = NeighbourContent(3, 11);
                        tileArray[3, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The count can rise by six in this branch, the tile plus five neighbours, and
                    // by more when a blank neighbour opens its own.
                    if(numSuccesfullClicks == 126)
                    {
                        // Win is reached from this branch only when the total lands exactly on
                        // 126.
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // The numbered branches for this edge tile follow the inner ones but stop at
                    // 5.
                    Row2_Column11.Content = FindResource("number 1 icon");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row2_Column11.Content = FindResource("number 2 icon");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row2_Column11.Content = FindResource("number 3 icon");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row2_Column11.Content = FindResource("number 4 icon");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    // Five is the highest count for this edge tile. It is the last branch, with no
                    // else after it.
                    Row2_Column11.Content = FindResource("number 5 icon");
                    tileArray[2, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles (3, 0), the left edge. Its blank case opens rows 2 to 4 in columns 0 and 1,
        /// except the tile itself, five tiles in all, so row 4 must exist in both tileArray and the
        /// controls.
        /// </summary>
        private void Row3_Column0_EventListener()
        {
            // Same bomb test as the other handlers, read from tileArray[3, 0].
            if(tileArray[3, 0].getHasBomb() == true)
            {
               Row3_Column0.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if(tileArray[3, 0].getHasBomb() == false)
            {
                // The count for (3, 0) can only be matched from 0 to 5 below.
                int bombsNear = checkSurroundingTiles(3, 0);
                if(bombsNear == 0)
                {
                    Row3_Column0.Content = FindResource("clickedTile");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    // (2, 0) and (2, 1) form the row above. No column -1 entry appears, so every
                    // index stays non-negative.
                    if (tileArray[2, 0].getIsClicked() == false)
                    {
                        Row2_Column0.Content = NeighbourContent(2, 0);
                        tileArray[2, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }                    
                    // (3, 1) is the only neighbour in the same row.
                    if (tileArray[3, 1].getIsClicked() == false)
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 4 is the row below; these two blocks reach one row further down than any
                    // other handler in this file.
                    if (tileArray[4, 0].getIsClicked() == false)
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The count can rise by six or more in this branch, and the exact 126 test is
                    // applied afterwards.
                    if(numSuccesfullClicks == 126)
                    {
                        // Example: the counter is at 120 and all five neighbours are closed. The
                        // click adds 1 + 5, giving 126, and Win runs.
                        Win();
                    }
                }
                else if(bombsNear == 1)
                {
                    // A nonzero count opens only (3, 0) and leaves its five neighbours closed.
                    Row3_Column0.Content = FindResource("number 1 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 2)
                {
                    Row3_Column0.Content = FindResource("number 2 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 3)
                {
                    Row3_Column0.Content = FindResource("number 3 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 4)
                {
                    Row3_Column0.Content = FindResource("number 4 icon");
                    tileArray[3, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsNear == 5)
                {
                    // Five is the last count handled. As with (2, 11), higher values match
                    // nothing.
                    Row3_Column0.Content = FindResource("number 5 icon");
                    tileArray[3, 0].setIsClicked(true);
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
