/*
 * Uncovers seven tiles of the board, (5,5) to (5,7) and (6,0) to (6,3), with one listener per
 * tile. All seven share the same state: tileArray, the numSuccesfullClicks counter, the face
 * control and the named Row_Column content controls. Each listener first asks its tile whether it
 * holds a bomb. A bomb shows the clicked-bomb resource, switches the face to the dead icon and
 * sets the counter back to zero. Otherwise the result of checkSurroundingTiles picks a branch:
 * zero shows a plain clicked tile and then uncovers each listed neighbour that is not yet clicked
 * through NeighbourContent, and a number shows the matching icon. Every tile uncovered adds one to
 * the counter, and each uncovering branch calls Win() when the counter then equals 54.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace cyreLor
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Handles tile (5,5), which has all eight neighbours listed, so counts 0 to 8 each get a
        /// branch. The method returns nothing; its effects land in the tile's clicked flag, the
        /// Row5_Column5 content, numSuccesfullClicks and, on a bomb, the face. A bomb ends the work
        /// at once. Every safe branch ends with its own win test.
        /// </summary>
        private void Row5_Column5_EventListener()
        {
            // The bomb flag is read before anything else, so a bomb tile never reaches
            // checkSurroundingTiles and never adds to the counter.
            if (tileArray[5, 5].getHasBomb())
            {
                // FindResource searches the window's resources and throws
                // ResourceNotFoundException when no resource has that key, so every key named in
                // these listeners must exist.
                Row5_Column5.Content = FindResource("clickedBomb");
                // The counter drops to zero and the bomb tile is not marked clicked. No win test
                // is reached on this path.
                numSuccesfullClicks = 0;
                // The face control is the only other element changed on a bomb, next to the tile
                // itself.
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                // Everything below runs only when the tile reports no bomb, and all of the
                // safe-tile work sits inside this test.
                if (!tileArray[5, 5].getHasBomb())
                {
                    // k holds the result of checkSurroundingTiles for (5,5), and the branches
                    // below show it as a numbered icon. A value outside 0 to 8 matches no branch:
                    // the tile then stays as it was, unmarked, and the counter is unchanged.
                    int k = checkSurroundingTiles(5, 5);
                    if (k == 0)
                    {
                        // A zero count shows the plain clicked tile rather than a number. It is
                        // the only branch that goes on to uncover the surrounding ring.
                        Row5_Column5.Content = FindResource("clickedTile");
                        tileArray[5, 5].setIsClicked(true);
                        // The tile itself counts before any neighbour, so a blank click adds at
                        // least one. For example, a counter of 10 with three unclicked neighbours,
                        // none of them blank, ends at 10 + 1 + 3 = 14.
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        // The neighbours are visited row by row: (4,4), (4,5) and (4,6) above,
                        // then (5,4) and (5,6) beside, then (6,4), (6,5) and (6,6) below. A
                        // neighbour that is already clicked is skipped, so no tile is counted
                        // twice by this ring.
                        if (!tileArray[4, 4].getIsClicked())
                        {
                            // The neighbour gets the face for its own count directly, and its own
                            // listener is not called. A blank neighbour carries the uncovering on
                            // to its own ring.
                            Row4_Column4.Content = NeighbourContent(4, 4);
                            // The flag is set after NeighbourContent has produced the content, and
                            // before the next neighbour is tested.
                            tileArray[4, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[4, 5].getIsClicked())
                        {
                            Row4_Column5.Content = NeighbourContent(4, 5);
                            tileArray[4, 5].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[4, 6].getIsClicked())
                        {
                            Row4_Column6.Content = NeighbourContent(4, 6);
                            tileArray[4, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 4].getIsClicked())
                        {
                            Row5_Column4.Content = NeighbourContent(5, 4);
                            tileArray[5, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 6].getIsClicked())
                        {
                            Row5_Column6.Content = NeighbourContent(5, 6);
                            tileArray[5, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 4].getIsClicked())
                        {
                            Row6_Column4.Content = NeighbourContent(6, 4);
                            tileArray[6, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 5].getIsClicked())
                        {
                            Row6_Column5.Content = NeighbourContent(6, 5);
                            tileArray[6, 5].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 6].getIsClicked())
                        {
                            Row6_Column6.Content = NeighbourContent(6, 6);
                            tileArray[6, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // The win test runs once, after the whole ring, and fires only if the
                        // counter is exactly 54 at that moment. For example, a counter of 45
                        // before the click, with eight unclicked neighbours and none of them
                        // blank, gives 45 + 1 + 8 = 54, so Win() is called.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 1)
                    {
                        // Numbered keys follow the form "number N icon" and must match the
                        // resource key exactly, spaces included.
                        Row5_Column5.Content = FindResource("number 1 icon");
                        tileArray[5, 5].setIsClicked(true);
                        // A numbered tile adds exactly one and opens nothing around it.
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // For example, a counter of 53 becomes 54 on this click, and Win() is
                        // called.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 2)
                    {
                        Row5_Column5.Content = FindResource("number 2 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 3)
                    {
                        Row5_Column5.Content = FindResource("number 3 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 4)
                    {
                        Row5_Column5.Content = FindResource("number 4 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 5)
                    {
                        Row5_Column5.Content = FindResource("number 5 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 6)
                    {
                        Row5_Column5.Content = FindResource("number 6 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 7)
                    {
                        Row5_Column5.Content = FindResource("number 7 icon");
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (k == 8)
                    {
                        // Content and clicked flag share one line here, set in the same order as
                        // in the other branches.
                        Row5_Column5.Content = FindResource("number 8 icon"); tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }



                }
            }
        }
        /// <summary>
        /// Handles tile (5,6), which also has all eight neighbours listed, in columns 5 to 7, so
        /// counts 0 to 8 each get a branch. Its ring shares (4,5), (4,6), (6,5) and (6,6) with the
        /// ring of (5,5), and each ring contains the other tile. The clicked checks mean a shared
        /// tile is counted only by whichever ring reaches it first.
        /// </summary>
        private void Row5_Column6_EventListener()
        {
            // The bomb test comes first, as in every listener here, so a bomb never reaches the
            // count.
            if (tileArray[5, 6].getHasBomb())
            {
                Row5_Column6.Content = FindResource("clickedBomb");
                // The counter reset happens before the face change. Nothing else about the board
                // is cleared here.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (!tileArray[5, 6].getHasBomb())
                {
                    // l carries the count for (5,6). Only 0 to 8 are matched below, and any other
                    // value leaves the tile untouched.
                    int l = checkSurroundingTiles(5, 6);

                    if (l == 0)
                    {
                        // Blank face for the clicked tile, followed by its ring.
                        Row5_Column6.Content = FindResource("clickedTile");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // Order of visits: (4,5), (4,6) and (4,7) above, then (5,5) and (5,7)
                        // beside, then (6,5), (6,6) and (6,7) below. Each neighbour is checked for
                        // its clicked flag before it is uncovered.
                        if (!tileArray[4, 5].getIsClicked())
                        {
                            Row4_Column5.Content = NeighbourContent(4, 5);
                            tileArray[4, 5].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[4, 6].getIsClicked())
                        {
                            Row4_Column6.Content = NeighbourContent(4, 6);
                            tileArray[4, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[4, 7].getIsClicked())
                        {
                            Row4_Column7.Content = NeighbourContent(4, 7);
                            tileArray[4, 7].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // If (5,5) was already uncovered through its own listener, it is skipped
                        // here. So clicking the two tiles in either order counts (5,5) once.
                        if (!tileArray[5, 5].getIsClicked())
                        {
                            Row5_Column5.Content = NeighbourContent(5, 5);
                            tileArray[5, 5].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 7].getIsClicked())
                        {
                            Row5_Column7.Content = NeighbourContent(5, 7);
                            tileArray[5, 7].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 5].getIsClicked())
                        {
                            Row6_Column5.Content = NeighbourContent(6, 5);
                            tileArray[6, 5].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 6].getIsClicked())
                        {
                            Row6_Column6.Content = NeighbourContent(6, 6);
                            tileArray[6, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 7].getIsClicked())
                        {
                            Row6_Column7.Content = NeighbourContent(6, 7);
                            tileArray[6, 7].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // The same exact-54 test as in the other blank branches. For example, a
                        // counter of 50 with three unclicked, non-blank neighbours gives 50 + 1 +
                        // 3 = 54, and Win() is called.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }



                    }
                    else if (l == 1)
                    {
                        // Only the clicked tile changes on a numbered result. Its neighbours stay
                        // as they are.
                        Row5_Column6.Content = FindResource("number 1 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        // The test follows the increment directly, so a numbered tile that is the
                        // last safe one ends the game.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 2)
                    {
                        Row5_Column6.Content = FindResource("number 2 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 3)
                    {
                        Row5_Column6.Content = FindResource("number 3 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 4)
                    {
                        Row5_Column6.Content = FindResource("number 4 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 5)
                    {
                        Row5_Column6.Content = FindResource("number 5 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 6)
                    {
                        Row5_Column6.Content = FindResource("number 6 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 7)
                    {
                        Row5_Column6.Content = FindResource("number 7 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (l == 8)
                    {
                        // Highest count the ring of eight allows, shown with the "number 8 icon"
                        // resource.
                        Row5_Column6.Content = FindResource("number 8 icon");
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }


            }
        }
        /// <summary>
        /// Handles tile (5,7), whose ring lists nothing in column 8. Its five neighbours are (4,6),
        /// (4,7), (5,6), (6,6) and (6,7). Only counts 0 to 5 have branches. A result of 6, 7 or 8
        /// would match none, leaving the tile covered and the counter unchanged.
        /// </summary>
        private void Row5_Column7_EventListener()
        {
            // Bomb check first, as in the other listeners.
            if (tileArray[5, 7].getHasBomb())
            {
                Row5_Column7.Content = FindResource("clickedBomb");
                // Reset to zero, the same as every bomb branch in this class part.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (!tileArray[5, 7].getHasBomb())
                {
                    // m is matched against 0 to 5 only, in line with the five neighbours this
                    // listener lists.
                    int m = checkSurroundingTiles(5, 7);

                    if (m == 0)
                    {
                        // Blank face, then the five-tile ring below.
                        Row5_Column7.Content = FindResource("clickedTile");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // Visit order: (4,6) and (4,7) above, (5,6) beside, then (6,6) and (6,7)
                        // below. No tile right of column 7 is touched.
                        if (!tileArray[4, 6].getIsClicked())
                        {
                            Row4_Column6.Content = NeighbourContent(4, 6);
                            tileArray[4, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[4, 7].getIsClicked())
                        {
                            Row4_Column7.Content = NeighbourContent(4, 7);
                            tileArray[4, 7].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // (5,6) is skipped if its own listener has already run, and it is counted
                        // here otherwise.
                        if (!tileArray[5, 6].getIsClicked())
                        {
                            Row5_Column6.Content = NeighbourContent(5, 6);
                            tileArray[5, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 6].getIsClicked())
                        {
                            Row6_Column6.Content = NeighbourContent(6, 6);
                            tileArray[6, 6].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 7].getIsClicked())
                        {
                            Row6_Column7.Content = NeighbourContent(6, 7);
                            tileArray[6, 7].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // The ring can add six to the count on this click, the tile itself plus
                        // five neighbours, and a blank neighbour adds what it opens in turn.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }


                    }
                    else if (m == 1)
                    {
                        // Numbered result for the edge tile: one is added and nothing is opened.
                        Row5_Column7.Content = FindResource("number 1 icon");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (m == 2)
                    {
                        Row5_Column7.Content = FindResource("number 2 icon");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (m == 3)
                    {
                        Row5_Column7.Content = FindResource("number 3 icon");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (m == 4)
                    {
                        Row5_Column7.Content = FindResource("number 4 icon");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (m == 5)
                    {
                        // Last branch for this tile. With no branch for 6 to 8, five is the
                        // highest count this listener can show.
                        Row5_Column7.Content = FindResource("number 5 icon");
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Handles tile (6,0), on column 0, so nothing to its left is listed. Its ring is (5,0),
        /// (5,1), (6,1), (7,0) and (7,1), and as for (5,7) only counts 0 to 5 have branches.
        /// </summary>
        private void Row6_Column0_EventListener()
        {
            // A bomb here follows the same path as every other listener: bomb face, counter reset
            // and dead face.
            if (tileArray[6, 0].getHasBomb())
            {
                Row6_Column0.Content = FindResource("clickedBomb");
                // The counter goes to zero while the tile itself stays unmarked.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");

            }
            else
            {
                if (!tileArray[6, 0].getHasBomb())
                {
                    // n is the count for (6,0). Only 0 to 5 are matched, and any other value
                    // leaves the tile as it was.
                    int n = checkSurroundingTiles(6, 0);

                    if (n == 0)
                    {
                        // Blank face for the edge tile before its ring is opened.
                        Row6_Column0.Content = FindResource("clickedTile");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // The visits reach one row up and one row down but only columns 0 and 1:
                        // (5,0), (5,1), then (6,1), then (7,0), (7,1).
                        if (!tileArray[5, 0].getIsClicked())
                        {
                            Row5_Column0.Content = NeighbourContent(5, 0);
                            tileArray[5, 0].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 1].getIsClicked())
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 1].getIsClicked())
                        {
                            Row6_Column1.Content = NeighbourContent(6, 1);
                            tileArray[6, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 0].getIsClicked())
                        {
                            Row7_Column0.Content = NeighbourContent(7, 0);
                            tileArray[7, 0].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 1].getIsClicked())
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // At most six are added on this click, the tile plus five neighbours,
                        // before any neighbour opens its own ring. For example, 48 + 1 + 5 = 54
                        // calls Win() when none of the five is blank.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }


                    }
                    else if (n == 1)
                    {
                        // Numbered branches add one and leave the ring alone.
                        Row6_Column0.Content = FindResource("number 1 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (n == 2)
                    {
                        Row6_Column0.Content = FindResource("number 2 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (n == 3)
                    {
                        Row6_Column0.Content = FindResource("number 3 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (n == 4)
                    {
                        Row6_Column0.Content = FindResource("number 4 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (n == 5)
                    {
                        // Highest count with a branch for this tile, matching its five listed
                        // neighbours.
                        Row6_Column0.Content = FindResource("number 5 icon");
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Handles tile (6,1), one column in from the edge, so its full ring of eight reaches back
        /// to column 0 and includes (6,0). Counts 0 to 8 each get a branch.
        /// </summary>
        private void Row6_Column1_EventListener()
        {
            // Bomb test first, as everywhere in this class part.
            if (tileArray[6, 1].getHasBomb())
            {
                Row6_Column1.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (!tileArray[6, 1].getHasBomb())
                {
                    // o holds the count. Values from 0 to 8 are matched, and anything else falls
                    // through with no change.
                    int o = checkSurroundingTiles(6, 1);

                    if (o == 0)
                    {
                        Row6_Column1.Content = FindResource("clickedTile");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // Visit order: (5,0), (5,1) and (5,2) above, then (6,0) and (6,2) beside,
                        // then (7,0), (7,1) and (7,2) below.
                        if (!tileArray[5, 0].getIsClicked())
                        {
                            Row5_Column0.Content = NeighbourContent(5, 0);
                            tileArray[5, 0].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 1].getIsClicked())
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 2].getIsClicked())
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // (6,0) gets its face from NeighbourContent here rather than through
                        // Row6_Column0_EventListener. It is skipped if that listener already
                        // marked it.
                        if (!tileArray[6, 0].getIsClicked())
                        {
                            Row6_Column0.Content = NeighbourContent(6, 0);
                            tileArray[6, 0].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 2].getIsClicked())
                        {
                            Row6_Column2.Content = NeighbourContent(6, 2);
                            tileArray[6, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 0].getIsClicked())
                        {
                            Row7_Column0.Content = NeighbourContent(7, 0);
                            tileArray[7, 0].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 1].getIsClicked())
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 2].getIsClicked())
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // Single win test after all eight visits. It checks the total reached
                        // after the ring, not any count partway through it.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }



                    }
                    else if (o == 1)
                    {
                        // One is added for the tile alone, and no neighbour is opened.
                        Row6_Column1.Content = FindResource("number 1 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 2)
                    {
                        Row6_Column1.Content = FindResource("number 2 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 3)
                    {
                        Row6_Column1.Content = FindResource("number 3 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 4)
                    {
                        Row6_Column1.Content = FindResource("number 4 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 5)
                    {
                        Row6_Column1.Content = FindResource("number 5 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 6)
                    {
                        Row6_Column1.Content = FindResource("number 6 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 7)
                    {
                        Row6_Column1.Content = FindResource("number 7 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (o == 8)
                    {
                        // Full-ring maximum for (6,1).
                        Row6_Column1.Content = FindResource("number 8 icon");
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Handles tile (6,2), whose ring covers columns 1 to 3 in rows 5 to 7, so counts 0 to 8
        /// each get a branch. The ring holds both (6,1) and (6,3), whose own rings hold (6,2) in
        /// turn.
        /// </summary>
        private void Row6_Column2_EventListener()
        {
            if (tileArray[6, 2].getHasBomb())
            {
                Row6_Column2.Content = FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else
            {
                if (!tileArray[6, 2].getHasBomb())
                {
                    // p is the count for (6,2), matched from 0 to 8.
                    int p = checkSurroundingTiles(6, 2);

                    if (p == 0)
                    {
                        Row6_Column2.Content = FindResource("clickedTile");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // Visit order: (5,1), (5,2) and (5,3) above, then (6,1) and (6,3) beside,
                        // then (7,1), (7,2) and (7,3) below.
                        if (!tileArray[5, 1].getIsClicked())
                        {
                            Row5_Column1.Content = NeighbourContent(5, 1);
                            tileArray[5, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 2].getIsClicked())
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 3].getIsClicked())
                        {
                            Row5_Column3.Content = NeighbourContent(5, 3);
                            tileArray[5, 3].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // (6,1) is counted here only if neither its own listener nor another ring
                        // has already marked it clicked.
                        if (!tileArray[6, 1].getIsClicked())
                        {
                            Row6_Column1.Content = NeighbourContent(6, 1);
                            tileArray[6, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 3].getIsClicked())
                        {
                            Row6_Column3.Content = NeighbourContent(6, 3);
                            tileArray[6, 3].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 1].getIsClicked())
                        {
                            Row7_Column1.Content = NeighbourContent(7, 1);
                            tileArray[7, 1].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 2].getIsClicked())
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 3].getIsClicked())
                        {
                            Row7_Column3.Content = NeighbourContent(7, 3);
                            tileArray[7, 3].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // Exact-54 test after the ring. For example, 46 + 1 + 7 = 54 with seven
                        // unclicked, non-blank neighbours calls Win().
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }

                    }
                    else if (p == 1)
                    {
                        // Numbered result: the tile is marked and counted, and nothing else
                        // changes.
                        Row6_Column2.Content = FindResource("number 1 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 2)
                    {
                        Row6_Column2.Content = FindResource("number 2 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 3)
                    {
                        Row6_Column2.Content = FindResource("number 3 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 4)
                    {
                        Row6_Column2.Content = FindResource("number 4 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 5)
                    {
                        Row6_Column2.Content = FindResource("number 5 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 6)
                    {
                        Row6_Column2.Content = FindResource("number 6 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 7)
                    {
                        Row6_Column2.Content = FindResource("number 7 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (p == 8)
                    {
                        // Top count for a full ring.
                        Row6_Column2.Content = FindResource("number 8 icon");
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Handles tile (6,3), whose ring covers columns 2 to 4 in rows 5 to 7, so counts 0 to 8
        /// each get a branch. A blank here reaches into column 4, to (5,4), (6,4) and (7,4).
        /// </summary>
        private void Row6_Column3_EventListener()
        {
            if (tileArray[6, 3].getHasBomb())
            {
                // The same three bomb steps as every other listener.
                Row6_Column3.Content = FindResource("clickedBomb");
                // The counter reset leaves every other tile's clicked flag as it was.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");

            }
            else
            {
                if (!tileArray[6, 3].getHasBomb())
                {
                    // q holds the count for (6,3). A value outside 0 to 8 changes nothing.
                    int q = checkSurroundingTiles(6, 3);

                    if (q == 0)
                    {
                        Row6_Column3.Content = FindResource("clickedTile");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;

                        // Visit order: (5,2), (5,3) and (5,4) above, then (6,2) and (6,4) beside,
                        // then (7,2), (7,3) and (7,4) below.
                        if (!tileArray[5, 2].getIsClicked())
                        {
                            Row5_Column2.Content = NeighbourContent(5, 2);
                            tileArray[5, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 3].getIsClicked())
                        {
                            Row5_Column3.Content = NeighbourContent(5, 3);
                            tileArray[5, 3].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[5, 4].getIsClicked())
                        {
                            Row5_Column4.Content = NeighbourContent(5, 4);
                            tileArray[5, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[6, 2].getIsClicked())
                        {
                            Row6_Column2.Content = NeighbourContent(6, 2);
                            tileArray[6, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // (6,4) is reached from this ring, and from the ring of (5,5), whichever
                        // runs first. The clicked flag keeps it to a single count.
                        if (!tileArray[6, 4].getIsClicked())
                        {
                            Row6_Column4.Content = NeighbourContent(6, 4);
                            tileArray[6, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 2].getIsClicked())
                        {
                            Row7_Column2.Content = NeighbourContent(7, 2);
                            tileArray[7, 2].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 3].getIsClicked())
                        {
                            Row7_Column3.Content = NeighbourContent(7, 3);
                            tileArray[7, 3].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        if (!tileArray[7, 4].getIsClicked())
                        {
                            Row7_Column4.Content = NeighbourContent(7, 4);
                            tileArray[7, 4].setIsClicked(true);
                            numSuccesfullClicks = numSuccesfullClicks + 1;
                        }
                        // The test runs only after all eight neighbours have been looked at, so
                        // the win comes after the whole ring is shown.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }


                    }
                    else if (q == 1)
                    {
                        // Numbered branch: one added, and no neighbours opened.
                        Row6_Column3.Content = FindResource("number 1 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 2)
                    {
                        Row6_Column3.Content = FindResource("number 2 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 3)
                    {
                        Row6_Column3.Content = FindResource("number 3 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 4)
                    {
                        Row6_Column3.Content = FindResource("number 4 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 5)
                    {
                        Row6_Column3.Content = FindResource("number 5 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 6)
                    {
                        Row6_Column3.Content = FindResource("number 6 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 7)
                    {
                        Row6_Column3.Content = FindResource("number 7 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                    else if (q == 8)
                    {
                        // Eight is the largest count any branch in these listeners shows.
                        Row6_Column3.Content = FindResource("number 8 icon");
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                        // As in each branch, the win test follows the increment. For example, 53
                        // becomes 54 and Win() is called.
                        if (numSuccesfullClicks == 54)
                        {
                            Win();
                        }
                    }
                }

            }

        }
    }
}
