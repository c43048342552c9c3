/*
 * Handles a click on each grid tile from row 4 column 6 through row 5 column 4, one private method
 * per tile, all sharing tileArray, the numSuccesfullClicks tally, the named tile controls and the
 * face control. Each method first asks its tile whether it holds a bomb; a bomb shows the clicked
 * bomb image, zeroes the tally and swaps the face to the dead icon. Otherwise it takes the count
 * from checkSurroundingTiles and picks one branch: zero shows a blank opened tile and opens every
 * still unclicked neighbour through NeighbourContent, and a count from one up shows the matching
 * number image. Every tile opened here is flagged clicked and adds one to the tally, and each
 * non-bomb branch compares the tally with 54 after its reveals and calls Win on a match. The
 * methods take no arguments, so each one's coordinates are fixed in its own body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Media;
using System.Windows.Markup;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

/* Row "Y" _ Column "X" _EventListener

   X and Y represent their position in the UI

   These private methods handle what happens when a certain tile is clicked.

   When the user clicks a tile, we must first check if its a bomb tile.

           If the tile contains a bomb, a picture of a bomb appears instead of the tile,
           the successful clicks are reset and the face shows the dead icon.
           
           If it is not a bomb tile, we must then check how many bombs are around it.
           We store this value as an integer n, where 0 <= n <= 8 and create a seperate control structure
           for each case.
         
             If 'n' = 0, set the current tile content to blank and also reveal
             each surrounding tile that has not been clicked yet as blank
           
             If 'n' > 0, set the current tile content to a number representing how many bomb are around it.

   Once 54 tiles have been revealed, User Has WON 

   The tiles are 1 of the class 'Tile' in the tile array
   Indexed by tileArray[Row, Column]
 
*/


//Row 4 Events 


        // tile "Row 4 Column 6"
        private void Row4_Column6_EventListener()
        {
            

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[4, 6].getHasBomb())
            {
                // Switch control to bomb tile case
                Row4_Column6.Content = FindResource("clickedBomb");
                // The tally is a field shared by every listener in the class, so zeroing it
                // restarts the count of opened tiles that all of them later add to and test
                // against 54.
                numSuccesfullClicks = 0;
                // FindResource throws if the key is not found in the window's or application's
                // resources, so "deadFaceIcon" and "clickedBomb" must be defined there.
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb
            if (!(tileArray[4, 6].getHasBomb()))
            {
                // Arguments go row first, then column, the same order tileArray is indexed in. The
                // branches below are separate ifs rather than else-ifs; because n holds one value,
                // at most one of them runs.
                int n = checkSurroundingTiles(4, 6);

                // If 'n' = 0
                if (n == 0)
                {
                    // A zero count shows the plain opened image, and then the whole ring of
                    // neighbours is opened, since none of them can be a bomb.
                    Row4_Column6.Content = FindResource("clickedTile");
                    // The tile's own flag and tally step come before the neighbour checks, so by
                    // the time neighbours are handled this tile already counts as opened.
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The eight neighbours are rows 3 to 5 and columns 5 to 7, minus the tile
                    // itself. Each is opened only if its clicked flag is still false, so a tile
                    // opened earlier by another listener adds nothing to the tally a second time.
                    if (!tileArray[3, 5].getIsClicked())
                    {
                        // A neighbour opened this way gets the image for its own bomb count.
                        Row3_Column5.Content = NeighbourContent(3, 5);
                        // The flag is set right after the content, so any later listener that
                        // reaches this neighbour skips it and the tally stays one per tile.
                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Same guarded reveal as above, for the tile directly above this one.
                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Upper right neighbour; column 7 is the last column any neighbour list in
                    // this class reaches.
                    if (!tileArray[3, 7].getIsClicked())
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Left neighbour in the same row.
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Right neighbour in the same row.
                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row 5 holds the three lower neighbours, handled the same way as the upper
                    // three.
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
                    // Last of the eight; after this check the tally has risen by one for the tile
                    // plus one for each neighbour that was still closed.
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The test sits after all reveals so it sees the full rise. For example, a
                    // tally of 45 with all eight neighbours closed becomes 45 + 1 + 8 = 54 and Win
                    // runs; if three of them were already open it becomes 51 and play goes on.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1
                if (n == 1)
                {
                    // A numbered tile opens alone; its neighbours are left as they are, because at
                    // least one of them holds a bomb.
                    Row4_Column6.Content = FindResource("number 1 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Here the tally rises by exactly one, so this check catches the move that
                    // opens the 54th tile.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    // Same pattern as the one-bomb branch, with the image key changed to match the
                    // count.
                    Row4_Column6.Content = FindResource("number 2 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    Row4_Column6.Content = FindResource("number 3 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    // Each count from one to eight has its own resource key of the form "number N
                    // icon"; a missing key would make FindResource throw.
                    Row4_Column6.Content = FindResource("number 4 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    Row4_Column6.Content = FindResource("number 5 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 6
                if (n == 6)
                {
                    // Six bordering bombs; handled exactly like the lower counts.
                    Row4_Column6.Content = FindResource("number 6 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 7
                if (n == 7)
                {
                    Row4_Column6.Content = FindResource("number 7 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 8
                if (n == 8)
                {
                    // Eight is the highest count the eight-tile ring of this tile allows, so no
                    // further branch follows.
                    Row4_Column6.Content = FindResource("number 8 icon");
                    tileArray[4, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }


        // tile "Row 4 Column 7"
        private void Row4_Column7_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[4, 7].getHasBomb())
            {
                // Switch control to bomb tile case
                Row4_Column7.Content = FindResource("clickedBomb");
                // Same reset as for every bomb click: the tally goes back to zero and the face
                // changes below.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb
            if (!(tileArray[4, 7].getHasBomb()))
            {
                // The blank branch below lists only five neighbours, at rows 3 to 5 and columns 6
                // and 7, so this tile sits on the right edge and the number branches stop at five.
                int n = checkSurroundingTiles(4, 7);

                // If 'n' = 0
                if (n == 0)
                {
                    // The tile is shown blank and flagged before its neighbours are looked at.
                    Row4_Column7.Content = FindResource("clickedTile");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // No column 8 appears in this list, so the reveal stays inside the grid as
                    // tileArray is indexed in this class.
                    if (!tileArray[3, 6].getIsClicked())
                    {
                        Row3_Column6.Content = NeighbourContent(3, 6);
                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[3, 7].getIsClicked())
                    {
                        Row3_Column7.Content = NeighbourContent(3, 7);
                        tileArray[3, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // If Row4_Column6 was opened earlier its flag is already true and this step is
                    // skipped. For example, after a blank click on Row4_Column6 opened (3,6),
                    // (3,7), (4,7), (5,6) and (5,7), a later blank here finds every neighbour
                    // flagged and the tally rises only by the one added above.
                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Lower left neighbour; the tile's own row below and the column to its left.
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
                    // The tally can rise by up to six in this branch, one for the tile and one for
                    // each of its five neighbours that was still closed.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1
                if (n == 1)
                {
                    // One bordering bomb opens only this tile.
                    Row4_Column7.Content = FindResource("number 1 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Equality with 54 is the only win test; reaching it through this single step
                    // calls Win.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }


                // If 'n' = 2
                if (n == 2)
                {
                    // Counts two to five follow the same three steps: image, flag, tally.
                    Row4_Column7.Content = FindResource("number 2 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    Row4_Column7.Content = FindResource("number 3 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    // Four of the five edge neighbours hold bombs in this case.
                    Row4_Column7.Content = FindResource("number 4 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    // Five is the largest case here because the blank branch shows this tile has
                    // five neighbours.
                    Row4_Column7.Content = FindResource("number 5 icon");
                    tileArray[4, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        // After this branch nothing else runs; a count outside zero to five has no
                        // branch in this method.
                        Win();
                    }
                }
            }
        }



//Row 5 Events


        // tile "Row 5 Column 0"
        private void Row5_Column0_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[5, 0].getHasBomb())
            {
                // Switch control to bomb tile case
                Row5_Column0.Content = FindResource("clickedBomb");
                // The bomb branch for the first tile of row 5 resets the shared tally just as in
                // row 4.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb
            if (!(tileArray[5, 0].getHasBomb()))
            {
                // Column 0 is the left edge: the blank branch lists five neighbours, at rows 4 to
                // 6 and columns 0 and 1, and the number branches stop at five.
                int n = checkSurroundingTiles(5, 0);

                // If 'n' = 0 
                if (n == 0)
                {
                    // The tile shows the blank image and is flagged before its neighbours are
                    // opened.
                    Row5_Column0.Content = FindResource("clickedTile");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The ring starts with the tile above; no column left of 0 appears in the
                    // list.
                    if (!tileArray[4, 0].getIsClicked())
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The right neighbour in the same row is the only one in row 5 for this edge
                    // tile.
                    if (!tileArray[5, 1].getIsClicked())
                    {
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row 6 holds the two lower neighbours.
                    if (!tileArray[6, 0].getIsClicked())
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 1].getIsClicked())
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The count here can rise by six in one click, the tile itself plus five
                    // neighbours, and by more when a blank neighbour opens its own in turn.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1
                if (n == 1)
                {
                    // A single bordering bomb opens only this tile and leaves the five neighbours
                    // closed.
                    Row5_Column0.Content = FindResource("number 1 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // One added tile means this test fires exactly when the tally goes from 53 to
                    // 54.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    // The two-bomb case uses the same three steps with its own image key.
                    Row5_Column0.Content = FindResource("number 2 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    Row5_Column0.Content = FindResource("number 3 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    // Four of the five neighbours hold bombs in this case.
                    Row5_Column0.Content = FindResource("number 4 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    // Five is the last case, equal to the number of neighbours this edge tile has.
                    Row5_Column0.Content = FindResource("number 5 icon");
                    tileArray[5, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }


        // tile "Row 5 Column 1"
        private void Row5_Column1_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[5, 1].getHasBomb())
            {
                // Switch control to bomb tile case
                Row5_Column1.Content = FindResource("clickedBomb");
                // Same bomb handling: bomb image, tally zeroed, dead face.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If `current tile' does not contain a bomb
            if (!(tileArray[5, 1].getHasBomb()))
            {
                // The neighbour ring for this tile is rows 4 to 6 and columns 0 to 2, eight tiles
                // in all, so counts up to eight each have a branch.
                int n = checkSurroundingTiles(5, 1);

                // If 'n' = 0 
                if (n == 0)
                {
                    // Blank tile is shown and flagged before the eight neighbour checks.
                    Row5_Column1.Content = FindResource("clickedTile");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Each neighbour is opened only while its flag is false, which keeps the tally
                    // at one step per tile even when several blank tiles share neighbours.
                    if (!tileArray[4, 0].getIsClicked())
                    {
                        Row4_Column0.Content = NeighbourContent(4, 0);
                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;

                    }
                    // The left neighbour is the edge tile Row5_Column0; if it was already opened
                    // by its own click or another blank reveal this step is skipped.
                    if (!tileArray[5, 0].getIsClicked())
                    {
                        Row5_Column0.Content = NeighbourContent(5, 0);
                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[5, 2].getIsClicked())
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row 6 supplies the three lower neighbours, columns 0 to 2.
                    if (!tileArray[6, 0].getIsClicked())
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 1].getIsClicked())
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 2].getIsClicked())
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // One blank click here can add nine or more to the count, so the win test must
                    // follow all the reveals.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n'  = 1
                if (n == 1)
                {
                    // A numbered tile opens alone and adds exactly one to the tally.
                    Row5_Column1.Content = FindResource("number 1 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    // Two bordering bombs; same three steps with the matching image key.
                    Row5_Column1.Content = FindResource("number 2 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    Row5_Column1.Content = FindResource("number 3 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    Row5_Column1.Content = FindResource("number 4 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    // Five bordering bombs; still only this tile is opened.
                    Row5_Column1.Content = FindResource("number 5 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 6
                if (n == 6)
                {
                    Row5_Column1.Content = FindResource("number 6 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 7
                if (n == 7)
                {
                    Row5_Column1.Content = FindResource("number 7 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 8
                if (n == 8)
                {
                    // Eight means every tile in the ring around this one holds a bomb.
                    Row5_Column1.Content = FindResource("number 8 icon");
                    tileArray[5, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The win test repeats in every branch, since each branch changes the tally on
                    // its own.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }



        // tile "Row 5 Column 2"
        private void Row5_Column2_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[5, 2].getHasBomb())
            {
                // Switch control to bomb tile case
                Row5_Column2.Content = FindResource("clickedBomb");
                // The tally goes to zero and the dead face shows, just as for every bomb tile.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb
            if (!(tileArray[5, 2].getHasBomb()))
            {
                // The ring here is rows 4 to 6 and columns 1 to 3, eight neighbours, matching the
                // branches up to eight.
                int n = checkSurroundingTiles(5, 2);

                // If 'n' = 0
                if (n == 0)
                {
                    // The blank tile is flagged and counted before its neighbours.
                    Row5_Column2.Content = FindResource("clickedTile");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Neighbours in column 1 are shared with Row5_Column0 and Row5_Column1, so
                    // they may already be flagged from a blank click there.
                    if (!tileArray[4, 1].getIsClicked())
                    {
                        Row4_Column1.Content = NeighbourContent(4, 1);
                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // For example, if Row5_Column0 was opened as blank earlier, (4,1), (5,1) and
                    // (6,1) are already flagged and a blank click here adds 1 + 5 = 6 to the tally
                    // instead of 9.
                    if (!tileArray[5, 1].getIsClicked())
                    {
                        Row5_Column1.Content = NeighbourContent(5, 1);
                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row 6 supplies the three lower neighbours, columns 1 to 3.
                    if (!tileArray[6, 1].getIsClicked())
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 2].getIsClicked())
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 3].getIsClicked())
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The test follows all eight reveals, since one click here can add up to nine
                    // to the tally.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1
                if (n == 1)
                {
                    // Only this tile opens for a count of one; its ring stays closed.
                    Row5_Column2.Content = FindResource("number 1 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    Row5_Column2.Content = FindResource("number 2 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    // Three bordering bombs; same image, flag and tally steps.
                    Row5_Column2.Content = FindResource("number 3 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    Row5_Column2.Content = FindResource("number 4 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    Row5_Column2.Content = FindResource("number 5 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 6
                if (n == 6)
                {
                    // Six bordering bombs; still a single tile is opened.
                    Row5_Column2.Content = FindResource("number 6 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                //If 'n' = 7
                if (n == 7)
                {
                    Row5_Column2.Content = FindResource("number 7 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 8
                if (n == 8)
                {
                    // Eight is the full ring, so no further case exists for this tile.
                    Row5_Column2.Content = FindResource("number 8 icon");
                    tileArray[5, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }
        }


        // tile "Row 5 Column 3"
        private void Row5_Column3_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[5, 3].getHasBomb())
            {
                // Switch control to bomb tile case
                Row5_Column3.Content = FindResource("clickedBomb");
                // Bomb click resets the tally that every listener shares and shows the dead face.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb 
            if (!(tileArray[5, 3].getHasBomb()))
            {
                // The ring here is rows 4 to 6 and columns 2 to 4, eight neighbours.
                int n = checkSurroundingTiles(5, 3);

                // If 'n' = 0
                if (n == 0)
                {
                    // The blank reveal opens the ring of neighbours. A neighbour that is also
                    // blank opens its own neighbours in turn.
                    Row5_Column3.Content = FindResource("clickedTile");
                    // The tile is flagged before its ring so it already reads as opened while the
                    // neighbours are handled.
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Guarded like every reveal: only a closed neighbour is opened and counted.
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The left neighbour is Row5_Column2; a blank click there would have flagged
                    // it already.
                    if (!tileArray[5, 2].getIsClicked())
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The right neighbour Row5_Column4 is also shared with the next method, whose
                    // ring reaches back to column 3.
                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row 6 supplies the lower three, columns 2 to 4.
                    if (!tileArray[6, 2].getIsClicked())
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 3].getIsClicked())
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 4].getIsClicked())
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The tally can jump by up to nine here; the test runs only after all of them.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1 
                if (n == 1)
                {
                    // Count of one opens just this tile and adds one.
                    Row5_Column3.Content = FindResource("number 1 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    Row5_Column3.Content = FindResource("number 2 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    // Three bordering bombs; same steps, own image key.
                    Row5_Column3.Content = FindResource("number 3 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    Row5_Column3.Content = FindResource("number 4 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    Row5_Column3.Content = FindResource("number 5 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 6
                if (n == 6)
                {
                    // Six bordering bombs; still a single reveal.
                    Row5_Column3.Content = FindResource("number 6 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 7
                if (n == 7)
                {
                    Row5_Column3.Content = FindResource("number 7 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 8
                if (n == 8)
                {
                    // Eight fills the whole ring of this tile.
                    Row5_Column3.Content = FindResource("number 8 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }



        // tile 'Row 5 Column4'
        private void Row5_Column4_EventListener()
        {

            // Set current tile to bomb icon, reset successful clicks

            // If 'current tile' is a bomb
            if (tileArray[5, 4].getHasBomb())
            {
                // Switch control to bomb tile case
                Row5_Column4.Content = FindResource("clickedBomb");
                // Bomb click: tally reset and dead face, as in every listener.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            // If 'current tile' does not contain a bomb
            if (!(tileArray[5, 4].getHasBomb()))
            {
                // The ring here is rows 4 to 6 and columns 3 to 5, eight neighbours, with branches
                // for counts zero through eight.
                int n = checkSurroundingTiles(5, 4);

                // If 'n' = 0
                if (n == 0)
                {
                    // Blank tile is shown, flagged and counted before the ring is opened.
                    Row5_Column4.Content = FindResource("clickedTile");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Four of these neighbours, (4,3), (4,4), (6,3) and (6,4), are shared with
                    // Row5_Column3, so a blank click there would have flagged them already.
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Row5_Column3 itself is the left neighbour. For example, after a blank click
                    // there opened this tile among others, a blank click here finds (4,3), (4,4),
                    // (5,3), (6,3) and (6,4) flagged and adds only 1 + 3 = 4.
                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // Column 5 neighbours also border Row4_Column6's ring at (4,5) and (5,5), so
                    // they too may already be flagged.
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 3].getIsClicked())
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 4].getIsClicked())
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (!tileArray[6, 5].getIsClicked())
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The win test comes last in the blank branch, after every reveal has had its
                    // turn to raise the tally.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 1
                if (n == 1)
                {
                    // A numbered tile opens alone and adds exactly one.
                    Row5_Column4.Content = FindResource("number 1 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 2
                if (n == 2)
                {
                    Row5_Column4.Content = FindResource("number 2 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 3
                if (n == 3)
                {
                    // Three bordering bombs; the same three steps with its own key.
                    Row5_Column4.Content = FindResource("number 3 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 4
                if (n == 4)
                {
                    Row5_Column4.Content = FindResource("number 4 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 5
                if (n == 5)
                {
                    Row5_Column4.Content = FindResource("number 5 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 6
                if (n == 6)
                {
                    // Six bordering bombs; still a single tile is opened.
                    Row5_Column4.Content = FindResource("number 6 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 7
                if (n == 7)
                {
                    Row5_Column4.Content = FindResource("number 7 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                // If 'n' = 8
                if (n == 8)
                {
                    // Eight is the last case, the full ring around this tile.
                    Row5_Column4.Content = FindResource("number 8 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // As in every branch, Win runs only when the tally equals 54 exactly.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

    }   
}
