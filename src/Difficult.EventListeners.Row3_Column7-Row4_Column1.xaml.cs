/*
 * Handles clicks on one stretch of the Difficult window's tile grid: row 3 columns 7 to 11, and
 * row 4 columns 0 and 1. Each handler first reads its tile's bomb flag in tileArray. A bomb shows
 * the clicked-bomb image, zeroes numSuccesfullClicks and switches the face to the dead icon. A
 * safe tile gets its count from checkSurroundingTiles, shows the matching resource, marks itself
 * clicked and adds one to numSuccesfullClicks; a count of zero also opens each unclicked neighbour
 * through NeighbourContent. The handlers share the isClicked flags and the counter, and Win runs
 * when the counter equals 126 after a handler's updates.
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
        /// Handles a click on the specified tile: a bomb ends the game, otherwise the tile shows the number of
        /// surrounding bombs, and a tile without surrounding bombs also opens its neighbours.
        /// </summary>
        private void Row3_Column7_EventListener()
        {
            // The bomb flag is tested before checkSurroundingTiles is called, so stepping on a
            // bomb neither counts neighbours nor opens anything around 3,7.
            if (tileArray[3, 7].getHasBomb())
            {
                // FindResource searches the window's resources and throws if the key is absent, so
                // every key string used by these handlers has to exist in the resource
                // dictionaries exactly as spelled.
                Row3_Column7.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // Zeroing discards all progress, so tiles opened before this click no longer bring
                // the counter toward the 126 that Win waits for; their isClicked flags stay set.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                // Apart from this tile, the face is the only control changed on this path, and
                // tile 3,7 itself is not marked clicked.
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }

            else if (tileArray[3, 7].getHasBomb() == false)
            {
                // Reached only for a safe tile. The returned count selects one branch below; a
                // value outside 0 to 8 matches none of them, so the tile stays unmarked and the
                // counter unchanged.
                int numOfBombs = checkSurroundingTiles(3, 7); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                // Worked count: with the counter at 117 and three of the eight neighbours already
                // opened, this branch adds 1 for 3,7 and 5 for the rest, ending at 123, so Win
                // does not run.
                if (numOfBombs == 0) { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row3_Column7.Content = FindResource("clickedTile");
                    // Floods started from neighbouring tiles test this flag; setting it here means
                    // a later flood from 3,8, for example, skips 3,7 instead of adding it again.
                    tileArray[3, 7].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    // The clicked tile is counted before any neighbour, so the win test below sees
                    // the full total for this click.
                    numSuccesfullClicks++;

                    // The eight neighbours span rows 2 to 4 and columns 6 to 8. None is checked
                    // for a bomb: the branch relies on checkSurroundingTiles having reported zero
                    // for 3,7. The isClicked test guards the counter, because every opening adds
                    // one.
                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        // NeighbourContent chooses the content for tile 2,6 from its row and
                        // column; this handler only places it on the matching control and records
                        // the tile as opened.
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        // Counted only inside the guard, so a tile already opened by an earlier
                        // click or flood adds nothing.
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
                    // Same row as the clicked tile: column 6 on the left here, column 8 on the
                    // right in the next step.
                    if (tileArray[3, 6].getIsClicked() == false)
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 8].getIsClicked() == false)
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 4 below the clicked tile, the last three of the eight neighbour steps.
                    if (tileArray[4, 6].getIsClicked() == false)
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 7].getIsClicked() == false)
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 8].getIsClicked() == false)
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The win test runs once, after all eight neighbour steps, so it compares the
                    // counter's total for the whole flood rather than after each opened tile.
                    if(numSuccesfullClicks == 126)
                    {
                        // Win is reached only on a safe click; the bomb branch above resets the
                        // counter instead.
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // Counts 1 to 8 differ only in the resource key. Each of these branches opens
                    // just this tile and not its neighbours, so the counter grows by exactly one.
                    Row3_Column7.Content = FindResource("number 1 icon");
                    // Marking it keeps floods from neighbouring blank tiles from overwriting the
                    // number with new content or counting the tile again.
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Example: at 125 before the click the counter reaches 126 here and Win runs;
                    // at 124 it becomes 125 and play continues.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row3_Column7.Content = FindResource("number 2 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row3_Column7.Content = FindResource("number 3 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row3_Column7.Content = FindResource("number 4 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    Row3_Column7.Content = FindResource("number 5 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 6)
                {
                    Row3_Column7.Content = FindResource("number 6 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 7)
                {
                    Row3_Column7.Content = FindResource("number 7 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 8)
                {
                    // Eight is the largest count this handler covers, one for each neighbour
                    // listed in its zero branch.
                    Row3_Column7.Content = FindResource("number 8 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on tile 3,8 with the same steps as 3,7, shifted one column right; its
        /// flood covers rows 2 to 4 and columns 7 to 9. Tile 3,7 is one of its neighbours and the
        /// 3,7 flood lists 3,8, so whichever floods first marks the shared tiles and the other
        /// skips them.
        /// </summary>
        private void Row3_Column8_EventListener()
        {
            // A bomb here only replaces this tile's content, resets the counter and changes the
            // face; no neighbour is touched.
            if (tileArray[3, 8].getHasBomb())
            {
                Row3_Column8.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // After this reset the next safe single-tile click starts the counter again from
                // 1.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[3, 8].getHasBomb() == false)
            {
                // The count is taken only after the bomb test fails, so checkSurroundingTiles is
                // never asked about a bomb tile in this handler.
                int numOfBombs = checkSurroundingTiles(3, 8); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    // The clicked tile gets the plain icon, since no bomb is next to it. Its opened
                    // neighbours below get the icon for their own count.
                    Row3_Column8.Content = FindResource("clickedTile");
                    // Without this flag a flood from 3,7 or 3,9, both of which list 3,8, would
                    // open and count 3,8 a second time.
                    tileArray[3, 8].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // Top row of the flood: 2,7, 2,8 and 2,9, each opened and counted only if its
                    // isClicked flag is still false.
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
                    // Tile 3,7 is shared with the 3,7 handler; if that tile was opened by its own
                    // click, this step leaves it alone.
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 9].getIsClicked() == false)
                    {
                        Row3_Column9.Content = NeighbourContent(3, 9);
                        tileArray[3, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Bottom row of the flood, 4,7 to 4,9; like the others these take
                    // NeighbourContent, not the clicked-tile image used for 3,8.
                    if (tileArray[4, 7].getIsClicked() == false)
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 8].getIsClicked() == false)
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 9].getIsClicked() == false)
                    {
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: counter at 100 before the click, 3,8 adds one and six unopened
                    // neighbours add six, so the test sees 107.
                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // A numbered tile reveals nothing else; only the blank branch above spreads to
                    // neighbours.
                    Row3_Column8.Content = FindResource("number 1 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The test sits inside each branch, so Win can follow any safe click that
                    // brings the total to 126, whether one tile or nine were opened.
                    if(numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row3_Column8.Content = FindResource("number 2 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row3_Column8.Content = FindResource("number 3 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row3_Column8.Content = FindResource("number 4 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    Row3_Column8.Content = FindResource("number 5 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 6)
                {
                    Row3_Column8.Content = FindResource("number 6 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 7)
                {
                    Row3_Column8.Content = FindResource("number 7 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 8)
                {
                    // The last branch; a count above 8 falls through every test and the click has
                    // no effect on the board or the counter.
                    Row3_Column8.Content = FindResource("number 8 icon");
                    tileArray[3, 8].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Handles tile 3,9 like 3,8, one column further right: its flood covers rows 2 to 4 and
        /// columns 8 to 10, overlapping the 3,8 flood in columns 8 and 9 and the 3,10 flood in
        /// columns 9 and 10.
        /// </summary>
        private void Row3_Column9_EventListener()
        {
            // Tested first so that a bomb on 3,9 never reaches the count or the flood.
            if (tileArray[3, 9].getHasBomb())
            {
                Row3_Column9.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // Progress is lost even when many tiles are already open; the counter must climb
                // from zero again before Win can run.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[3, 9].getHasBomb() == false)
            {
                // For 3,9 the neighbours sit in columns 8 to 10, all inside the range these
                // handlers use.
                int numOfBombs = checkSurroundingTiles(3, 9); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row3_Column9.Content = FindResource("clickedTile");
                    // Floods from 3,8 and 3,10 both list 3,9; this flag is what makes them skip
                    // it.
                    tileArray[3, 9].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // Opening 2,8 here also keeps it out of the floods of 3,7 and 3,8, which list
                    // the same tile.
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
                    // Column 10 in the top row, also a neighbour of 3,10 and 3,11 and opened by
                    // their floods when they go first.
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
                    // Right-hand neighbour; its content comes from NeighbourContent, so it need
                    // not match the blank image set for 3,9.
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 8].getIsClicked() == false)
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 9].getIsClicked() == false)
                    {
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Last neighbour step; after it every unopened tile in the 3 by 3 block around
                    // 3,9 has been opened and counted.
                    if (tileArray[4, 10].getIsClicked() == false)
                    {
                        Row4_Column10.Content = NeighbourContent(4, 10);
                        tileArray[4, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: all eight neighbours unopened and the counter at 117 before the
                    // click gives 117 + 1 + 8 = 126, and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // From here on only the resource key changes between branches; the counter
                    // rises by one and the tile is marked.
                    Row3_Column9.Content = FindResource("number 1 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row3_Column9.Content = FindResource("number 2 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row3_Column9.Content = FindResource("number 3 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row3_Column9.Content = FindResource("number 4 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    Row3_Column9.Content = FindResource("number 5 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 6)
                {
                    Row3_Column9.Content = FindResource("number 6 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 7)
                {
                    Row3_Column9.Content = FindResource("number 7 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 8)
                {
                    // Highest count handled; 3,9 has eight neighbour positions, matching the eight
                    // steps in its flood.
                    Row3_Column9.Content = FindResource("number 8 icon");
                    tileArray[3, 9].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Handles tile 3,10; its flood reaches columns 9 to 11, the highest column these handlers
        /// open, and covers rows 2 to 4 like the other row 3 handlers.
        /// </summary>
        private void Row3_Column10_EventListener()
        {
            // Same bomb test as the other handlers; its result decides whether the count is needed
            // at all.
            if (tileArray[3, 10].getHasBomb())
            {
                Row3_Column10.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // The reset does not clear any isClicked flags, so opened tiles stay skipped by
                // later floods even though they no longer count.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[3, 10].getHasBomb() == false)
            {
                // The count for 3,10 can reach 8, since its neighbour list below has eight
                // entries.
                int numOfBombs = checkSurroundingTiles(3, 10); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row3_Column10.Content = FindResource("clickedTile");
                    // Floods from 3,9 and 3,11 list 3,10, so this flag keeps them from opening it
                    // again.
                    tileArray[3, 10].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // Top row 2,9 to 2,11, each guarded by its isClicked flag so repeat floods add
                    // nothing.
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
                    // 2,11 lies on the right edge of what these handlers touch; it is also opened
                    // by the 3,11 flood.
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
                    // 3,11 is the tile whose own handler lists only five neighbours.
                    if (tileArray[3, 11].getIsClicked() == false)
                    {
                        Row3_Column11.Content = NeighbourContent(3, 11);
                        tileArray[3, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 9].getIsClicked() == false)
                    {
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 10].getIsClicked() == false)
                    {
                        Row4_Column10.Content = NeighbourContent(4, 10);
                        tileArray[4, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // 4,11 closes the bottom row; it is also one of the five neighbours of 3,11.
                    if (tileArray[4, 11].getIsClicked() == false)
                    {
                        Row4_Column11.Content = NeighbourContent(4, 11);
                        tileArray[4, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Checked once per click; a flood that opens several tiles is judged by the
                    // final total.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // A single tile, so the counter rises by exactly one in this branch and each
                    // branch after it.
                    Row3_Column10.Content = FindResource("number 1 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row3_Column10.Content = FindResource("number 2 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row3_Column10.Content = FindResource("number 3 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row3_Column10.Content = FindResource("number 4 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    Row3_Column10.Content = FindResource("number 5 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 6)
                {
                    Row3_Column10.Content = FindResource("number 6 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 7)
                {
                    Row3_Column10.Content = FindResource("number 7 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 8)
                {
                    // Count 8 is the top of the range handled for 3,10; any other value leaves the
                    // click without effect.
                    Row3_Column10.Content = FindResource("number 8 icon");
                    tileArray[3, 10].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Handles tile 3,11, which lists no column 12 to its right. Its branches stop at a count
        /// of five, one per neighbour in its flood list; a larger value from checkSurroundingTiles
        /// matches nothing.
        /// </summary>
        private void Row3_Column11_EventListener()
        {
            // As elsewhere, the bomb test comes first and the two branches below it are exclusive.
            if (tileArray[3, 11].getHasBomb())
            {
                Row3_Column11.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // The reset also affects the win test of every other handler, since they all share
                // numSuccesfullClicks.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[3, 11].getHasBomb() == false)
            {
                // The branches below go no further than five, so any higher returned value leaves
                // 3,11 unopened and uncounted.
                int numOfBombs = checkSurroundingTiles(3, 11); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row3_Column11.Content = FindResource("clickedTile");
                    // The flood from 3,10 lists 3,11, so without this flag that flood would count
                    // this tile a second time.
                    tileArray[3, 11].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // No column beyond 11 is touched, so a flood from here opens the clicked tile
                    // plus at most five neighbours, and a blank neighbour floods on from there.
                    if (tileArray[2, 10].getIsClicked() == false)
                    {
                        // Top row: columns 10 and 11 only, with no column 12 step.
                        Row2_Column10.Content = NeighbourContent(2, 10);
                        tileArray[2, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 11].getIsClicked() == false)
                    {
                        Row2_Column11.Content = NeighbourContent(2, 11);
                        tileArray[2, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 10].getIsClicked() == false)
                    {
                        // Left-hand neighbour; there is no right-hand step for this tile.
                        Row3_Column10.Content = NeighbourContent(3, 10);
                        tileArray[3, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 10].getIsClicked() == false)
                    {
                        Row4_Column10.Content = NeighbourContent(4, 10);
                        tileArray[4, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 11].getIsClicked() == false)
                    {
                        // Last of the five neighbour steps; the counter has grown by between one
                        // and six during this branch.
                        Row4_Column11.Content = NeighbourContent(4, 11);
                        tileArray[4, 11].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: counter at 120 before the click, 3,11 and five unopened neighbours
                    // add six, reaching 126, and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // Numbered branches open only this tile and add one to the counter.
                    Row3_Column11.Content = FindResource("number 1 icon");
                    tileArray[3, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row3_Column11.Content = FindResource("number 2 icon");
                    tileArray[3, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row3_Column11.Content = FindResource("number 3 icon");
                    tileArray[3, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row3_Column11.Content = FindResource("number 4 icon");
                    tileArray[3, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    // Five is the highest count handled here, matching the five neighbour steps of
                    // the blank branch.
                    Row3_Column11.Content = FindResource("number 5 icon");
                    tileArray[3, 11].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile 4,0 on the left edge. It lists five neighbours, 3,0, 3,1, 4,1, 5,0 and 5,1,
        /// with no column below 0, and its branches stop at a count of five.
        /// </summary>
        private void Row4_Column0_EventListener()
        {
            // A bomb on 4,0 ends the handler here with no count taken.
            if (tileArray[4, 0].getHasBomb())
            {
                Row4_Column0.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // Any earlier openings no longer count toward Win after this line.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[4, 0].getHasBomb() == false)
            {
                // For this edge tile the handled counts run from 0 to 5; a higher value changes
                // neither the tile nor the counter.
                int numOfBombs = checkSurroundingTiles(4, 0); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row4_Column0.Content = FindResource("clickedTile");
                    // The 4,1 flood lists 4,0, so this flag stops it from opening and counting 4,0
                    // again.
                    tileArray[4, 0].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // Row 3 above: only columns 0 and 1, since the tile sits in column 0.
                    if (tileArray[3, 0].getIsClicked() == false)
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 1].getIsClicked() == false)
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Right-hand neighbour 4,1; its own handler follows below, and the two floods
                    // share several tiles.
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 5 below, columns 0 and 1, the last two of the five steps.
                    if (tileArray[5, 0].getIsClicked() == false)
                    {
                        Row5_Column0.Content = NeighbourContent(5, 0);
                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 1].getIsClicked() == false)
                    {
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: counter at 121 before the click, 4,0 plus four unopened neighbours
                    // gives 126 and Win runs; if one of those was already open the total is 125.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // One tile opened, one added to the counter; neighbours stay as they are.
                    Row4_Column0.Content = FindResource("number 1 icon");
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row4_Column0.Content = FindResource("number 2 icon");
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row4_Column0.Content = FindResource("number 3 icon");
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row4_Column0.Content = FindResource("number 4 icon");
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    // Count five is the maximum handled for this edge tile.
                    Row4_Column0.Content = FindResource("number 5 icon");
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Handles tile 4,1 in column 1, which has a full ring of eight neighbours over rows 3 to 5
        /// and columns 0 to 2, so its branches again run to a count of 8.
        /// </summary>
        private void Row4_Column1_EventListener()
        {
            // Bomb test first, as in every handler here.
            if (tileArray[4, 1].getHasBomb())
            {
                Row4_Column1.Content = FindResource("clickedBomb"); //If clicked & a bomb, change the BackgroundColor to red
                // Shared counter, so this reset undoes progress made through all handlers, not
                // only this tile's.
                numSuccesfullClicks = 0; //Set successful clicks to 0
                face.Content = FindResource("deadFaceIcon"); //Set face to dead face since you died
            }
            else if (tileArray[4, 1].getHasBomb() == false)
            {
                // Counts 0 to 8 each have a branch below.
                int numOfBombs = checkSurroundingTiles(4, 1); //Call the method checkSurroundingTiles() & then store the number of bombs in numOfBombs.
                if (numOfBombs == 0)
                { //If the value returned is a 0, then flood the empty spaces with a light gray color.
                    Row4_Column1.Content = FindResource("clickedTile");
                    // The 4,0 flood lists 4,1, so this flag keeps that flood from opening and
                    // counting it a second time.
                    tileArray[4, 1].setIsClicked(true); //Also, if the tile is clicked & succesful, set it's isClicked property to true so that you don't recount the Tile.
                    numSuccesfullClicks++;

                    // Top row 3,0 to 3,2; 3,0 and 3,1 are shared with the 4,0 flood and are
                    // skipped if that flood went first.
                    if (tileArray[3, 0].getIsClicked() == false)
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 1].getIsClicked() == false)
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 2].getIsClicked() == false)
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Left-hand neighbour 4,0, in column 0.
                    if (tileArray[4, 0].getIsClicked() == false)
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 5 below, columns 0 to 2, the last three of the eight steps.
                    if (tileArray[5, 0].getIsClicked() == false)
                    {
                        Row5_Column0.Content = NeighbourContent(5, 0);
                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 1].getIsClicked() == false)
                    {
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[5, 2].getIsClicked() == false)
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: counter at 110 before the click, 4,1 plus eight unopened neighbours
                    // adds nine, giving 119, so no win yet.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 1)
                {
                    // A numbered tile opens nothing around it and adds one to the counter.
                    Row4_Column1.Content = FindResource("number 1 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 2)
                {
                    Row4_Column1.Content = FindResource("number 2 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 3)
                {
                    Row4_Column1.Content = FindResource("number 3 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 4)
                {
                    Row4_Column1.Content = FindResource("number 4 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 5)
                {
                    Row4_Column1.Content = FindResource("number 5 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 6)
                {
                    Row4_Column1.Content = FindResource("number 6 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 7)
                {
                    Row4_Column1.Content = FindResource("number 7 icon");
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (numOfBombs == 8)
                {
                    // Count 8, the last branch; any other value falls through all tests and the
                    // click changes nothing.
                    Row4_Column1.Content = FindResource("number 8 icon");
                    tileArray[4, 1].setIsClicked(true);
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
