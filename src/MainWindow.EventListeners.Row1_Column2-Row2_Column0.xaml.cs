/*
 * Handles clicks on six tiles in row 1 (columns 2 to 7) and on the first tile of row 2 of the
 * minesweeper grid. Each listener takes no arguments and has its tile's position written into its
 * body. Each one reads the tile's bomb flag from tileArray. If the flag is set, it shows the bomb
 * image and the dead face. Otherwise it asks checkSurroundingTiles for the neighbour bomb count,
 * shows the matching image, and on a zero count also uncovers every still-covered neighbour
 * through NeighbourContent. All listeners share the numSuccesfullClicks counter and the clicked
 * flags in tileArray, and every non-bomb open ends with a check that calls Win when the counter
 * equals 54.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        //event listner for Row 1 Column 2 which is the third button in the second row of the minesweeper app
        private void Row1_Column2_EventListener()
        { 
            //first we check if this one has a bomb
            if (tileArray[1, 2].getHasBomb())
            {
                // tileArray is indexed [row, column], in the same order as the button names, so
                // Row1_Column2 pairs with tileArray[1, 2]. A bomb here shows the clicked bomb
                // image from the window's resources. The tile is not marked clicked, and no count
                // or win check follows on this path.
                Row1_Column2.Content = FindResource("clickedBomb");
                // Zeroing the shared counter drops every open counted so far. As far as these
                // listeners go, later opens count up again from 0, and Win needs the counter to
                // get back to 54.
                numSuccesfullClicks = 0;
                // Only the bomb branches of these listeners change the face; the non-bomb branches
                // leave it as it was.
                face.Content = FindResource("deadFaceIcon");    
            }
            else if (!tileArray[1, 2].getHasBomb())//it is no good if it has a bomb
            {
                // The count is read once and drives the whole chain below. All eight neighbours of
                // row 1, column 2 appear in the zero branch, and this listener has a branch for
                // each count from 0 to 8.
                int surroundingBombs = checkSurroundingTiles(1, 2);//here is where we call the check surrounding tiles function
                // A zero count opens this tile and every neighbour that is still covered, all in
                // one click.
                if (surroundingBombs == 0)
                {

                    // This tile is marked clicked before the neighbours are visited, so any
                    // isClicked check made while this branch runs already sees it as open.
                    Row1_Column2.Content = FindResource("clickedTile");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total

                    // Neighbours are opened without a bomb check of their own. This relies on a
                    // zero count meaning none of them holds a bomb. Each one gets the image for its
                    // own count, and a blank one opens its own neighbours in turn.
                    if (tileArray[0, 1].getIsClicked() == false)
                    {
                        // The button's Content is set to whatever NeighbourContent returns for
                        // that position. The flag and the counter are then updated in the same
                        // order for each of the eight neighbours.
                        Row0_Column1.Content = NeighbourContent(0, 1);
                        tileArray[0, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // The neighbours are the tiles in rows 0 to 2 and columns 1 to 3, visited row
                    // by row, with the clicked tile itself left out.
                    if (tileArray[0, 2].getIsClicked()== false)
                    {
                        Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row1_Column1 may already be open from an earlier click or from another
                    // listener's cascade. In that case the flag check leaves both its image and
                    // the counter alone.
                    if (tileArray[1, 1].getIsClicked() == false)
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if(tileArray[1,3].getIsClicked() == false)
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if(tileArray[2,1].getIsClicked() == false)
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 2].getIsClicked() == false)
                    {
                        // Row2_Column2 and Row2_Column3 lie in the next row down. Their flags come
                        // from the same shared tileArray that every listener reads and writes.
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

                    //once we have finished clicking 54 tiles the user has won and the Win method is called. 
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 40 tiles counted before this click, the tile makes 41. If
                        // five of its eight neighbours were still covered, the total becomes 46,
                        // so Win is not called. The check runs once, after all eight neighbours
                        // have been handled.
                        Win();
                    }

                }
                
                //if there is 1 bomb surrounding that tile, display it and call it a day
                else if (surroundingBombs == 1)
                {
                    // Counts from 1 to 8 open only this tile and leave every neighbour covered.
                    // The branches differ only in the resource key, written as "number N icon" for
                    // a count of N.
                    Row1_Column2.Content = FindResource("number 1 icon");
                    // Marking the tile clicked lets a later zero-count cascade from one of its
                    // neighbours skip it, rather than redraw it and count it a second time.
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    // The win check is repeated in every branch because a single-tile open can be
                    // the one that brings the counter to exactly 54.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                //same thing
                else if (surroundingBombs == 2)
                {
                    // Example: a count of 2 lands here. It shows "number 2 icon", marks the tile
                    // and adds one to the counter.
                    Row1_Column2.Content = FindResource("number 2 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column2.Content = FindResource("number 3 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 selects "number 4 icon" and leaves all eight
                    // neighbours as they were.
                    Row1_Column2.Content = FindResource("number 4 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    Row1_Column2.Content = FindResource("number 5 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 6)
                {

                    Row1_Column2.Content = FindResource("number 6 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 7)
                {

                    Row1_Column2.Content = FindResource("number 7 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 8)
                {

                    // 8 is the highest count handled. A value that matches none of the branches
                    // leaves the tile without an image, unmarked and uncounted.
                    Row1_Column2.Content = FindResource("number 8 icon");
                    tileArray[1, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }          
        }

       //listener for the fourth button in the second row
        private void Row1_Column3_EventListener()
        {
            // Same flow as the listener for tileArray[1, 2], shifted one column right to
            // tileArray[1, 3]. The bomb branch again skips the clicked flag and the win check.
            if (tileArray[1, 3].getHasBomb())
            {
                Row1_Column3.Content = FindResource("clickedBomb");
                // Every listener adds to this one counter, so this reset also affects win checks
                // made later in the other listeners.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[1, 3].getHasBomb())
            {
                // The row and column passed here must match the tileArray entries read above and
                // marked below. A mismatch would show one tile's count on another tile's button.
                int surroundingBombs = checkSurroundingTiles(1, 3);//the important part!               
                if (surroundingBombs == 0)//same as the above button AKA copy and paste 
                {
                    // The clicked tile is shown blank and counted first. Its neighbours in rows 0
                    // to 2 and columns 2 to 4 come after it.
                    Row1_Column3.Content = FindResource("clickedTile");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total


                    // Tiles that also appear in a nearby listener's list, such as [0, 2] and [0,
                    // 3], may already be open. Only the covered ones get an image here and add to
                    // the counter.
                    if (tileArray[0, 2].getIsClicked() == false)
                    {
                        Row0_Column2.Content = NeighbourContent(0, 2);
                        tileArray[0, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row1_Column2 is a neighbour here, and the Row1_Column2 listener lists
                    // Row1_Column3 in return. The isClicked check is what keeps a tile opened by
                    // one of these cascades from being counted again by the other.
                    if (tileArray[1, 2].getIsClicked() == false)
                    {
                        Row1_Column2.Content = NeighbourContent(1, 2);
                        tileArray[1, 2].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 4].getIsClicked() == false)
                    {
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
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
                    if (tileArray[2, 4].getIsClicked() == false)
                    {
                        Row2_Column4.Content = NeighbourContent(2, 4);
                        tileArray[2, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    //once we have finished clicking 54 tiles the user has won and the Win method is called. 
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 50 counted before the click, the tile makes 51, and three
                        // covered neighbours bring it to 54. Win then runs once, after the whole
                        // batch.
                        Win();
                    }
                }
                else if (surroundingBombs == 1)
                {
                    // A count from 1 to 8 opens just this tile and shows the matching numbered
                    // image.
                    Row1_Column3.Content = FindResource("number 1 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 2)
                {
                    Row1_Column3.Content = FindResource("number 2 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column3.Content = FindResource("number 3 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 shows "number 4 icon" on Row1_Column3 and adds one to
                    // the counter, with no neighbour touched.
                    Row1_Column3.Content = FindResource("number 4 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    Row1_Column3.Content = FindResource("number 5 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 6)
                {

                    Row1_Column3.Content = FindResource("number 6 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 7)
                {

                    Row1_Column3.Content = FindResource("number 7 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 8)
                {

                    // Values outside 0 to 8 fall through every branch, so nothing on the board or
                    // in the counter changes.
                    Row1_Column3.Content = FindResource("number 8 icon");
                    tileArray[1, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        //once again sadly copy and paste for row 1 column 4. essentially the same as everything above
        //essentially a copy just with different numbers
        private void Row1_Column4_EventListener()
        {
            // Same flow for tileArray[1, 4]. Its zero branch covers rows 0 to 2 and columns 3 to
            // 5.
            if (tileArray[1, 4].getHasBomb())
            {
                Row1_Column4.Content = FindResource("clickedBomb");
                // After this reset, any win check that runs later in any listener compares against
                // a count rebuilt from 0.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[1, 4].getHasBomb())
            {
                // checkSurroundingTiles receives the row first and then the column, the same order
                // tileArray uses.
                int surroundingBombs = checkSurroundingTiles(1, 4);//important part!
                if (surroundingBombs == 0)//same as above
                {
                    // The tile's blank image, its clicked flag and its own count are set before
                    // the neighbour blocks below run.
                    Row1_Column4.Content = FindResource("clickedTile");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total


                    // Each neighbour block takes the same three steps: set the image from
                    // NeighbourContent, mark the tile, add one. A tile that is already marked gets
                    // none of them.
                    if (tileArray[0, 3].getIsClicked() == false)
                    {
                        Row0_Column3.Content = NeighbourContent(0, 3);
                        tileArray[0, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    // Row1_Column3 and Row1_Column5 are this tile's neighbours in its own row.
                    // Their listeners list Row1_Column4 in return, so these shared tiles rely on
                    // the flag check to be counted only once.
                    if (tileArray[1, 3].getIsClicked() == false)
                    {
                        Row1_Column3.Content = NeighbourContent(1, 3);
                        tileArray[1, 3].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 5].getIsClicked() == false)
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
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
                    if (tileArray[2, 5].getIsClicked() == false)
                    {
                        Row2_Column5.Content = NeighbourContent(2, 5);
                        tileArray[2, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    //once we have finished clicking 54 tiles the user has won and the Win method is called. 
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 45 counted before the click, the tile makes 46. Eight
                        // covered neighbours bring the counter to 54, so Win is called.
                        Win();
                    }
                }
                else if (surroundingBombs == 1)
                {
                    // Counts 1 to 8 take the short path: one image, one flag and one count, with
                    // no neighbour visited.
                    Row1_Column4.Content = FindResource("number 1 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 2)
                {
                    Row1_Column4.Content = FindResource("number 2 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column4.Content = FindResource("number 3 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 shows "number 4 icon" on Row1_Column4 and stops there.
                    Row1_Column4.Content = FindResource("number 4 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    Row1_Column4.Content = FindResource("number 5 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 6)
                {

                    Row1_Column4.Content = FindResource("number 6 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 7)
                {

                    Row1_Column4.Content = FindResource("number 7 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 8)
                {

                    // The top count handled is 8. Any other value leaves Row1_Column4 as it was.
                    Row1_Column4.Content = FindResource("number 8 icon");
                    tileArray[1, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        //LISTENER FOR 6TH TILE IN THE SECOND ROW essentially the same as everything above
        private void Row1_Column5_EventListener()
        {
            // Same flow for tileArray[1, 5]. Its zero branch covers rows 0 to 2 and columns 4 to
            // 6.
            if (tileArray[1, 5].getHasBomb())
            {
                Row1_Column5.Content = FindResource("clickedBomb");
                // The counter reset here is shared, just as in the other bomb branches.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }
            else if (!tileArray[1, 5].getHasBomb())
            {
                // The returned count selects exactly one branch below. A value outside 0 to 8
                // selects none.
                int surroundingBombs = checkSurroundingTiles(1, 5);//IMPORTANT METHOD!
                if (surroundingBombs == 0)//essentially the same as above
                {
                    // The tile is marked clicked before the neighbour blocks, so it already counts
                    // as open while they run.
                    Row1_Column5.Content = FindResource("clickedTile");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total

                    // Each neighbour is opened and counted only if still covered. A neighbour that
                    // itself has no nearby bombs opens its own neighbours in turn.
                    if (tileArray[0, 4].getIsClicked() == false)
                    {
                        // The eight positions used here are rows 0 to 2 and columns 4 to 6, with
                        // [1, 5] itself left out.
                        Row0_Column4.Content = NeighbourContent(0, 4);
                        tileArray[0, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 4].getIsClicked() == false)
                    {
                        // Row1_Column4 and Row1_Column6 sit on either side in the same row, and
                        // each of their listeners lists this tile in return.
                        Row1_Column4.Content = NeighbourContent(1, 4);
                        tileArray[1, 4].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 6].getIsClicked() == false)
                    {
                        Row1_Column6.Content = NeighbourContent(1, 6);
                        tileArray[1, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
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
                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        Row2_Column6.Content = NeighbourContent(2, 6);
                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    //once we have finished clicking 54 tiles the user has won and the Win method is called. 
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 48 counted before the click, the tile makes 49, and five
                        // covered neighbours bring the counter to 54, which calls Win.
                        Win();
                    }
                }
                else if (surroundingBombs == 1)
                {
                    // Counts 1 to 8 open only Row1_Column5, with the matching numbered image.
                    Row1_Column5.Content = FindResource("number 1 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 2)
                {
                    Row1_Column5.Content = FindResource("number 2 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column5.Content = FindResource("number 3 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 shows "number 4 icon" here and adds one to the shared
                    // counter.
                    Row1_Column5.Content = FindResource("number 4 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    Row1_Column5.Content = FindResource("number 5 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 6)
                {

                    Row1_Column5.Content = FindResource("number 6 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 7)
                {

                    Row1_Column5.Content = FindResource("number 7 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 8)
                {

                    // 8 is the last count handled. No other value changes this tile.
                    Row1_Column5.Content = FindResource("number 8 icon");
                    tileArray[1, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        //LISTENER FOR 7TH TILE IN THE SECOND ROW essentially the same as everything above
        private void Row1_Column6_EventListener()
        {
            // Same flow for tileArray[1, 6]. Its zero branch covers rows 0 to 2 and columns 5 to
            // 7.
            if (tileArray[1, 6].getHasBomb())
            {
                Row1_Column6.Content = FindResource("clickedBomb");
                // As in the other bomb branches, the count of opened tiles goes back to 0 and the
                // tile stays unmarked.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");               
            }
            else if (!tileArray[1, 6].getHasBomb())//first check for bomb, then move on with life
            {
                // The count decides between the zero-count cascade and a single numbered tile.
                int surroundingBombs = checkSurroundingTiles(1, 6);//IMPORTANT METHOD!
                if (surroundingBombs == 0)//if no surrounding bombs, clear out the surrounding tiles
                {
                    // The tile is marked before the neighbours are visited, so its own flag
                    // already reads as clicked while they are handled.
                    Row1_Column6.Content = FindResource("clickedTile");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total

                    //tiles that are already clicked are skipped so they are not counted twice
                    if (tileArray[0, 5].getIsClicked() == false)
                    {
                        Row0_Column5.Content = NeighbourContent(0, 5);
                        tileArray[0, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 7].getIsClicked() == false)
                    {
                        // Column 7 is the furthest column any listener here reaches. [0, 7], [1,
                        // 7] and [2, 7] are this tile's right-hand neighbours.
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 5].getIsClicked() == false)
                    {
                        Row1_Column5.Content = NeighbourContent(1, 5);
                        tileArray[1, 5].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 7].getIsClicked() == false)
                    {
                        Row1_Column7.Content = NeighbourContent(1, 7);
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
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


                        //once we have finished clicking 54 tiles the user has won and the Win method is called. 
                        if (numSuccesfullClicks == 54)
                    {                       
                        // Example: with 30 counted before the click, the tile makes 31, and seven
                        // covered neighbours make 38, so Win is not called yet.
                        Win();
                    }
                }
                //if there is one bomb surrounding the tile. Just display 1 on that tile
                else if (surroundingBombs == 1)
                {
                    // Example: a count of 1 shows "number 1 icon" and leaves the eight neighbours
                    // covered.
                    Row1_Column6.Content = FindResource("number 1 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                //same thing as above but with 2
                else if (surroundingBombs == 2)
                {
                    Row1_Column6.Content = FindResource("number 2 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column6.Content = FindResource("number 3 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 shows "number 4 icon" on Row1_Column6.
                    Row1_Column6.Content = FindResource("number 4 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    Row1_Column6.Content = FindResource("number 5 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 6)
                {

                    Row1_Column6.Content = FindResource("number 6 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 7)
                {

                    Row1_Column6.Content = FindResource("number 7 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 8)
                {

                    // 8 is the highest count handled here. Any other value leaves the tile
                    // unchanged.
                    Row1_Column6.Content = FindResource("number 8 icon");
                    tileArray[1, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        //once again same exact thing
        private void Row1_Column7_EventListener()
        {
            // The neighbour checks in this listener go no further than column 7, and its count
            // chain stops at 5. Otherwise the flow matches the listeners above.
            if (tileArray[1, 7].getHasBomb())
            {
                Row1_Column7.Content = FindResource("clickedBomb");
                // This reset is the same shared one used in the other bomb branches.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[1, 7].getHasBomb())
            {
                // The count drives the branches below, which handle only the values 0 to 5.
                int surroundingBombs = checkSurroundingTiles(1, 7);//IMPORTANT METHOD!
                if (surroundingBombs == 0)//if there are no bombs in the surrounding tiles clear it all out 
                {
                    // The tile is shown blank, marked clicked and counted before its neighbours
                    // are visited.
                    Row1_Column7.Content = FindResource("clickedTile");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total

                    // The neighbours visited here come from columns 6 and 7 of rows 0 to 2 only.
                    if (tileArray[0, 6].getIsClicked() == false)
                    {
                        Row0_Column6.Content = NeighbourContent(0, 6);
                        tileArray[0, 6].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[0, 7].getIsClicked() == false)
                    {
                        Row0_Column7.Content = NeighbourContent(0, 7);
                        tileArray[0, 7].setIsClicked(true);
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
                        Row1_Column7.Content = FindResource("clickedTile");
                        tileArray[1, 7].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[2, 6].getIsClicked() == false)
                    {
                        // The row 2 tiles in columns 6 and 7 are the last neighbours visited.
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

                    //once we have finished clicking 54 tiles the user has won and the Win method is called.
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 49 counted before the click, the tile makes 50, and four
                        // covered neighbours bring the counter to 54, so Win is called.
                        Win();
                    }
                }
                else if (surroundingBombs == 1)
                {
                    // Counts 1 to 5 open only this tile, with the matching numbered image.
                    Row1_Column7.Content = FindResource("number 1 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 2)
                {
                    Row1_Column7.Content = FindResource("number 2 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row1_Column7.Content = FindResource("number 3 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    Row1_Column7.Content = FindResource("number 4 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    // Counts 6 to 8 have no branch in this listener, so any value above 5 leaves
                    // the tile covered and uncounted.
                    Row1_Column7.Content = FindResource("number 5 icon");
                    tileArray[1, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }

        //first button in row 2, on the edge so it has fewer neighbouring tiles to check
        private void Row2_Column0_EventListener()
        {
            // Row 2, column 0 has no column to its left, so its zero branch visits only five
            // neighbours. Its count chain stops at 5.
            if (tileArray[2, 0].getHasBomb())
            {
                Row2_Column0.Content = FindResource("clickedBomb");
                // This is the same shared counter reset used by every bomb branch in these
                // listeners.
                numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
            }

            else if (!tileArray[2, 0].getHasBomb())
            {
                // checkSurroundingTiles receives row 2 and column 0, the same position that is
                // read and marked in tileArray here.
                int surroundingBombs = checkSurroundingTiles(2, 0);//IMPORTANT METHOD!
                if (surroundingBombs == 0)
                {
                    // The tile's own image, flag and count come first, before any neighbour is
                    // visited.
                    Row2_Column0.Content = FindResource("clickedTile");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;//allows us to keep track of the total number of clicked tiles to compare it to a winning total

                    // The five neighbours are [1, 0], [1, 1], [3, 0], [3, 1] and [2, 1]. The
                    // same-row neighbour is checked last, unlike the row-by-row order in the row 1
                    // listeners.
                    if (tileArray[1, 0].getIsClicked() == false)
                    {
                        Row1_Column0.Content = NeighbourContent(1, 0);
                        tileArray[1, 0].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[1, 1].getIsClicked() == false)
                    {
                        Row1_Column1.Content = NeighbourContent(1, 1);
                        tileArray[1, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }
                    if (tileArray[3, 0].getIsClicked() == false)
                    {
                        // The row 3 tiles are reached here, so a zero count on this tile can open
                        // tiles in three rows.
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
                    if (tileArray[2, 1].getIsClicked() == false)
                    {
                        Row2_Column1.Content = NeighbourContent(2, 1);
                        tileArray[2, 1].setIsClicked(true);
                        numSuccesfullClicks++;
                    }

                    //once we have finished clicking 54 tiles the user has won and the Win method is called.
                    if (numSuccesfullClicks == 54)
                    {
                        // Example: with 49 counted before the click, the tile makes 50, and four
                        // covered neighbours bring the counter to 54, which calls Win.
                        Win();
                    }
                }
                //if there is 1 bomb in the surrounding tiles we display 1 on the tile chosen and finish moving on, no need to check any others or clear any more spots
                else if (surroundingBombs == 1)
                {
                    Row2_Column0.Content = FindResource("number 1 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 2)
                {
                    // Example: a count of 2 shows "number 2 icon" on Row2_Column0 and adds one to
                    // the counter.
                    Row2_Column0.Content = FindResource("number 2 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 3)
                {

                    Row2_Column0.Content = FindResource("number 3 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;                    
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 4)
                {

                    // Example: a count of 4 selects "number 4 icon" and leaves the five neighbours
                    // covered.
                    Row2_Column0.Content = FindResource("number 4 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (surroundingBombs == 5)
                {

                    // As in the listener for row 1, column 7, 5 is the highest count handled here.
                    // A value of 6 to 8 would change nothing.
                    Row2_Column0.Content = FindResource("number 5 icon");
                    tileArray[2, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }
        }
    }
}
