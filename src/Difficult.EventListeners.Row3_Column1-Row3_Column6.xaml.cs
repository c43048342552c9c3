/*
 * Opens the six tiles of row 3, columns 1 to 6, each handler running the same steps on its own
 * indexes and button. A handler reads the tile's bomb flag in tileArray: a bomb shows the
 * clickedBomb icon, resets numSuccesfullClicks to 0 and sets the face to deadFaceIcon. A tile
 * without a bomb asks checkSurroundingTiles for its bomb count and shows the matching icon; a
 * count of 0 also opens each unopened tile of the 3 by 3 block around it through NeighbourContent.
 * Each opened tile is flagged as clicked and adds 1 to the shared counter, and Win runs when the
 * counter equals 126.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    public partial class Difficult : Window
    {
        /// <summary>
        /// Handles tile (3, 1) and takes no parameters: the row and column appear as literal
        /// tileArray indexes, in the checkSurroundingTiles call and in the Row3_Column1 button
        /// name, and a copy made for another tile must change every one of them together. The
        /// method never reads the tile's own clicked flag; the flag guards only the eight neighbour
        /// blocks in the zero branch, while the clicked tile is drawn, flagged and counted on every
        /// call that reaches a branch.
        /// </summary>
        private void Row3_Column1_EventListener()
        {

            //if the game checks to see if the clicked tile has a bomb
            if (tileArray[3, 1].getHasBomb() == true)
            {
                //if the tile has a bomb, then the bomb icon is appended to the tile as it's content
                Row3_Column1.Content = this.FindResource("clickedBomb");

                //resents the number of succesfulle clicks to 0
                numSuccesfullClicks = 0;

                //the game checks if the player has clicked on a bomb, and than changes the facial expression like the game "minesweeper"
                face.Content = this.FindResource("deadFaceIcon");

            }

            //if the tile doesnt have a bomb
            else if (tileArray[3, 1].getHasBomb() == false)
            {
                //this int checks to see how many bombs are near that tile - based on how many bombs are near that tile, the program will proceed differently
                int bombCheckNum = checkSurroundingTiles(3, 1);

                //if there are no bombs in any of the surrounding tiles, the information for each surrounding tile is checked
                if (bombCheckNum == 0)
                {

                    //if the surrounding tiles are determined to be safe and not bomb tiles, the buttons icons are replaced and made visible by this long piece of code
                    Row3_Column1.Content = this.FindResource("clickedTile");

                    //this changes the boolean status of the tile to show that it has been clicked. This is used to make sure the tile doesnt get double cliked and count twice to win the game.
                    tileArray[3, 1].setIsClicked(true);

                    //this increment the numsuccessfulclicks by 1
                    numSuccesfullClicks++;

                    /*--------------------------------activates the surronding tiles--------------------------------------------------------------------------*/
                    if (tileArray[2, 0].getIsClicked() == false)
                    {
                        // The eight neighbours of (3, 1) are rows 2 to 4 by columns 0 to 2, with
                        // the clicked tile left out, handled in reading order from the upper left.
                        // Each block is guarded by that neighbour's clicked flag, so a tile opened
                        // earlier, by a player click or by another blank tile's opening, is
                        // neither redrawn nor counted again.
                        Row2_Column0.Content = NeighbourContent(2, 0);
                        // The flag is set right after the content, so any later guard on (2, 0),
                        // in this handler or in another one, skips the tile.
                        tileArray[2, 0].setIsClicked(true);
                        // One increment for each tile newly opened; with the guard above, this
                        // block adds to numSuccesfullClicks at most once for (2, 0) while its flag
                        // stays set.
                        numSuccesfullClicks++;
                    }

                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        // An opened neighbour gets the icon for its own bomb count but does not
                        // call its own listener. When a neighbour has no bombs around it either,
                        // NeighbourContent opens its neighbours in turn.
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (2, 2) is the upper-right neighbour here and also lies in the blocks of the
                    // (3, 2) and (3, 3) handlers, so whichever blank opening among the three
                    // reaches it first is the one that counts it; the others find the flag set.
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 3 contributes only the left and right neighbours; (3, 1) itself was
                    // drawn, flagged and counted above, before any neighbour block ran, and none
                    // of the eight guards tests it.
                    if (tileArray[3, 0].getIsClicked() == false)
                    {
                        Row3_Column0.Content = NeighbourContent(3, 0);
                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 2].getIsClicked() == false)
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    // Row 4 is the lower row of the block; these three blocks finish the neighbour
                    // pass, and the win test below only runs after all of them.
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

                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    /*-----------------------------------------------------------------------------------------------------------------------------------------------------------*/

                    //this is where the win condition is located at
                    if (numSuccesfullClicks == 126)
                    {
                        // The win test sits after all eight blocks so the counter already includes
                        // every neighbour opened here. Example, counting only this method's own
                        // increments: at 120 before the click with three neighbours already
                        // flagged, the tile plus five new neighbours add 6 and give 126, so Win
                        // runs.
                        Win();
                    }
                }

                //byut if there are bombs near the tile icons, the surrounding tiles are not opened and only the tile that was clicked is displayed
                else if (bombCheckNum == 1)
                {
                    //the user clicked tile is not longer a bomb tile, so the content of its button icon is replaced with the number icon which signifies the user on how many bombs are around it
                    Row3_Column1.Content = this.FindResource("number 1 icon");

                    //the clicked boolean value of the tile is changed to show that it has indeed been clicked
                    tileArray[3, 1].setIsClicked(true);

                    //the numbersuccessfulclicks is updated with this next line of code
                    numSuccesfullClicks++;

                    //the winning condition is checked here as well
                    if (numSuccesfullClicks == 126)
                    {
                        // A numbered tile opens nothing else and adds exactly 1, so a click that
                        // lands in this branch calls Win only when the counter stood at 125 before
                        // it.
                        Win();
                    }
                }

                //this is the same process as stated above
                else if (bombCheckNum == 2)
                {
                    // The resource key is chosen by the count, and the keys for 1 to 8 differ only
                    // in the digit. FindResource throws a ResourceNotFoundException when the
                    // window's resources lack the key, so a renamed icon breaks this branch when
                    // it runs, not when the project builds.
                    Row3_Column1.Content = this.FindResource("number 2 icon");

                    // A numbered tile is marked clicked so that a neighbouring blank tile's opening
                    // leaves it alone. Without the flag, the opening would count the tile again.
                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    // For counts 3 to 8 the steps are the same as for 1 and 2 and only the icon
                    // key changes: draw, flag, count, then test for 126. A change to the order in
                    // one branch has to be made in all eight, and in every handler of the board.
                    Row3_Column1.Content = this.FindResource("number 3 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column1.Content = this.FindResource("number 4 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column1.Content = this.FindResource("number 5 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column1.Content = this.FindResource("number 6 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column1.Content = this.FindResource("number 7 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    // 8 is the most a tile with eight neighbours can report. A value from
                    // checkSurroundingTiles outside 0 to 8 matches none of these branches, so the
                    // click leaves the tile's content, flag and the counter as they were.
                    Row3_Column1.Content = this.FindResource("number 8 icon");

                    tileArray[3, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

            }
        }

        /// <summary>
        /// Handles tile (3, 2) with the steps of the (3, 1) handler shifted one column right. Its 3
        /// by 3 area, rows 2 to 4 by columns 1 to 3, overlaps the areas of the (3, 1) and (3, 3)
        /// handlers in six cells each, and the clicked-flag guards are what keep those shared cells
        /// from being counted by more than one blank opening.
        /// </summary>
        private void Row3_Column2_EventListener()
        {

            // The bomb branch draws the bomb and resets the counter, but it neither sets the
            // tile's clicked flag nor calls Win. Nothing here clears the clicked flags of tiles
            // opened earlier; only the counter goes back to 0, and the face change is the one
            // visible change beyond this button.
            if (tileArray[3, 2].getHasBomb() == true)
            {
                //the content of the tiles button is changed using the resources saved in each window
                Row3_Column2.Content = this.FindResource("clickedBomb");

                //the numsuccesfulclicks is reset to 0 as the user failed to find an empty tile without a bomb in it
                numSuccesfullClicks = 0;

                //this code changes the faces icon at the top of the screen to the "dead face" to signify that the player clicked on a bomb
                face.Content = this.FindResource("deadFaceIcon");


            }

            //this is the same process as explained before
            else if (tileArray[3, 2].getHasBomb() == false)
            {
                // The pair passed to checkSurroundingTiles must name the same tile as the
                // tileArray indexes and the Row3_Column2 button; the value it returns picks which
                // of the branches below runs.
                int bombCheckNum = checkSurroundingTiles(3, 2);

                // Only the zero case reaches past the clicked tile; every other count changes this
                // one tile and its flag, and adds exactly 1.
                if (bombCheckNum == 0)
                {
                    // The clicked tile is counted here and so is each unopened neighbour below, so
                    // one blank click can add 9 to the count, and more through a blank neighbour.
                    Row3_Column2.Content = this.FindResource("clickedTile");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;


                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (2, 3) is the first cell of this block that the (3, 1) handler never
                    // touches; it is shared with the blocks of the (3, 3) and (3, 4) handlers
                    // instead, so one of those may already have flagged it.
                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (3, 1) sits left of the clicked tile. If the player or an earlier blank
                    // opening already opened it, the guard skips it; otherwise it is drawn through
                    // NeighbourContent, flagged and counted once here.
                    if (tileArray[3, 1].getIsClicked() == false)
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 3].getIsClicked() == false)
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    if (tileArray[4, 1].getIsClicked() == false)
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 3) closes the block at the lower right; after it, every cell of rows 2
                    // to 4 by columns 1 to 3 has either been skipped by its guard or opened,
                    // flagged and counted.
                    if (tileArray[4, 3].getIsClicked() == false)
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Counting only this method's increments: at 121 with four neighbours already
                    // flagged, the tile and the other four neighbours add 5 and give 126, so this
                    // test calls Win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }

                else if (bombCheckNum == 1)
                {
                    Row3_Column2.Content = this.FindResource("number 1 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 2)
                {
                    Row3_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    Row3_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column2.Content = this.FindResource("number 6 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column2.Content = this.FindResource("number 7 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    Row3_Column2.Content = this.FindResource("number 8 icon");
                    tileArray[3, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        //this is the same process as explained before
        private void Row3_Column3_EventListener()
        {

            // Handles tile (3, 3), whose block is rows 2 to 4 by columns 2 to 4. On a bomb the
            // counter goes straight to 0, so one bomb click drops all counting done by every
            // handler so far, whatever tiles were opened.
            if (tileArray[3, 3].getHasBomb() == true)
            {
                Row3_Column3.Content = this.FindResource("clickedBomb");

                numSuccesfullClicks = 0;

                face.Content = this.FindResource("deadFaceIcon");
            }

            else if (tileArray[3, 3].getHasBomb() == false)
            {
                // checkSurroundingTiles gets the centre of the block whose eight cells are opened
                // below when it returns 0; the neighbours' own icons come from NeighbourContent,
                // not from this value.
                int bombCheckNum = checkSurroundingTiles(3, 3);

                if (bombCheckNum == 0)
                {
                    // The clicked tile is flagged before the neighbour pass starts, and none of
                    // the eight guards below tests (3, 3) itself.
                    Row3_Column3.Content = this.FindResource("clickedTile");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;


                    // This tile may already have been opened by the column 1 or column 2
                    // handler. In that case the flag test skips it, and the count stays as it was.
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        Row2_Column2.Content = NeighbourContent(2, 2);
                        tileArray[2, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (2, 4) is the only upper-row cell here outside the (3, 2) handler's block,
                    // so it can be flagged already only by a blank opening from the (3, 4) or (3,
                    // 5) handler.
                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 2].getIsClicked() == false)
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (3, 4) is the next handler's tile. A blank click here that opens it sets its
                    // flag, so the guard for (3, 4) in the (3, 5) handler skips it later.
                    if (tileArray[3, 4].getIsClicked() == false)
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    if (tileArray[4, 2].getIsClicked() == false)
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 3].getIsClicked() == false)
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 4) is the last of the eight and lies also in the blocks of the (3, 4)
                    // and (3, 5) handlers.
                    if (tileArray[4, 4].getIsClicked() == false)
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Win is tested once per click, after the whole pass, not after each
                    // neighbour, so the counter can pass through several values inside the pass
                    // without a test.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }

                else if (bombCheckNum == 1)
                {
                    Row3_Column3.Content = this.FindResource("number 1 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 2)
                {
                    Row3_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    Row3_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column3.Content = this.FindResource("number 6 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column3.Content = this.FindResource("number 7 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    Row3_Column3.Content = this.FindResource("number 8 icon");
                    tileArray[3, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        //this is the same process as explained before
        private void Row3_Column4_EventListener()
        {

            // Handles tile (3, 4), whose block is rows 2 to 4 by columns 3 to 5. The counter reset
            // and the face change sit in the same branch, so a bomb click on this tile does both,
            // and nothing in that branch opens any other tile.
            if (tileArray[3, 4].getHasBomb() == true)
            {
                Row3_Column4.Content = this.FindResource("clickedBomb");

                numSuccesfullClicks = 0;

                face.Content = this.FindResource("deadFaceIcon");
            }

            else if (tileArray[3, 4].getHasBomb() == false)
            {
                int bombCheckNum = checkSurroundingTiles(3, 4);

                if (bombCheckNum == 0)
                {
                    // Draw, flag, count: the same three steps run for the clicked tile and for
                    // each neighbour, and the count step is the one the test for 126 reads.
                    Row3_Column4.Content = this.FindResource("clickedTile");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;


                    // Example: if (3, 3) alone was opened earlier and no other cell of this block,
                    // seven of the eight guarded blocks run, and the tile plus seven neighbours
                    // add 8 in this method.
                    if (tileArray[2, 3].getIsClicked() == false)
                    {
                        Row2_Column3.Content = NeighbourContent(2, 3);
                        tileArray[2, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (2, 5) first appears in this handler's block among the six handlers; the (3,
                    // 5) and (3, 6) handlers share it.
                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 3].getIsClicked() == false)
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 5].getIsClicked() == false)
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    if (tileArray[4, 3].getIsClicked() == false)
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 4].getIsClicked() == false)
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 5].getIsClicked() == false)
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // With all eight neighbours already flagged, only the tile's own increment
                    // reaches this test, and the counter moves exactly as it does for a numbered
                    // click.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }

                else if (bombCheckNum == 1)
                {
                    Row3_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 2)
                {
                    Row3_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    Row3_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    Row3_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[3, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        //this is the same process as explained before
        private void Row3_Column5_EventListener()
        {

            // Handles tile (3, 5), whose block is rows 2 to 4 by columns 4 to 6. The bomb branch
            // below resets the counter before it changes the face, and neither step depends on the
            // other.
            if (tileArray[3, 5].getHasBomb() == true)
            {
                Row3_Column5.Content = this.FindResource("clickedBomb");

                //resents the number of succesfulle clicks to 0
                numSuccesfullClicks = 0;

                //the game checks if the player has clicked on a bomb, and than changes the facial expression like the game "minesweeper"
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[3, 5].getHasBomb() == false)
            {
                // The count returned here decides only this tile's icon and whether the neighbour
                // pass runs.
                int bombCheckNum = checkSurroundingTiles(3, 5);

                if (bombCheckNum == 0)
                {
                    Row3_Column5.Content = this.FindResource("clickedTile");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;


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

                    // (2, 6) is reached from this handler and from the (3, 6) one; the (3, 4)
                    // block stops at column 5.
                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 4].getIsClicked() == false)
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 6].getIsClicked() == false)
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    if (tileArray[4, 4].getIsClicked() == false)
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 5].getIsClicked() == false)
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 6) is shared only with the (3, 6) handler among the six in this file.
                    if (tileArray[4, 6].getIsClicked() == false)
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Same test as in the other blank branches: after the pass, equality with 126
                    // alone decides whether Win is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }

                else if (bombCheckNum == 1)
                {
                    // This branch, like every numbered one, touches no other tile, so
                    // numSuccesfullClicks rises by exactly 1 here.
                    Row3_Column5.Content = this.FindResource("number 1 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 2)
                {
                    Row3_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    Row3_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column5.Content = this.FindResource("number 6 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column5.Content = this.FindResource("number 7 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    Row3_Column5.Content = this.FindResource("number 8 icon");
                    tileArray[3, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        //this is the same process as explained before
        private void Row3_Column6_EventListener()
        {

            // Handles tile (3, 6), the rightmost of the six; its block is rows 2 to 4 by columns 5
            // to 7, so it is the only handler here that opens the column-7 buttons Row2_Column7,
            // Row3_Column7 and Row4_Column7.
            if (tileArray[3, 6].getHasBomb() == true)
            {
                Row3_Column6.Content = this.FindResource("clickedBomb");

                //resents the number of succesfulle clicks to 0
                numSuccesfullClicks = 0;

                //the game checks if the player has clicked on a bomb, and than changes the facial expression like the game "minesweeper"
                face.Content = this.FindResource("deadFaceIcon");

            }
            else if (tileArray[3, 6].getHasBomb() == false)
            {
                int bombCheckNum = checkSurroundingTiles(3, 6);

                if (bombCheckNum == 0)
                {
                    Row3_Column6.Content = this.FindResource("clickedTile");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;


                    // (2, 5) lies in the blocks of the (3, 4), (3, 5) and (3, 6) handlers; only
                    // the first blank opening among them to reach it counts it.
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

                    if (tileArray[3, 5].getIsClicked() == false)
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (3, 7) sits right of the clicked tile; setting its flag here makes any later
                    // guard on (3, 7), in this handler or another, skip it.
                    if (tileArray[3, 7].getIsClicked() == false)
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    if (tileArray[4, 5].getIsClicked() == false)
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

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

                    // Counting only this method's increments: at 122 with five neighbours already
                    // flagged, the tile and three new neighbours add 4 and give 126, so Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }

                else if (bombCheckNum == 1)
                {
                    // Reached when checkSurroundingTiles returns 1 for (3, 6); the key "number 1
                    // icon" must exist in the window's resources, or FindResource throws before
                    // the flag and count are set.
                    Row3_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 2)
                {
                    Row3_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 3)
                {
                    Row3_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 4)
                {
                    Row3_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 5)
                {
                    Row3_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 6)
                {
                    Row3_Column6.Content = this.FindResource("number 6 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 7)
                {
                    Row3_Column6.Content = this.FindResource("number 7 icon");
                    tileArray[3, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

                else if (bombCheckNum == 8)
                {
                    // The last branch; as with the others, the icon is drawn before the flag and
                    // the count, so an exception from FindResource leaves both unchanged.
                    Row3_Column6.Content = this.FindResource("number 8 icon");
                    tileArray[3, 6].setIsClicked(true);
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
