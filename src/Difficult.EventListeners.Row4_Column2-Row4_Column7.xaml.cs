/*
 * Handles a click on one of the six game-board tiles in row 4, columns 2 through 7, with one
 * method per tile on the shared Difficult window. Each method reads the tile's bomb flag from
 * tileArray. On a bomb it shows the clicked-bomb image, sets numSuccesfullClicks to 0 and switches
 * the face to the dead icon. Otherwise it asks checkSurroundingTiles for a neighbour bomb count:
 * zero shows the plain clicked image and also opens every not-yet-clicked tile in the surrounding
 * ring through NeighbourContent, while one to eight shows the matching number icon. Each tile
 * opened this way is flagged in tileArray and adds one to numSuccesfullClicks, and Win is called
 * when that counter equals 126.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;


namespace cyreLor
{
    public partial class Difficult : Window
    {

        /// <summary>
        /// Resolves a click on the tile at row 4, column 2 by updating both the Row4_Column2
        /// control and its tileArray entry. The bomb flag picks either the losing branch or the
        /// counting branch, and only one of them runs per call.
        /// </summary>
        private void Row4_Column2_EventListener()
        {//listens for the value of row 4 column 2 aka the specific gme board tile
            // The bomb branch does not flag the tile as clicked and does not call Win. Its only
            // lasting change to game state is numSuccesfullClicks going back to 0, so all win
            // progress counted so far is dropped.
            if(tileArray[4, 2].getHasBomb())
            {//if the tile has a bomb, update the backend and change the icon
                Row4_Column2.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                // The face control is changed only in bomb branches in this file; the zero and
                // number branches leave it as it was.
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 2].getHasBomb())
            {//if the tile doesnt have a bomb, then check how many bombs are surrounding it
                // checkSurroundingTiles takes the same row and column order as tileArray. Only
                // results 0 to 8 have a branch below, so any other return value leaves the tile's
                // content, its flag and the counter untouched.
                int bombsSurrounding = checkSurroundingTiles(4,2);
                if(bombsSurrounding == 0)
                {//only if there are no bombs surrounding it will it open the neighboring tiles
                    // The clicked tile itself is shown and counted before any neighbour, so a zero
                    // tile always adds at least one to numSuccesfullClicks, even when all eight
                    // neighbours are already open.
                    Row4_Column2.Content = this.FindResource("clickedTile");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The eight checks below cover rows 3 to 5 and columns 1 to 3, without the
                    // centre tile. Testing getIsClicked first stops an already open tile from
                    // being counted a second time. Each neighbour's content comes from
                    // NeighbourContent for that position; this method does not call the
                    // neighbours' own listeners.
                    if (!tileArray[3, 1].getIsClicked())
                    {
                        Row3_Column1.Content = NeighbourContent(3, 1);
                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[4, 1].getIsClicked())
                    {
                        // The left neighbour in this ring is column 1, so this listener reads and
                        // writes tileArray at column 1 and sets the Row4_Column1 control.
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 1].getIsClicked())
                    {
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 2].getIsClicked())
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The win test runs once, after the whole ring has been counted. Example: with
                    // 119 tiles counted before the click and six of the eight neighbours still
                    // closed, the counter goes 119 + 1 + 6 = 126 and Win is called.
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }


                }
                else if (bombsSurrounding == 1)
                {//if there is ever a neighboring tile equal to one then display 1 icon
                    // The number branches open only this tile. Each resource key is written as a
                    // literal, so it must match a key defined in the window's resources, because
                    // FindResource throws when it can't find the key.
                    Row4_Column2.Content = this.FindResource("number 1 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Each number branch repeats the win test because any opened tile, not only a
                    // zero tile, can be the 126th. For example, a counter at 125 reaches 126 here
                    // and Win runs.
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {//if there is ever a neighboring tile equal to two then display 2 icon
                    Row4_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {//if there is ever a neighboring tile equal to three then display 3 icon
                    Row4_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {//if there is ever a neighboring tile equal to four then display 4 icon
                    Row4_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {//if there is ever a neighboring tile equal to five then display 5 icon
                    Row4_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {//if there is ever a neighboring tile equal to six then display 6 icon
                    Row4_Column2.Content = this.FindResource("number 6 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {//if there is ever a neighboring tile equal to seven then display 7 icon
                    Row4_Column2.Content = this.FindResource("number 7 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {//if there is ever a neighboring tile equal to eight then display 8 icon
                    // Eight is the last count that has a branch, matching the eight tiles in the
                    // ring that the zero branch opens.
                    Row4_Column2.Content = this.FindResource("number 8 icon");
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {//winning conditon is 126 tiles 
                        Win();
                    }
                }
            }

        }

        /// <summary>
        /// Same decision as the column 2 listener, applied to row 4, column 3. Its ring is rows 3
        /// to 5 and columns 2 to 4, so it overlaps the column 2 ring at (3,2), (3,3), (5,2) and
        /// (5,3), and each of the two rings contains the other's centre tile.
        /// </summary>
        private void Row4_Column3_EventListener()
        {
            // A bomb here resets the shared counter however many tiles are already open; for
            // example, 100 counted becomes 0. No other tile's content or flag is changed by this
            // branch.
            if (tileArray[4, 3].getHasBomb())
            {
                Row4_Column3.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 3].getHasBomb())
            {
                // The count is computed only after the bomb test has failed, so this method never
                // calls checkSurroundingTiles for a bomb tile.
                int bombsSurrounding = checkSurroundingTiles(4, 3);
                if (bombsSurrounding == 0)
                {
                    Row4_Column3.Content = this.FindResource("clickedTile");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Each neighbour update runs content, then flag, then counter. Because the
                    // flag is set before the next check, a tile that lies in two rings is counted
                    // only by whichever zero tile opens it first.
                    if (!tileArray[3, 2].getIsClicked())
                    {
                        Row3_Column2.Content = NeighbourContent(3, 2);
                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // The left neighbour is opened with NeighbourContent and a flag rather than
                    // through Row4_Column2_EventListener, which this method does not call.
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 2].getIsClicked())
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: a counter of 110 with all eight neighbours closed becomes 110 + 1 +
                    // 8 = 119. That is below 126, so Win is not called and play continues.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (bombsSurrounding == 1)
                {
                    // A count of 1 changes three things: this tile's content, its clicked flag and
                    // one counter step. None of the neighbours is touched.
                    Row4_Column3.Content = this.FindResource("number 1 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {
                    Row4_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {
                    Row4_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {
                    Row4_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {
                    Row4_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {
                    Row4_Column3.Content = this.FindResource("number 6 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {
                    Row4_Column3.Content = this.FindResource("number 7 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {
                    // The highest count handled for this tile; the icon key follows the same
                    // "number N icon" pattern as the other branches.
                    Row4_Column3.Content = this.FindResource("number 8 icon");
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles row 4, column 4 the same way. Its ring spans rows 3 to 5 and columns 3 to 5, so
        /// it shares six tiles with the column 3 ring and six with the column 5 ring.
        /// </summary>
        private void Row4_Column4_EventListener()
        {
            // The bomb test comes first, so a bomb tile never reaches checkSurroundingTiles or the
            // ring of neighbours below.
            if (tileArray[4, 4].getHasBomb())
            {
                Row4_Column4.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 4].getHasBomb())
            {
                // bombsSurrounding is kept only as a local here and is not written into tileArray,
                // so each call to this listener computes it again.
                int bombsSurrounding = checkSurroundingTiles(4, 4);
                if (bombsSurrounding == 0)
                {
                    // clickedTile marks an open tile with no bombs around it. The neighbours
                    // opened below get whatever NeighbourContent returns for their own positions
                    // instead.
                    Row4_Column4.Content = this.FindResource("clickedTile");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The neighbours are visited row by row, top row first, then the left and
                    // right tiles of row 4, then the bottom row. The order only affects which
                    // controls change first, because every tile is checked and flagged
                    // independently.
                    if (!tileArray[3, 3].getIsClicked())
                    {
                        Row3_Column3.Content = NeighbourContent(3, 3);
                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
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

                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: with 124 counted and exactly one neighbour still closed, this tile
                    // and that neighbour bring the counter to 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (bombsSurrounding == 1)
                {
                    // Number branches set only this tile's own flag. Its closed neighbours stay
                    // closed until they are clicked or opened by a zero tile next to them.
                    Row4_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {
                    Row4_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {
                    Row4_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {
                    Row4_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {
                    Row4_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {
                    Row4_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {
                    Row4_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {
                    // Last handled count for row 4, column 4. After any of these branches the tile
                    // is flagged, so later ring checks by its neighbours skip it.
                    Row4_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles row 4, column 5. Its zero-count ring covers rows 3 to 5 and columns 4 to 6.
        /// </summary>
        private void Row4_Column5_EventListener()
        {
            // Losing here sets only this control's image, the counter and the face. The tileArray
            // entry for row 4, column 5 keeps its clicked flag unset.
            if (tileArray[4, 5].getHasBomb())
            {
                Row4_Column5.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 5].getHasBomb())
            {
                // Example: with bombs only at (3,6) and (5,4), a correct count would be 2, which
                // picks the "number 2 icon" branch and opens this tile alone.
                int bombsSurrounding = checkSurroundingTiles(4, 5);
                if (bombsSurrounding == 0)
                {
                    // The own tile is set before the ring so that, if the listener for a
                    // neighbouring tile runs later, it sees this tile as already clicked and does
                    // not count it again.
                    Row4_Column5.Content = this.FindResource("clickedTile");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;

                    // Each of these eight blocks is independent. A neighbour that is already open
                    // is skipped without any change, so the counter grows by the number of closed
                    // neighbours only, anywhere from 0 to 8.
                    if (!tileArray[3, 4].getIsClicked())
                    {
                        Row3_Column4.Content = NeighbourContent(3, 4);
                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 4, column 4 is both a neighbour here and the centre of its own listener
                    // above. Opening it here sets its flag, so that listener's ring check for row
                    // 4, column 5 is not involved.
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // This is the only place a zero click at row 4, column 5 can reach Win. The
                    // test compares the running total after every newly opened tile in this call
                    // has been added.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (bombsSurrounding == 1)
                {
                    // The number branches differ only in the resource key. Each one flags the
                    // tile, adds one, and tests the total against 126.
                    Row4_Column5.Content = this.FindResource("number 1 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {
                    Row4_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {
                    Row4_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {
                    Row4_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {
                    Row4_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {
                    Row4_Column5.Content = this.FindResource("number 6 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {
                    Row4_Column5.Content = this.FindResource("number 7 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {
                    // Largest count handled for row 4, column 5.
                    Row4_Column5.Content = this.FindResource("number 8 icon");
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles row 4, column 6. Its ring is rows 3 to 5 and columns 5 to 7.
        /// </summary>
        private void Row4_Column6_EventListener()
        {
            // As in the other listeners, a bomb result does not check the win condition, because
            // the counter has just been set to 0.
            if (tileArray[4, 6].getHasBomb())
            {
                Row4_Column6.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 6].getHasBomb())
            {
                // Example: if checkSurroundingTiles returns 0, the branch below can add up to 9 in
                // one call: this tile plus eight closed neighbours.
                int bombsSurrounding = checkSurroundingTiles(4, 6);
                if (bombsSurrounding == 0)
                {
                    // The own tile's flag is set before the ring checks. Every neighbour below is
                    // a different tile, so none of them reads this flag in this call.
                    Row4_Column6.Content = this.FindResource("clickedTile");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;

                    // The ring checks read each neighbour's flag just before opening it. A
                    // neighbour opened earlier by another listener, or earlier in this same call,
                    // is left as it is.
                    if (!tileArray[3, 5].getIsClicked())
                    {
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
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

                    // Row 4, column 7 is opened here with NeighbourContent. Its own listener,
                    // later in this file, is not run by this call.
                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: with 117 counted and all eight neighbours closed, the counter
                    // becomes 117 + 1 + 8 = 126 and Win is called once, after the last neighbour.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (bombsSurrounding == 1)
                {
                    // From here on, each branch opens only row 4, column 6 with the icon for its
                    // count and then repeats the 126 test.
                    Row4_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {
                    Row4_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {
                    Row4_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {
                    Row4_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {
                    Row4_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {
                    Row4_Column6.Content = this.FindResource("number 6 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {
                    Row4_Column6.Content = this.FindResource("number 7 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {
                    // Last handled count; a return value above 8 falls through every branch and
                    // leaves this tile unopened.
                    Row4_Column6.Content = this.FindResource("number 8 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles row 4, column 7, the last tile in this set. Its ring reaches columns 6 to 8 of
        /// rows 3 to 5, so it writes the Row3_Column8, Row4_Column8 and Row5_Column8 controls and
        /// their tileArray entries.
        /// </summary>
        private void Row4_Column7_EventListener()
        {
            // The bomb branch ends the handling for this click. Nothing below runs, and the face
            // shows the dead icon.
            if (tileArray[4, 7].getHasBomb())
            {
                Row4_Column7.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[4, 7].getHasBomb())
            {
                // The count is made for row 4, column 7 only. The neighbours' own counts, if they
                // need one, come from NeighbourContent when they are opened below.
                int bombsSurrounding = checkSurroundingTiles(4, 7);
                if (bombsSurrounding == 0)
                {
                    // As in every zero branch, the centre tile is flagged and counted before its
                    // ring, so the counter is already one higher when the first neighbour check
                    // runs.
                    Row4_Column7.Content = this.FindResource("clickedTile");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[3, 7].getIsClicked())
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Column 8 appears only in this listener's ring among the six handled here, so
                    // only this listener opens column 8 tiles from row 4.
                    if (!tileArray[3, 8].getIsClicked())
                    {
                        Row3_Column8.Content = NeighbourContent(3, 8);
                        tileArray[3, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Row 4, column 8 is opened here with NeighbourContent and a flag; this method
                    // does not call a listener for that tile.
                    if (!tileArray[4, 8].getIsClicked())
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    if (!tileArray[5, 8].getIsClicked())
                    {
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    // Example: 121 counted plus this tile plus four closed neighbours gives 121 +
                    // 1 + 4 = 126, so Win is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (bombsSurrounding == 1)
                {
                    // Number branches for row 4, column 7 follow the same pattern as the earlier
                    // listeners: icon from resources, flag set, counter plus one, then the 126
                    // test.
                    Row4_Column7.Content = this.FindResource("number 1 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 2)
                {
                    Row4_Column7.Content = this.FindResource("number 2 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 3)
                {
                    Row4_Column7.Content = this.FindResource("number 3 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 4)
                {
                    Row4_Column7.Content = this.FindResource("number 4 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 5)
                {
                    Row4_Column7.Content = this.FindResource("number 5 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 6)
                {
                    Row4_Column7.Content = this.FindResource("number 6 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 7)
                {
                    Row4_Column7.Content = this.FindResource("number 7 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (bombsSurrounding == 8)
                {
                    // Final count branch of the file. Like all number branches, it opens only the
                    // clicked tile and may still end the game through Win when the counter reaches
                    // 126.
                    Row4_Column7.Content = this.FindResource("number 8 icon");
                    tileArray[4, 7].setIsClicked(true);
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
