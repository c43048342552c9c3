/*
 * Handles clicks on tiles in rows 10 and 11 of the game window, one listener per tile, all sharing
 * tileArray and the numSuccesfullClicks counter. Each listener first asks its tile whether it
 * holds a bomb. If it does, the listener shows the clicked-bomb image, zeroes the counter and
 * swaps the face to its dead icon. Otherwise it gets a count from checkSurroundingTiles and shows
 * the matching number icon, or on a zero shows a blank tile and uncovers each still-closed tile in
 * its hard-coded ring, with images from NeighbourContent. The getIsClicked guards on the ring
 * tiles keep a tile from being counted twice across listeners, and Win runs when a safe click
 * leaves the counter at exactly 126.
 */
namespace cyreLor
{
    public partial class Difficult : System.Windows.Window
    {
        #region Action Listeners

        /// <summary>
        /// Handles a click on row 10, column 9. Its ring is the eight tiles in rows 9 to 11 and
        /// columns 8 to 10, so there is a branch for every count from 0 to 8. A bomb ends the call
        /// in the first branch; a safe tile is drawn, flagged and counted in the second.
        /// </summary>
        private void Row10_Column9_EventListener()
        {
            // The bomb test runs before anything else, so on a bomb no count is worked out and no
            // tile, this one or a neighbour, is flagged.
            if (tileArray[10, 9].getHasBomb() == true)
            {
                // Only the image changes for this tile; setIsClicked is not called on the bomb
                // path.
                Row10_Column9.Content = FindResource("clickedBomb");
                // Zeroing drops every safe tile counted so far, and the win test is not reached on
                // this path.
                numSuccesfullClicks = 0;
                // The face control shows the dead-face resource; this branch changes no other
                // state.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[10, 9].getHasBomb() == false)
            {
                // The count selects one of the nine branches below. A value outside 0 to 8 matches
                // none of them, so the tile would keep its image, stay unflagged and add nothing
                // to the counter.
                int count = checkSurroundingTiles(10, 9);

                // Only a zero count opens the ring; counts 1 to 8 uncover this tile alone.
                if (count == 0)
                {
                    // A zero count shows the plain clicked image instead of a number.
                    Row10_Column9.Content = FindResource("clickedTile");
                    // This tile is flagged before the ring is visited, so it is already marked
                    // open while the ring tiles are handled.
                    tileArray[10, 9].setIsClicked(true);
                    // This is the tile's own increment; each ring tile that passes its guard adds
                    // one more below.
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // Every ring tile goes through the same guard. Only a tile not yet clicked
                    // gets the clicked image, the flag and one increment. A tile already
                    // uncovered, by its own click or by another tile's opening, is never counted
                    // twice. Example: with 9,9 and 10,8 already open, this call adds 1 for 10,9
                    // plus 6 for the rest, 7 in all when none of the six is blank.
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        // The ring tile's image comes from NeighbourContent for that tile's own
                        // coordinates, not from the count of 10,9.
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        // The flag goes on straight after the image, so a later blank click whose
                        // ring also holds 9,9 finds it open and skips it.
                        tileArray[9, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        // 9,10 is also in the rings of 10,10 and 10,11; whichever of those blank
                        // clicks reaches it first counts it.
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        // Column 8 is this ring's left side. The handler for 10,10 starts its ring
                        // at column 9, so 9,8, 10,8 and 11,8 are opened from here but not from
                        // there.
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 8].getIsClicked() == false)
                    {
                        // 10,8 gets the same guard, image, flag and single increment as every
                        // other ring tile.
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 10].getIsClicked() == false)
                    {
                        // 10,10 has its own listener, which is not called here; only its image,
                        // flag and one increment are set.
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 9].getIsClicked() == false)
                    {
                        // The ring's bottom row is row 11, reached through 11,9, 11,10 and 11,8.
                        Row11_Column9.Content = NeighbourContent(11, 9);
                        tileArray[11, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 10].getIsClicked() == false)
                    {
                        // 11,10 is shared with the rings of 10,10 and 10,11, so the guard keeps it
                        // from being counted once per ring.
                        Row11_Column10.Content = NeighbourContent(11, 10);
                        tileArray[11, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 8].getIsClicked() == false)
                    {
                        // This is the last ring tile, and the win test runs only after it.
                        Row11_Column8.Content = NeighbourContent(11, 8);
                        tileArray[11, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Equality is tested once, after all eight ring tiles. Counting only the
                    // increments written here: at 117 with the whole ring closed, the nine
                    // increments make 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // Each numbered branch picks its icon by resource key and uncovers this tile
                    // only.
                    Row10_Column9.Content = FindResource("number 1 icon");
                    tileArray[10, 9].setIsClicked(true);
                    // One increment per numbered tile; the win test follows at once, because a
                    // numbered tile can be the last safe tile.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    // Same steps as the count-1 branch, with the number 2 icon.
                    Row10_Column9.Content = FindResource("number 2 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row10_Column9.Content = FindResource("number 3 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    // Counts 4 to 8 are only reachable here because this tile has a full ring of
                    // eight.
                    Row10_Column9.Content = FindResource("number 4 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    Row10_Column9.Content = FindResource("number 5 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 6)
                {
                    Row10_Column9.Content = FindResource("number 6 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 7)
                {
                    Row10_Column9.Content = FindResource("number 7 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 8)
                {
                    // Eight is the highest count, reached only when every ring tile holds a bomb.
                    Row10_Column9.Content = FindResource("number 8 icon");
                    tileArray[10, 9].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 10, column 10. Its ring is rows 9 to 11 by columns 9 to 11, eight
        /// tiles, so counts 0 to 8 each have a branch. It follows the same bomb, count and ring
        /// steps as the handler for 10,9.
        /// </summary>
        private void Row10_Column10_EventListener()
        {
            // As in every listener here, the bomb test comes first and stops the call from
            // flagging anything.
            if (tileArray[10, 10].getHasBomb() == true)
            {
                Row10_Column10.Content = FindResource("clickedBomb");
                // The counter resets to 0 and no win test runs on this path.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[10, 10].getHasBomb() == false)
            {
                // Counts outside 0 to 8 match no branch and leave 10,10 unchanged and unflagged.
                int count = checkSurroundingTiles(10, 10);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image.
                    Row10_Column10.Content = FindResource("clickedTile");
                    // This tile is flagged before its ring, so it is already marked open while the
                    // ring is handled.
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // 9,9 is in the ring of 10,9 too, so a blank click there may already have
                    // opened and counted it; the guard then skips it.
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[9, 11].getIsClicked() == false)
                    {
                        // Column 11 is this ring's right side; the handler for 10,9 never reaches
                        // 9,11, 10,11 or 11,11.
                        Row9_Column11.Content = NeighbourContent(9, 11);
                        tileArray[9, 11].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 9].getIsClicked() == false)
                    {
                        // 10,9 may already show its own number from its own click; the guard then
                        // leaves that image alone.
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 11].getIsClicked() == false)
                    {
                        // 10,11 has its own listener, which is not called here; it only gets an
                        // image, its flag and one increment.
                        Row10_Column11.Content = NeighbourContent(10, 11);
                        tileArray[10, 11].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 9].getIsClicked() == false)
                    {
                        Row11_Column9.Content = NeighbourContent(11, 9);
                        tileArray[11, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 10].getIsClicked() == false)
                    {
                        Row11_Column10.Content = NeighbourContent(11, 10);
                        tileArray[11, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 11].getIsClicked() == false)
                    {
                        // This is the last ring tile, and the win test waits until it is done.
                        Row11_Column11.Content = NeighbourContent(11, 11);
                        tileArray[11, 11].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Counting only the increments written here: at 117 with all eight ring tiles
                    // closed, the nine increments reach 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // A numbered click uncovers only 10,10 and counts it once before the win test.
                    Row10_Column10.Content = FindResource("number 1 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row10_Column10.Content = FindResource("number 2 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row10_Column10.Content = FindResource("number 3 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row10_Column10.Content = FindResource("number 4 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    Row10_Column10.Content = FindResource("number 5 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 6)
                {
                    Row10_Column10.Content = FindResource("number 6 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 7)
                {
                    Row10_Column10.Content = FindResource("number 7 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 8)
                {
                    // Eight means every ring tile holds a bomb.
                    Row10_Column10.Content = FindResource("number 8 icon");
                    tileArray[10, 10].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 10, column 11. Its ring lists five tiles, rows 9 to 11 in columns
        /// 10 and 11, and no column beyond 11, so only counts 0 to 5 have branches.
        /// </summary>
        private void Row10_Column11_EventListener()
        {
            // The bomb test comes first, so no tile is flagged on a bomb.
            if (tileArray[10, 11].getHasBomb() == true)
            {
                Row10_Column11.Content = FindResource("clickedBomb");
                // Zeroing here drops all safe tiles counted so far.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[10, 11].getHasBomb() == false)
            {
                // A value of 6 or more matches no branch below, so the tile would stay unchanged
                // and unflagged.
                int count = checkSurroundingTiles(10, 11);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and then opens the five ring
                    // tiles.
                    Row10_Column11.Content = FindResource("clickedTile");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;


                    // The ring starts at column 10, since 10,11 has no column to its right in any
                    // list shown.
                    if (tileArray[9, 10].getIsClicked() == false)
                    {
                        Row9_Column10.Content = NeighbourContent(9, 10);
                        tileArray[9, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[9, 11].getIsClicked() == false)
                    {
                        Row9_Column11.Content = NeighbourContent(9, 11);
                        tileArray[9, 11].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 10].getIsClicked() == false)
                    {
                        // 10,10 has its own listener, which is not called here; only its image,
                        // flag and one increment are set.
                        Row10_Column10.Content = NeighbourContent(10, 10);
                        tileArray[10, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 10].getIsClicked() == false)
                    {
                        Row11_Column10.Content = NeighbourContent(11, 10);
                        tileArray[11, 10].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 11].getIsClicked() == false)
                    {
                        // This is the last of the five ring tiles before the win test.
                        Row11_Column11.Content = NeighbourContent(11, 11);
                        tileArray[11, 11].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Counting only the increments written here: at 120 with all five ring tiles
                    // closed, the six increments reach 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // Each numbered branch uncovers only 10,11 and counts it once.
                    Row10_Column11.Content = FindResource("number 1 icon");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row10_Column11.Content = FindResource("number 2 icon");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row10_Column11.Content = FindResource("number 3 icon");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row10_Column11.Content = FindResource("number 4 icon");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    // Five is the highest count here, reached when every ring tile holds a bomb.
                    Row10_Column11.Content = FindResource("number 5 icon");
                    tileArray[10, 11].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 0. Its ring holds just three tiles: 10,0, 10,1 and
        /// 11,1. So the count is 0 to 3, and a count of 0 opens those three tiles besides this
        /// one, and a blank one among them opens its own.
        /// </summary>
        private void Row11_Column0_EventListener()
        {
            // The bomb test runs first, so no tile is flagged on a bomb.
            if (tileArray[11, 0].getHasBomb() == true)
            {
                Row11_Column0.Content = FindResource("clickedBomb");
                // The counter goes back to 0 and the win test is skipped on this path.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 0].getHasBomb() == false)
            {
                // Counts above 3 match no branch below and leave the tile unchanged and unflagged.
                int count = checkSurroundingTiles(11, 0);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and flags this tile before its
                    // ring.
                    Row11_Column0.Content = FindResource("clickedTile");
                    tileArray[11, 0].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // Each ring tile is handled only while it is still closed, so a tile opened by
                    // its own click keeps its image and is not counted again.
                    if (tileArray[10, 0].getIsClicked() == false)
                    {
                        Row10_Column0.Content = NeighbourContent(10, 0);
                        tileArray[10, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    // 10,1 also lies in the rings of 11,1 and 11,2, so whichever blank click
                    // reaches it first counts it.
                    if (tileArray[10, 1].getIsClicked() == false)
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    // 11,1 has its own listener, which is not called here; only its image, flag
                    // and one increment are set.
                    if (tileArray[11, 1].getIsClicked() == false)
                    {
                        Row11_Column1.Content = NeighbourContent(11, 1);
                        tileArray[11, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Four increments come from this call for its ring, 1 for this tile and 3 for
                    // the ring tiles, plus one for each tile that a blank ring tile opens in turn.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // A numbered click uncovers this tile alone, with one increment and a win
                    // test.
                    Row11_Column0.Content = FindResource("number 1 icon");
                    tileArray[11, 0].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column0.Content = FindResource("number 2 icon");
                    tileArray[11, 0].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column0.Content = FindResource("number 3 icon");
                    tileArray[11, 0].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 1. Its ring lists five tiles, rows 10 and 11 in
        /// columns 0 to 2, so counts 0 to 5 each have a branch.
        /// </summary>
        private void Row11_Column1_EventListener()
        {
            // The bomb test comes first, so on a bomb no tile is flagged and the counter is
            // zeroed.
            if (tileArray[11, 1].getHasBomb() == true)
            {
                Row11_Column1.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 1].getHasBomb() == false)
            {
                // A value above 5 matches no branch and leaves this tile unchanged.
                int count = checkSurroundingTiles(11, 1);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image before the ring is opened.
                    Row11_Column1.Content = FindResource("clickedTile");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // 10,0 is shared with the ring of 11,0; the guard stops it from being counted
                    // again after that handler has opened it.
                    if (tileArray[10, 0].getIsClicked() == false)
                    {
                        Row10_Column0.Content = NeighbourContent(10, 0);
                        tileArray[10, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 1].getIsClicked() == false)
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 2].getIsClicked() == false)
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    // 11,0 may already show its own number; the guard then leaves it untouched.
                    if (tileArray[11, 0].getIsClicked() == false)
                    {
                        Row11_Column0.Content = NeighbourContent(11, 0);
                        tileArray[11, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    // 11,2 is also in the rings of 11,1's neighbours 11,3 and others listed in
                    // this file; each opens it only while it is closed.
                    if (tileArray[11, 2].getIsClicked() == false)
                    {
                        Row11_Column2.Content = NeighbourContent(11, 2);
                        tileArray[11, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // This call adds this tile to the counter, plus whichever of its five ring
                    // tiles were still closed and what a blank one of them opens in turn.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // A numbered click uncovers 11,1 alone and counts it once before the win test.
                    Row11_Column1.Content = FindResource("number 1 icon");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column1.Content = FindResource("number 2 icon");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column1.Content = FindResource("number 3 icon");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row11_Column1.Content = FindResource("number 4 icon");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    // Five is the most bombs this ring of five tiles can hold.
                    Row11_Column1.Content = FindResource("number 5 icon");
                    tileArray[11, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 2. Its ring lists five tiles, 10,1 to 10,3 plus 11,1
        /// and 11,3, so counts 0 to 5 each have a branch.
        /// </summary>
        private void Row11_Column2_EventListener()
        {
            // The bomb test comes first; the bomb path zeroes the counter and flags nothing.
            if (tileArray[11, 2].getHasBomb() == true)
            {
                Row11_Column2.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 2].getHasBomb() == false)
            {
                // A value above 5 matches no branch and leaves this tile unchanged and unflagged.
                int count = checkSurroundingTiles(11, 2);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and flags 11,2 before its ring.
                    Row11_Column2.Content = FindResource("clickedTile");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // The ring is visited starting from 10,3. The order does not change the total,
                    // because each guard tests only its own tile.
                    if (tileArray[10, 3].getIsClicked() == false)
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 1].getIsClicked() == false)
                    {
                        // 10,1 also lies in the rings of 11,0 and 11,1; whichever blank click gets
                        // there first counts it.
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 2].getIsClicked() == false)
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 1].getIsClicked() == false)
                    {
                        Row11_Column1.Content = NeighbourContent(11, 1);
                        tileArray[11, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 3].getIsClicked() == false)
                    {
                        // 11,3 has its own listener, which is not called here; only its image,
                        // flag and one increment are set.
                        Row11_Column3.Content = NeighbourContent(11, 3);
                        tileArray[11, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Counting only the increments written here: at 120 with all five ring tiles
                    // closed, the six increments reach 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // Each numbered branch uncovers 11,2 alone and counts it once.
                    Row11_Column2.Content = FindResource("number 1 icon");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column2.Content = FindResource("number 2 icon");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column2.Content = FindResource("number 3 icon");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row11_Column2.Content = FindResource("number 4 icon");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    Row11_Column2.Content = FindResource("number 5 icon");
                    tileArray[11, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 3. Its ring lists 10,2, 10,3, 10,4, 11,2 and 11,4,
        /// five tiles, so counts 0 to 5 each have a branch.
        /// </summary>
        private void Row11_Column3_EventListener()
        {
            // The bomb test comes first, and the bomb path flags no tile.
            if (tileArray[11, 3].getHasBomb() == true)
            {
                Row11_Column3.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 3].getHasBomb() == false)
            {
                // A value above 5 matches no branch, so nothing changes for this tile.
                int count = checkSurroundingTiles(11, 3);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and flags this tile before its
                    // ring.
                    Row11_Column3.Content = FindResource("clickedTile");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // 10,3 is in the rings of 11,2 and 11,4 as well, so the guard keeps it to a
                    // single increment across the three handlers.
                    if (tileArray[10, 3].getIsClicked() == false)
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 4].getIsClicked() == false)
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 2].getIsClicked() == false)
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 2].getIsClicked() == false)
                    {
                        // 11,2 may already show its own number from its own click; the guard then
                        // leaves it alone.
                        Row11_Column2.Content = NeighbourContent(11, 2);
                        tileArray[11, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 4].getIsClicked() == false)
                    {
                        Row11_Column4.Content = NeighbourContent(11, 4);
                        tileArray[11, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Counting only the increments written here: at 120 with the five ring tiles
                    // closed, the six increments reach 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // A numbered click uncovers 11,3 alone, adds one and then tests for the win.
                    Row11_Column3.Content = FindResource("number 1 icon");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column3.Content = FindResource("number 2 icon");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column3.Content = FindResource("number 3 icon");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row11_Column3.Content = FindResource("number 4 icon");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    Row11_Column3.Content = FindResource("number 5 icon");
                    tileArray[11, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 4. Its ring lists 10,3, 10,4, 10,5, 11,3 and 11,5,
        /// five tiles, so counts 0 to 5 each have a branch.
        /// </summary>
        private void Row11_Column4_EventListener()
        {
            // The bomb test comes first; the bomb path zeroes the counter and skips the win test.
            if (tileArray[11, 4].getHasBomb() == true)
            {
                Row11_Column4.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 4].getHasBomb() == false)
            {
                // The count only decides the icon and whether the ring opens. The ring tiles opened
                // on a 0 are not counted by the helper here, and each gets the image for its own
                // count.
                int count = checkSurroundingTiles(11, 4);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and flags 11,4 before any ring
                    // tile.
                    Row11_Column4.Content = FindResource("clickedTile");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // 10,3 is shared with the rings of 11,2 and 11,3, so it is counted only by
                    // whichever blank click reaches it first.
                    if (tileArray[10, 3].getIsClicked() == false)
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 4].getIsClicked() == false)
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 5].getIsClicked() == false)
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 3].getIsClicked() == false)
                    {
                        // 11,3 has its own listener, which is not called here; only its image,
                        // flag and one increment are set.
                        Row11_Column3.Content = NeighbourContent(11, 3);
                        tileArray[11, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 5].getIsClicked() == false)
                    {
                        // 11,5 is the last ring tile listed, and the ring of 11,5 lists 11,4 in
                        // turn.
                        Row11_Column5.Content = NeighbourContent(11, 5);
                        tileArray[11, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Six increments come from this call for its ring, plus what a blank ring tile
                    // opens in turn, and the total is compared only after all of them.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // Each numbered branch uncovers 11,4 alone and counts it once before the win
                    // test.
                    Row11_Column4.Content = FindResource("number 1 icon");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column4.Content = FindResource("number 2 icon");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column4.Content = FindResource("number 3 icon");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row11_Column4.Content = FindResource("number 4 icon");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    // Five is the most bombs this five-tile ring can hold.
                    Row11_Column4.Content = FindResource("number 5 icon");
                    tileArray[11, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 11, column 5. Its ring lists 10,4, 10,5, 10,6, 11,4 and 11,6,
        /// five tiles, so counts 0 to 5 each have a branch.
        /// </summary>
        private void Row11_Column5_EventListener()
        {
            // The bomb test comes first, so nothing is flagged on a bomb.
            if (tileArray[11, 5].getHasBomb() == true)
            {
                Row11_Column5.Content = FindResource("clickedBomb");
                // The counter is zeroed and no win test runs on this path.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (tileArray[11, 5].getHasBomb() == false)
            {
                // A value above 5 matches no branch and leaves 11,5 unchanged and unflagged.
                int count = checkSurroundingTiles(11, 5);

                if (count == 0)
                {
                    // A zero count shows the plain clicked image and flags this tile before its
                    // ring.
                    Row11_Column5.Content = FindResource("clickedTile");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;

                    // The ring is visited starting from 10,6. The order does not change the total,
                    // since each guard tests only its own tile.
                    if (tileArray[10, 6].getIsClicked() == false)
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 4].getIsClicked() == false)
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[10, 5].getIsClicked() == false)
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 4].getIsClicked() == false)
                    {
                        // 11,4 may already be open from its own click or from another blank tile's
                        // ring; the guard then skips it.
                        Row11_Column4.Content = NeighbourContent(11, 4);
                        tileArray[11, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    if (tileArray[11, 6].getIsClicked() == false)
                    {
                        Row11_Column6.Content = NeighbourContent(11, 6);
                        tileArray[11, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Counting only the increments written here: at 120 with the five ring tiles
                    // closed, the six increments reach 126 and Win runs.
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 1)
                {
                    // A numbered click uncovers 11,5 alone, adds one and then tests for the win.
                    Row11_Column5.Content = FindResource("number 1 icon");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 2)
                {
                    Row11_Column5.Content = FindResource("number 2 icon");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 3)
                {
                    Row11_Column5.Content = FindResource("number 3 icon");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 4)
                {
                    Row11_Column5.Content = FindResource("number 4 icon");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
                else if (count == 5)
                {
                    // Five means every tile in this ring holds a bomb.
                    Row11_Column5.Content = FindResource("number 5 icon");
                    tileArray[11, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                        Win();
                }
            }
        }
        #endregion
    }
}
