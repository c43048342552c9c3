/*
 * Handles a click on each tile of the top row, columns 0 through 9, as part of the Difficult
 * window. Each handler asks checkSurroundingTiles for the number of bombs around its tile and
 * shows the matching image from the window's resources. A count of zero also opens each
 * still-closed neighbour in rows 0 and 1, drawing it with NeighbourContent. Every tile opened this
 * way adds one to the shared counter numSuccesfullClicks, and Win is called when that counter
 * equals 126 right after a click. In the handlers for columns 2 to 9, a bomb tile instead shows
 * the bomb image, sets the counter to 0 and shows the dead face.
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
        /// Handles the corner tile (0,0). Unlike the handlers for columns 2 to 9, it reads no bomb
        /// flag and goes straight to the count. A corner has only three neighbours, (0,1), (1,0)
        /// and (1,1), so the branches cover counts 0 to 3. Any other value from
        /// checkSurroundingTiles matches no branch, and the tile, tileArray and the counter are all
        /// left as they were.
        /// </summary>
        private void Row0_Column0_EventListener()
        {
            // val is read once, and exactly one branch below acts on it. Each branch sets the
            // image, marks the tile open and adds one to the counter.
            int val = checkSurroundingTiles(0, 0);
            if (val == 0)
            {
                // A tile with no bombs around it shows the plain opened image instead of a number.
                Row0_Column0.Content = FindResource("clickedTile");
                // The tile is marked open before its neighbours are visited. Anything that reads
                // getIsClicked while they are drawn therefore sees (0,0) as already open.
                tileArray[0, 0].setIsClicked(true);
                // The tile itself counts once here, before any of its neighbours are added.
                numSuccesfullClicks++;
                // Neighbours that are already open are skipped, so each tile adds to
                // numSuccesfullClicks only once. A neighbour that also touches no bombs opens its
                // own neighbours in turn, through NeighbourContent.
                if (!tileArray[0, 1].getIsClicked())
                {
                    // An opened neighbour gets the image for its own count.
                    Row0_Column1.Content = NeighbourContent(0, 1);
                    // setIsClicked comes after NeighbourContent, so the neighbour still reads as
                    // closed while its image is being chosen.
                    tileArray[0, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // Row 0 has no row above it, so the only other neighbours are in row 1: (1,0)
                // straight below and (1,1) on the diagonal.
                if (!tileArray[1, 0].getIsClicked())
                {
                    Row1_Column0.Content = NeighbourContent(1, 0);
                    // Marking (1,0) open here keeps a later zero click nearby from opening or
                    // counting it a second time.
                    tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                if (!tileArray[1, 1].getIsClicked())
                {
                    Row1_Column1.Content = NeighbourContent(1, 1);
                    tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // The win test runs once, after all the neighbours are handled. Example: with the
                // counter at 122 and all three neighbours closed, the four increments in this
                // branch alone bring it to 126.
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 1)
            {
                // The resource key is the count placed into the same pattern in every number
                // branch. For example, val 1 selects "number 1 icon".
                Row0_Column0.Content = FindResource("number 1 icon");
                tileArray[0, 0].setIsClicked(true);
                // A numbered tile opens only itself, so it always adds exactly one.
                numSuccesfullClicks++;
                // Win is also tested after a single numbered tile opens, so the last safe tile can
                // be a numbered one. Example: with the counter at 125, this click makes it 126.
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 2)
            {
                // With two bombs among the three neighbours, the tile shows "number 2 icon" and
                // opens nothing else.
                Row0_Column0.Content = FindResource("number 2 icon");
                tileArray[0, 0].setIsClicked(true);
                numSuccesfullClicks++;
                // This test is the same as in the other number branches. Only the image chosen
                // differs between them.
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 3)
            {
                // A count of 3 means every neighbour of the corner holds a bomb. It is the highest
                // count this handler draws.
                Row0_Column0.Content = FindResource("number 3 icon");
                tileArray[0, 0].setIsClicked(true);
                numSuccesfullClicks++;
                if (numSuccesfullClicks == 126)
                {
                    // This call matches the one in the zero branch. The test follows the
                    // increment, so the tile that was just opened is included in the count.
                    Win();
                }
            }
        }

        /// <summary>
        /// Handles tile (0,1). Like the corner handler, it reads no bomb flag before counting. An
        /// edge tile in row 0 has five neighbours, (0,0), (0,2) and (1,0) to (1,2), so counts 0 to
        /// 5 each have their own branch.
        /// </summary>
        private void Row0_Column1_EventListener()
        {
            // The count for (0,1) is taken from the tiles on both sides of it and the three tiles
            // below.
            int val = checkSurroundingTiles(0, 1);
            if (val == 0)
            {
                // The zero case first opens (0,1) itself and only then walks its five neighbours.
                Row0_Column1.Content = FindResource("clickedTile");
                tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                // Neighbours are visited left, right, then the three below. Each one is opened
                // only if it is still closed, so a tile opened by an earlier click is neither
                // redrawn nor counted twice.
                if (!tileArray[0, 0].getIsClicked())
                {
                    Row0_Column0.Content = NeighbourContent(0, 0);
                    tileArray[0, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // (0,2) sits to the right. It is handled just like the left neighbour: a closed
                // one gets its own image, is marked open and adds one.
                if (!tileArray[0, 2].getIsClicked())
                {
                    Row0_Column2.Content = NeighbourContent(0, 2);
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // The three row-1 tiles under and beside (0,1) follow, from left to right.
                if (!tileArray[1, 0].getIsClicked())
                {
                    Row1_Column0.Content = NeighbourContent(1, 0);
                    tileArray[1, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // (1,1) lies directly below (0,1).
                if (!tileArray[1, 1].getIsClicked())
                {
                    Row1_Column1.Content = NeighbourContent(1, 1);
                    tileArray[1, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // (1,2) is the diagonal neighbour to the lower right and the last tile in this
                // ring.
                if (!tileArray[1, 2].getIsClicked())
                {
                    Row1_Column2.Content = NeighbourContent(1, 2);
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                }
                // With no neighbour open yet, a zero on this tile adds 6: one for itself and one
                // for each of its five neighbours, plus what a blank neighbour opens in turn.
                if (numSuccesfullClicks == 126)
                {
                    // Win runs inside the same click that opened the last tiles. Nothing else in
                    // this handler runs after it.
                    Win();
                }
            }
            else if (val == 1)
            {
                // In this branch the counter is raised before setIsClicked, the reverse of the
                // branches below. The two calls change different state, so the order does not
                // change the result.
                Row0_Column1.Content = FindResource("number 1 icon");
                numSuccesfullClicks++;
                tileArray[0, 1].setIsClicked(true);
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 2)
            {
                // Two bombs around (0,1) give "number 2 icon". Nothing around the tile is opened.
                Row0_Column1.Content = FindResource("number 2 icon");
                tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 3)
            {
                // Three bombs give "number 3 icon". The tile is marked open in the same way as for
                // every other count.
                Row0_Column1.Content = FindResource("number 3 icon");
                tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 4)
            {
                // Counts of 4 and 5 can occur here but not at the corner, because (0,1) has five
                // neighbours instead of three.
                Row0_Column1.Content = FindResource("number 4 icon");
                tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
            else if (val == 5)
            {
                // A count of 5 means all five neighbours hold bombs. It is the largest count a
                // row-0 edge tile can show.
                Row0_Column1.Content = FindResource("number 5 icon");
                tileArray[0, 1].setIsClicked(true);
                numSuccesfullClicks++;
                if (numSuccesfullClicks == 126)
                {
                    Win();
                }
            }
        }

        /// <summary>
        /// Handles tile (0,2). This handler and each one after it up to column 9 read the bomb flag
        /// first. A bomb ends the click with the bomb image and the dead face and does not mark the
        /// tile open. A safe tile goes through the same count branches as (0,1).
        /// </summary>
        private void Row0_Column2_EventListener()
        {
            // The bomb check comes before any counting, so a bomb tile never reaches
            // checkSurroundingTiles.
            if (tileArray[0, 2].getHasBomb())
            {
                // Only the clicked tile is redrawn. No other tile's image changes in this block.
                Row0_Column2.Content = FindResource("clickedBomb");
                // The counter is set to 0 rather than lowered by one, so any later opens count up
                // from zero toward the 126 test.
                numSuccesfullClicks = 0;
                // The face control outside the grid shows the result of the click.
                face.Content = FindResource("deadFaceIcon");
            }

            // This test is the opposite of the one above. As long as the bomb flag does not change
            // between the two reads, exactly one of the two blocks runs.
            if (!tileArray[0, 2].getHasBomb())
            {
                // Here the count is read only for a safe tile.
                int val = checkSurroundingTiles(0, 2);
                if (val == 0)
                {
                    // (0,2) shows the plain opened image when no neighbour holds a bomb.
                    Row0_Column2.Content = FindResource("clickedTile");
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The ring for (0,2) is (0,1), (0,3) and (1,1) to (1,3). Every tile is checked
                    // for being open before it is touched.
                    if (!tileArray[0, 1].getIsClicked())
                    {
                        Row0_Column1.Content = NeighbourContent(0, 1);
                        tileArray[0, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 3].getIsClicked())
                    {
                        Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The three row-1 tiles below are handled in order from left to right,
                    // starting at (1,1).
                    if (!tileArray[1, 1].getIsClicked())
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 2].getIsClicked())
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: with the counter at 120 and all five neighbours closed, the six
                    // increments in this branch reach 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (val == 1)
                {
                    // val 1 gives "number 1 icon" and adds exactly one to the counter.
                    Row0_Column2.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 2].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    // Two bombs around (0,2) give "number 2 icon".
                    Row0_Column2.Content = FindResource("number 2 icon");
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    Row0_Column2.Content = FindResource("number 3 icon");
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    // A count of 4 leaves only one neighbour free of bombs. The image key follows
                    // the same pattern.
                    Row0_Column2.Content = FindResource("number 4 icon");
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // The top count of 5 means every neighbour holds a bomb. Its branch has the
                    // same three steps as the others.
                    Row0_Column2.Content = FindResource("number 5 icon");
                    tileArray[0, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,3) with the same steps as the (0,2) handler, shifted one column to the
        /// right. Its neighbours are (0,2), (0,4) and (1,2) to (1,4).
        /// </summary>
        private void Row0_Column3_EventListener()
        {
            // The bomb test is the first thing checked.
            if (tileArray[0, 3].getHasBomb())
            {
                Row0_Column3.Content = FindResource("clickedBomb");
                // Losing resets the counter shared by every handler, so every tile opened before
                // the bomb no longer counts toward the total.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // The safe path is used only when the bomb test above was false.
            if (!tileArray[0, 3].getHasBomb())
            {
                // The count for (0,3) decides which image is shown and whether the neighbours are
                // opened.
                int val = checkSurroundingTiles(0, 3);
                if (val == 0)
                {
                    // With no bombs nearby, (0,3) itself is opened first, then each closed tile in
                    // its ring.
                    Row0_Column3.Content = FindResource("clickedTile");
                    tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The left neighbour (0,2) may already be open from an earlier click. In that
                    // case it is skipped and adds nothing.
                    if (!tileArray[0, 2].getIsClicked())
                    {
                        Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (0,4) is the right-hand neighbour and gets the same open-if-closed step.
                    if (!tileArray[0, 4].getIsClicked())
                    {
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row 1 under (0,3) covers columns 2 to 4.
                    if (!tileArray[1, 2].getIsClicked())
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The counter is compared only after the whole ring is handled. The total is
                    // never checked between neighbours.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // The count 1 branch opens (0,3) alone.
                    Row0_Column3.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 3].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    // Two bombs give "number 2 icon", and the tile is marked open.
                    Row0_Column3.Content = FindResource("number 2 icon");
                    tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    Row0_Column3.Content = FindResource("number 3 icon");
                    tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    // A count of 4 shows "number 4 icon". No neighbour is opened.
                    Row0_Column3.Content = FindResource("number 4 icon");
                    tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs fill the whole ring of (0,3).
                    Row0_Column3.Content = FindResource("number 5 icon");
                    tileArray[0, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,4). It follows the same order: bomb test, count, image, marking the tile
        /// open, neighbour ring for zero, then the win test. The ring is (0,3), (0,5) and (1,3) to
        /// (1,5).
        /// </summary>
        private void Row0_Column4_EventListener()
        {
            // A bomb under (0,4) ends the click before any count is taken.
            if (tileArray[0, 4].getHasBomb())
            {
                Row0_Column4.Content = FindResource("clickedBomb");
                // The counter goes back to 0 regardless of how many tiles were open.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // The safe branch for (0,4) opens only when the tile holds no bomb.
            if (!tileArray[0, 4].getHasBomb())
            {
                // The count is taken only for a safe tile, and it picks one branch below.
                int val = checkSurroundingTiles(0, 4);
                if (val == 0)
                {
                    // (0,4) is drawn as opened and marked before any of its neighbours are
                    // touched.
                    Row0_Column4.Content = FindResource("clickedTile");
                    tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Each neighbour goes through the same three steps: choose its image, mark it
                    // open, count it.
                    if (!tileArray[0, 3].getIsClicked())
                    {
                        Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 5].getIsClicked())
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The row-1 tiles below are visited from column 3 to column 5.
                    if (!tileArray[1, 3].getIsClicked())
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 5].getIsClicked())
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: if (0,3) and (1,4) are already open, a zero here adds 4: one for
                    // itself and three for the closed neighbours, plus what a blank one of them
                    // opens in turn.
                    if (numSuccesfullClicks == 126)
                    {
                        // Win is called from inside this handler as soon as the counter matches.
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // The count 1 branch updates only this tile and the counter.
                    Row0_Column4.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 4].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column4.Content = FindResource("number 2 icon");
                    tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs around (0,4) give "number 3 icon".
                    Row0_Column4.Content = FindResource("number 3 icon");
                    tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column4.Content = FindResource("number 4 icon");
                    tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // A count of 5 means all five neighbours hold bombs.
                    Row0_Column4.Content = FindResource("number 5 icon");
                    tileArray[0, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,5). Its ring is (0,4), (0,6) and (1,4) to (1,6), and the steps match
        /// those for column 4.
        /// </summary>
        private void Row0_Column5_EventListener()
        {
            // The bomb test must come first, because the safe branch below relies on it being
            // false.
            if (tileArray[0, 5].getHasBomb())
            {
                Row0_Column5.Content = FindResource("clickedBomb");
                // The reset happens on the click that hits the bomb itself.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // A safe (0,5) goes on to the count.
            if (!tileArray[0, 5].getHasBomb())
            {
                int val = checkSurroundingTiles(0, 5);
                if (val == 0)
                {
                    // The zero image is shown before the ring is opened.
                    Row0_Column5.Content = FindResource("clickedTile");
                    tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The left neighbour is opened only if it is still closed.
                    if (!tileArray[0, 4].getIsClicked())
                    {
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 6].getIsClicked())
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The three row-1 tiles under (0,5) follow, from left to right.
                    if (!tileArray[1, 4].getIsClicked())
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 5].getIsClicked())
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 6].getIsClicked())
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // A zero click adds this tile, its neighbours and what a blank neighbour opens
                    // in turn, so the count may move from below 126 to 126 only through this
                    // single test.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // A single bomb nearby leaves (0,5) numbered, and nothing else opens.
                    Row0_Column5.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 5].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column5.Content = FindResource("number 2 icon");
                    tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs give "number 3 icon".
                    Row0_Column5.Content = FindResource("number 3 icon");
                    tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column5.Content = FindResource("number 4 icon");
                    tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs fill the ring of (0,5).
                    Row0_Column5.Content = FindResource("number 5 icon");
                    tileArray[0, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,6). Its neighbours are (0,5), (0,7) and (1,5) to (1,7), and the branch
        /// layout is the same as for the columns before it.
        /// </summary>
        private void Row0_Column6_EventListener()
        {
            // A bomb test on (0,6) comes before anything else.
            if (tileArray[0, 6].getHasBomb())
            {
                Row0_Column6.Content = FindResource("clickedBomb");
                // After a bomb, the dead face replaces whatever face was shown before.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // Only a tile without a bomb is counted and opened.
            if (!tileArray[0, 6].getHasBomb())
            {
                int val = checkSurroundingTiles(0, 6);
                // A zero count at (0,6) opens up to five more tiles.
                if (val == 0)
                {
                    Row0_Column6.Content = FindResource("clickedTile");
                    tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    // (0,5) to the left is opened only if it is still closed.
                    if (!tileArray[0, 5].getIsClicked())
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 7].getIsClicked())
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The row-1 neighbours for column 6 are columns 5 to 7.
                    if (!tileArray[1, 5].getIsClicked())
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 6].getIsClicked())
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 7].getIsClicked())
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Example: with the counter at 123 and (0,5), (0,7) and (1,6) already open,
                    // this zero adds 3 for (0,6), (1,5) and (1,7) and reaches 126.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // The count 1 branch marks (0,6) open and adds one.
                    Row0_Column6.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 6].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column6.Content = FindResource("number 2 icon");
                    tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs nearby give "number 3 icon".
                    Row0_Column6.Content = FindResource("number 3 icon");
                    tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column6.Content = FindResource("number 4 icon");
                    tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs give "number 5 icon".
                    Row0_Column6.Content = FindResource("number 5 icon");
                    tileArray[0, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,7). Its ring is (0,6), (0,8) and (1,6) to (1,8), handled the same way as
        /// the neighbouring columns.
        /// </summary>
        private void Row0_Column7_EventListener()
        {
            // A bomb at (0,7) is caught here before any counting.
            if (tileArray[0, 7].getHasBomb())
            {
                Row0_Column7.Content = FindResource("clickedBomb");
                // The counter restarts at 0.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // This is the safe path for (0,7).
            if (!tileArray[0, 7].getHasBomb())
            {
                // The bomb count for (0,7) chooses which branch runs.
                int val = checkSurroundingTiles(0, 7);
                if (val == 0)
                {
                    // No bombs nearby: (0,7) shows the plain opened image.
                    Row0_Column7.Content = FindResource("clickedTile");
                    tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Each neighbour that is already open is skipped and not counted again.
                    if (!tileArray[0, 6].getIsClicked())
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 8].getIsClicked())
                    {
                        Row0_Column8.Content = NeighbourContent(0, 8);
                        tileArray[0, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The row-1 tiles under columns 6 to 8 follow.
                    if (!tileArray[1, 6].getIsClicked())
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 7].getIsClicked())
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 8].getIsClicked())
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The single win test comes after the whole ring has been processed.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // Count 1: only (0,7) opens.
                    Row0_Column7.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 7].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column7.Content = FindResource("number 2 icon");
                    tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs give "number 3 icon".
                    Row0_Column7.Content = FindResource("number 3 icon");
                    tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column7.Content = FindResource("number 4 icon");
                    tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs, one on every neighbour.
                    Row0_Column7.Content = FindResource("number 5 icon");
                    tileArray[0, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,8). Its neighbours are (0,7), (0,9) and (1,7) to (1,9).
        /// </summary>
        private void Row0_Column8_EventListener()
        {
            // Bomb test for (0,8).
            if (tileArray[0, 8].getHasBomb())
            {
                Row0_Column8.Content = FindResource("clickedBomb");
                // Hitting a bomb sets the counter to 0.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // The safe path runs when (0,8) holds no bomb.
            if (!tileArray[0, 8].getHasBomb())
            {
                // The count for (0,8) drives the branch choice.
                int val = checkSurroundingTiles(0, 8);
                if (val == 0)
                {
                    // The zero case opens (0,8) and then its ring.
                    Row0_Column8.Content = FindResource("clickedTile");
                    tileArray[0, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    // (0,7) is opened unless it is already open.
                    if (!tileArray[0, 7].getIsClicked())
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[0, 9].getIsClicked())
                    {
                        Row0_Column9.Content = NeighbourContent(0, 9);
                        tileArray[0, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The row-1 neighbours under columns 7 to 9 follow.
                    if (!tileArray[1, 7].getIsClicked())
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 8].getIsClicked())
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 9].getIsClicked())
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The counter is compared once, after all five neighbours are handled.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // The count 1 branch changes only (0,8).
                    Row0_Column8.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 8].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column8.Content = FindResource("number 2 icon");
                    tileArray[0, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs nearby show "number 3 icon".
                    Row0_Column8.Content = FindResource("number 3 icon");
                    tileArray[0, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column8.Content = FindResource("number 4 icon");
                    tileArray[0, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs around (0,8).
                    Row0_Column8.Content = FindResource("number 5 icon");
                    tileArray[0, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles tile (0,9), the last handler in this set. Its right-hand neighbours are in
        /// column 10, so (0,9) is an edge tile with five neighbours, not a corner: (0,8), (0,10)
        /// and (1,8) to (1,10).
        /// </summary>
        private void Row0_Column9_EventListener()
        {
            // The bomb test for (0,9) works the same as in the other handlers.
            if (tileArray[0, 9].getHasBomb())
            {
                Row0_Column9.Content = FindResource("clickedBomb");
                // The shared counter is reset to 0.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // Only a safe (0,9) is counted.
            if (!tileArray[0, 9].getHasBomb())
            {
                // The count for (0,9) includes tiles in column 10.
                int val = checkSurroundingTiles(0, 9);
                if (val == 0)
                {
                    // (0,9) is drawn and marked open before its ring is handled.
                    Row0_Column9.Content = FindResource("clickedTile");
                    tileArray[0, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The left neighbour (0,8) is opened if it is still closed.
                    if (!tileArray[0, 8].getIsClicked())
                    {
                        Row0_Column8.Content = NeighbourContent(0, 8);
                        tileArray[0, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // (0,10) is reached through the control Row0_Column10, with the same
                    // open-if-closed step.
                    if (!tileArray[0, 10].getIsClicked())
                    {
                        Row0_Column10.Content = NeighbourContent(0, 10);
                        tileArray[0, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The row-1 neighbours under columns 8 to 10 follow.
                    if (!tileArray[1, 8].getIsClicked())
                    {
                        Row1_Column8.Content = NeighbourContent(1, 8);
                        tileArray[1, 8].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 9].getIsClicked())
                    {
                        Row1_Column9.Content = NeighbourContent(1, 9);
                        tileArray[1, 9].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (!tileArray[1, 10].getIsClicked())
                    {
                        Row1_Column10.Content = NeighbourContent(1, 10);
                        tileArray[1, 10].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // With no neighbour open yet, a zero here adds 6 for its own ring, plus what a
                    // blank neighbour opens in turn.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 1)
                {
                    // The count 1 branch opens (0,9) alone.
                    Row0_Column9.Content = FindResource("number 1 icon");
                    numSuccesfullClicks++;
                    tileArray[0, 9].setIsClicked(true);
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 2)
                {
                    Row0_Column9.Content = FindResource("number 2 icon");
                    tileArray[0, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 3)
                {
                    // Three bombs give "number 3 icon".
                    Row0_Column9.Content = FindResource("number 3 icon");
                    tileArray[0, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 4)
                {
                    Row0_Column9.Content = FindResource("number 4 icon");
                    tileArray[0, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (val == 5)
                {
                    // Five bombs fill the whole ring of (0,9), including the two tiles in column
                    // 10.
                    Row0_Column9.Content = FindResource("number 5 icon");
                    tileArray[0, 9].setIsClicked(true);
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
