/*
 * Handles a player's click on the six tiles of row 10, columns 3 to 8, of the Difficult window,
 * with one method per tile. All six methods share the window's tileArray, the numSuccesfullClicks
 * counter, the named tile controls and the face control. Each listener first reads the tile's bomb
 * flag: a bomb shows the clicked-bomb image, zeroes the counter and switches the face to the dead
 * icon. Otherwise checkSurroundingTiles gives a count: 1 to 8 shows the matching number icon, and
 * 0 shows the blank clicked image and also opens each unopened tile in the 3×3 block around it
 * through NeighbourContent. Each tile opened is flagged with setIsClicked and adds one to the
 * counter, and Win is called only when the counter equals 126 right after a click's updates.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    public partial class Difficult : Window
    {
        /// <summary>
        /// Resolves a click on the tile at row 10, column 3 and writes the result into the control
        /// Row10_Column3, tileArray and the shared counter; nothing is returned. Its neighbour
        /// block covers rows 9 to 11 and columns 2 to 4. Every one of those indexes must lie inside
        /// tileArray, or the array access throws IndexOutOfRangeException before any content
        /// changes.
        /// </summary>
        private void Row10_Column3_EventListener()
        {
            // The bomb case ends the click here. The tile is not flagged as clicked, no neighbours
            // are opened and Win is never reached. Only the tile's image, the counter and the face
            // change.
            if (tileArray[10, 3].getHasBomb())
            {
                Row10_Column3.Content = FindResource("clickedBomb");
                // The counter goes back to 0, so progress toward 126 starts over. This method
                // clears no clicked flags, so tiles opened earlier still report getIsClicked as
                // true while the counter reads 0.
                numSuccesfullClicks = 0;
                // FindResource looks the key up through the window's resources and throws
                // ResourceNotFoundException when no resource has that key. Each key string in
                // these listeners must therefore match a resource exactly, spaces included.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 3].getHasBomb())
            {
                // The branch test is the complement of the bomb test, so one of the two runs
                // whenever getHasBomb returns the same value both times. Only results 0 through 8
                // are handled below. Any other value matches no branch, and the click then changes
                // no content, no flag and no counter.
                var tempNumber = checkSurroundingTiles(10, 3);
                // Zero is the only result that opens neighbours. Results 1 to 8 open just this
                // tile.
                if (tempNumber == 0)
                {
                    // The blank clicked image is used here instead of a number icon, since the
                    // count is zero.
                    Row10_Column3.Content = FindResource("clickedTile");
                    // With the flag set, a later zero-count click on an adjacent tile finds this
                    // tile already opened and skips it, so it is counted only once.
                    tileArray[10, 3].setIsClicked(true);
                    // The centre is counted before any neighbour block runs. Counting only the
                    // increments shown, a total of 100 becomes 101 here and reads 109 at the win
                    // test when all eight neighbours were unopened.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // Each neighbour block runs only while that tile's clicked flag is false. This
                    // keeps an already opened tile from being redrawn or counted a second time.
                    // For this tile the eight positions are rows 9 to 11 by columns 2 to 4, with
                    // the centre left out.
                    if (tileArray[9, 2].getIsClicked() == false)
                    {
                        // Opened neighbours get the image for their own count and are flagged and
                        // counted right away, in the same step.
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        // The flag is set after NeighbourContent has been called for this
                        // neighbour, so that call still sees the neighbour as unopened.
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 3].getIsClicked() == false)
                    {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 4].getIsClicked() == false)
                    {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Row 10 supplies the left and right neighbours. Either may already be open
                    // from an earlier click, and its block is then skipped without touching the
                    // counter.
                    if (tileArray[10, 2].getIsClicked() == false)
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }

                    // (10, 4) is the centre tile of Row10_Column4_EventListener. Opening it here
                    // sets its content and flag directly, without that listener running.
                    if (tileArray[10, 4].getIsClicked() == false)
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Row 11 comes last. After these three blocks the counter has risen by 1 plus
                    // the number of neighbours whose flag was false on entry, so between 1 and 9
                    // in the shown increments.
                    if (tileArray[11, 2].getIsClicked() == false)
                    {
                        Row11_Column2.Content = NeighbourContent(11, 2);
                        tileArray[11, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 3].getIsClicked() == false)
                    {
                        Row11_Column3.Content = NeighbourContent(11, 3);
                        tileArray[11, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 4].getIsClicked() == false)
                    {
                        Row11_Column4.Content = NeighbourContent(11, 4);
                        tileArray[11, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Win is tested once, after the centre tile and every newly opened neighbour
                    // have been added. A single zero-count click can therefore raise the total by
                    // 9 (1 for this tile plus 8 neighbours), and more when a blank neighbour opens
                    // its own in turn, before it is compared with 126.
                    if (numSuccesfullClicks == 126)
                    {
                        // Each path through this method has a single win test after its
                        // increments, so one call of the method calls Win at most once.
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // A count of 1 to 8 opens only this tile. The matching number icon resource is
                    // shown, the tile is flagged and counted once, and no neighbour is read or
                    // changed.
                    Row10_Column3.Content = FindResource("number 1 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    // The test is for equality. Win runs only on the click that leaves the total
                    // at exactly 126: a total of 125 before this click becomes 126 here and
                    // triggers it.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column3.Content = FindResource("number 2 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column3.Content = FindResource("number 3 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column3.Content = FindResource("number 4 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column3.Content = FindResource("number 5 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column3.Content = FindResource("number 6 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();

                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column3.Content = FindResource("number 7 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();

                    }
                }
                else if (tempNumber == 8)
                {
                    // Eight is the largest count handled, one for each neighbour position around a
                    // tile in this row.
                    Row10_Column3.Content = FindResource("number 8 icon");
                    tileArray[10, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves a click on the tile at row 10, column 4, using tileArray[10, 4] and the control
        /// Row10_Column4. Its neighbour block spans rows 9 to 11 and columns 3 to 5. It shares four
        /// neighbour positions each with the blocks of the column 3 and column 5 listeners.
        /// Whichever listener opens a shared tile first is the only one that counts it.
        /// </summary>
        private void Row10_Column4_EventListener()
        {
            // On a bomb the tile shows the clicked-bomb image, but setIsClicked is not called.
            // tileArray[10, 4] therefore still reports the tile as unopened afterwards.
            if (tileArray[10, 4].getHasBomb())
            {
                Row10_Column4.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                // The face control is the only element outside this tile's own control that a bomb
                // click changes.
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 4].getHasBomb())
            {
                // checkSurroundingTiles receives the same row and column as the tile being
                // handled. Its result alone selects one of the nine branches below.
                var tempNumber = checkSurroundingTiles(10, 4);
                if (tempNumber == 0)
                {
                    Row10_Column4.Content = FindResource("clickedTile");
                    // The centre is flagged and counted first; the neighbour block then adds 0 to
                    // 8 more, plus what a blank neighbour opens in turn.
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // The checks for this tile cover (9, 3) through (11, 5). Each unopened
                    // neighbour receives whatever NeighbourContent returns for its own
                    // coordinates, and is then flagged and counted.
                    if (tileArray[9, 3].getIsClicked() == false)
                    {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 4].getIsClicked() == false)
                    {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 5].getIsClicked() == false)
                    {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (10, 3) is the tile handled by Row10_Column3_EventListener. If that tile was
                    // opened earlier, its flag is already true, and this block leaves it and the
                    // counter alone.
                    if (tileArray[10, 3].getIsClicked() == false)
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true);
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
                        Row11_Column3.Content = NeighbourContent(11, 3);
                        tileArray[11, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 4].getIsClicked() == false)
                    {
                        Row11_Column4.Content = NeighbourContent(11, 4);
                        tileArray[11, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 5].getIsClicked() == false)
                    {
                        Row11_Column5.Content = NeighbourContent(11, 5);
                        tileArray[11, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Worked example: with 117 before this click and all eight neighbours
                    // unopened, the shown increments give 118 after the centre and 126 after the
                    // neighbours, so Win runs. If two neighbours were already open, the total is
                    // 124 and this click does not call Win.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // Results 1 to 8 differ only in the resource key. The flag, the single
                    // increment and the equality test are the same in all eight branches.
                    Row10_Column4.Content = FindResource("number 1 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column4.Content = FindResource("number 2 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column4.Content = FindResource("number 3 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column4.Content = FindResource("number 4 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column4.Content = FindResource("number 5 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column4.Content = FindResource("number 6 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column4.Content = FindResource("number 7 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 8)
                {
                    Row10_Column4.Content = FindResource("number 8 icon");
                    tileArray[10, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves a click on the tile at row 10, column 5, using tileArray[10, 5] and the control
        /// Row10_Column5, with a neighbour block of rows 9 to 11 and columns 4 to 6. The steps and
        /// their order match the other listeners, and only coordinates and control names change. A
        /// change to the logic of one listener has to be repeated in all six to keep them
        /// consistent.
        /// </summary>
        private void Row10_Column5_EventListener()
        {
            if (tileArray[10, 5].getHasBomb())
            {
                Row10_Column5.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 5].getHasBomb())
            {
                // The count is taken before anything on the board changes for this click, so it
                // reflects the state as it was when the tile was clicked.
                var tempNumber = checkSurroundingTiles(10, 5);
                if (tempNumber == 0)
                {
                    Row10_Column5.Content = FindResource("clickedTile");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // Here the checks start at (9, 6) rather than at the lower column. In the
                    // shown code each block reads and writes only its own tile and adds a fixed 1,
                    // so the order does not change the total. It does decide the order in which
                    // NeighbourContent is called.
                    if (tileArray[9, 6].getIsClicked() == false)
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 4].getIsClicked() == false)
                    {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 5].getIsClicked() == false)
                    {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (10, 4) and (10, 6) are the row-10 neighbours. Each is also the centre of
                    // another listener in this group, and this block opens it without running that
                    // listener.
                    if (tileArray[10, 4].getIsClicked() == false)
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 6].getIsClicked() == false)
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 6].getIsClicked() == false)
                    {
                        Row11_Column6.Content = NeighbourContent(11, 6);
                        tileArray[11, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 4].getIsClicked() == false)
                    {
                        Row11_Column4.Content = NeighbourContent(11, 4);
                        tileArray[11, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 5].getIsClicked() == false)
                    {
                        Row11_Column5.Content = NeighbourContent(11, 5);
                        tileArray[11, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // The win test is the last step of the zero branch, after all eight guarded
                    // blocks have had their chance to add to the counter.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // Once the number icon is set and the flag is true, the neighbour checks of
                    // adjacent listeners skip this tile on later zero-count clicks.
                    Row10_Column5.Content = FindResource("number 1 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column5.Content = FindResource("number 2 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column5.Content = FindResource("number 3 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column5.Content = FindResource("number 4 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column5.Content = FindResource("number 5 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column5.Content = FindResource("number 6 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column5.Content = FindResource("number 7 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 8)
                {
                    Row10_Column5.Content = FindResource("number 8 icon");
                    tileArray[10, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Resolves a click on the tile at row 10, column 6, using tileArray[10, 6] and the control
        /// Row10_Column6. Its zero-count branch looks at rows 9 to 11 and columns 5 to 7. It
        /// updates the same counter as the other listeners in this group, so its win test also sees
        /// increments made by clicks on those other tiles.
        /// </summary>
        private void Row10_Column6_EventListener()
        {
            if (tileArray[10, 6].getHasBomb())
            {
                // Only this tile's control receives the bomb image. This method reveals no other
                // tile.
                Row10_Column6.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 6].getHasBomb())
            {
                // The result is kept in tempNumber, so checkSurroundingTiles runs once per click
                // however many branch tests follow.
                var tempNumber = checkSurroundingTiles(10, 6);
                if (tempNumber == 0)
                {
                    Row10_Column6.Content = FindResource("clickedTile");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // The order here is (9, 6), (9, 7), (9, 5), then the two row-10 tiles, then
                    // (11, 6), (11, 7), (11, 5). All eight positions are still covered once each.
                    if (tileArray[9, 6].getIsClicked() == false)
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 7].getIsClicked() == false)
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 5].getIsClicked() == false)
                    {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 5].getIsClicked() == false)
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 7].getIsClicked() == false)
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 6].getIsClicked() == false)
                    {
                        Row11_Column6.Content = NeighbourContent(11, 6);
                        tileArray[11, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 7].getIsClicked() == false)
                    {
                        Row11_Column7.Content = NeighbourContent(11, 7);
                        tileArray[11, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 5].getIsClicked() == false)
                    {
                        Row11_Column5.Content = NeighbourContent(11, 5);
                        tileArray[11, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // The test comes after every neighbour block, so it sees the centre and
                    // neighbour increments together and never a partial total from the middle of
                    // the block.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // A nonzero count leaves every neighbour's content and flag unchanged. Only a
                    // zero count on this or an adjacent tile opens them.
                    Row10_Column6.Content = FindResource("number 1 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column6.Content = FindResource("number 2 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column6.Content = FindResource("number 3 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column6.Content = FindResource("number 4 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column6.Content = FindResource("number 5 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column6.Content = FindResource("number 6 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column6.Content = FindResource("number 7 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 8)
                {
                    Row10_Column6.Content = FindResource("number 8 icon");
                    tileArray[10, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

            }
        }
        /// <summary>
        /// Resolves a click on the tile at row 10, column 7, using tileArray[10, 7] and the control
        /// Row10_Column7. Its neighbour block covers rows 9 to 11 and columns 6 to 8. It follows
        /// the same bomb, count and win sequence as the other listeners.
        /// </summary>
        private void Row10_Column7_EventListener()
        {
            if (tileArray[10, 7].getHasBomb())
            {
                // As in the other listeners, the bomb branch performs no win test. The counter it
                // leaves at 0 cannot equal 126.
                Row10_Column7.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 7].getHasBomb())
            {
                // Only the values 0 through 8 of this result are acted on below.
                var tempNumber = checkSurroundingTiles(10, 7);
                if (tempNumber == 0)
                {
                    Row10_Column7.Content = FindResource("clickedTile");
                    // The centre adds 1. A fully unopened neighbourhood brings the click's total
                    // to 9, plus what a blank neighbour opens in turn.
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // Neighbours of (10, 7) are checked in row order from (9, 6) to (11, 8), and
                    // each block is guarded by its own clicked flag.
                    if (tileArray[9, 6].getIsClicked() == false)
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 7].getIsClicked() == false)
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (10, 6) is also the centre of Row10_Column6_EventListener. A zero count on
                    // either of the two tiles can open the other without the other's listener
                    // running.
                    if (tileArray[10, 6].getIsClicked() == false)
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 8].getIsClicked() == false)
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 6].getIsClicked() == false)
                    {
                        Row11_Column6.Content = NeighbourContent(11, 6);
                        tileArray[11, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 7].getIsClicked() == false)
                    {
                        Row11_Column7.Content = NeighbourContent(11, 7);
                        tileArray[11, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 8].getIsClicked() == false)
                    {
                        Row11_Column8.Content = NeighbourContent(11, 8);
                        tileArray[11, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Equality with 126 is checked once here, after up to nine increments made by
                    // this branch.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // Only Row10_Column7 changes on this path: the icon for count 1, its flag and
                    // one increment.
                    Row10_Column7.Content = FindResource("number 1 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column7.Content = FindResource("number 2 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column7.Content = FindResource("number 3 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column7.Content = FindResource("number 4 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column7.Content = FindResource("number 5 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column7.Content = FindResource("number 6 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column7.Content = FindResource("number 7 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 8)
                {
                    Row10_Column7.Content = FindResource("number 8 icon");
                    tileArray[10, 7].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }

            }
        }
        /// <summary>
        /// Resolves a click on the tile at row 10, column 8, using tileArray[10, 8] and the control
        /// Row10_Column8. It is the only listener in this group whose zero-count branch reaches
        /// column 9, through the controls Row9_Column9, Row10_Column9 and Row11_Column9. For the
        /// indexes used here to be valid, tileArray needs at least 12 rows and 10 columns.
        /// </summary>
        private void Row10_Column8_EventListener()
        {
            if (tileArray[10, 8].getHasBomb())
            {
                // The tile's control gets the clicked-bomb image while its clicked flag stays
                // false.
                Row10_Column8.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[10, 8].getHasBomb())
            {
                // The count for (10, 8) alone decides the branch. The board's bomb flags are not
                // read again in this method.
                var tempNumber = checkSurroundingTiles(10, 8);
                if (tempNumber == 0)
                {
                    Row10_Column8.Content = FindResource("clickedTile");
                    // The clicked tile is counted before the neighbour checks, which may add up to
                    // 8 more, plus what a blank neighbour opens in turn.
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    #region condition checks for clearing surronding spaces
                    // The checks begin with (9, 9), and (11, 9) comes before (11, 7). The list
                    // still holds each of the eight positions around (10, 8) exactly once.
                    if (tileArray[9, 9].getIsClicked() == false)
                    {
                        Row9_Column9.Content = NeighbourContent(9, 9);
                        tileArray[9, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 7].getIsClicked() == false)
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[9, 8].getIsClicked() == false)
                    {
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 7].getIsClicked() == false)
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[10, 9].getIsClicked() == false)
                    {
                        Row10_Column9.Content = NeighbourContent(10, 9);
                        tileArray[10, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 9].getIsClicked() == false)
                    {
                        Row11_Column9.Content = NeighbourContent(11, 9);
                        tileArray[11, 9].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 7].getIsClicked() == false)
                    {
                        Row11_Column7.Content = NeighbourContent(11, 7);
                        tileArray[11, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (tileArray[11, 8].getIsClicked() == false)
                    {
                        Row11_Column8.Content = NeighbourContent(11, 8);
                        tileArray[11, 8].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Win is reached only when the total after this branch's increments is exactly
                    // 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                    #endregion
                }
                else if (tempNumber == 1)
                {
                    // A count of 1 gives Row10_Column8 its number icon. It is flagged and counted
                    // once, and its neighbours stay as they were.
                    Row10_Column8.Content = FindResource("number 1 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 2)
                {
                    Row10_Column8.Content = FindResource("number 2 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 3)
                {
                    Row10_Column8.Content = FindResource("number 3 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 4)
                {
                    Row10_Column8.Content = FindResource("number 4 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 5)
                {
                    Row10_Column8.Content = FindResource("number 5 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 6)
                {
                    Row10_Column8.Content = FindResource("number 6 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 7)
                {
                    Row10_Column8.Content = FindResource("number 7 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (tempNumber == 8)
                {
                    // Count 8 is the last branch. A result above 8 falls through every test, and
                    // the tile stays unflagged and uncounted.
                    Row10_Column8.Content = FindResource("number 8 icon");
                    tileArray[10, 8].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
    }
}
