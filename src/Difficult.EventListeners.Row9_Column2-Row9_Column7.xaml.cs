using System.Windows;
using System.Windows.Controls;

namespace cyreLor
{
    public partial class Difficult : Window
    {
        // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
        // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
        // If there are no bombs, each tile over with no click on it also gets auto clicked.
        // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
        // to set toggle button content to the appropriate number icon.
        // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
        private void Row9_Column2_EventListener()
        {
            // Only the bomb flag picks the branch. The tile's own clicked flag is not read first,
            // so both branches run no matter what state the tile is in.
            if (tileArray[9, 2].getHasBomb())
            {
                // FindResource throws if the key is not found in the resource lookup, so every key
                // string in this method must match a resource name exactly, spaces included.
                Row9_Column2.Content = this.FindResource("clickedBomb");
                // A bomb sets the progress count back to 0. The exact total of 126 that Win()
                // needs must then be rebuilt by later clicks.
                numSuccesfullClicks = 0;
                // The face is the only loss signal set here. The other tiles and their clicked
                // flags are left as they were.
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 2].getHasBomb() == false)
            {
                // The tally picks the icon shown. A value outside 0 to 8 matches no branch below,
                // so the tile stays unmarked and the count does not change.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 2);

                // A tally of 0 is the only case that opens neighbours. The numbered cases open
                // just this one tile.
                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column2.Content = this.FindResource("clickedTile");
                    // The flag is set before the neighbour checks below, so the neighbour guards
                    // see this tile as already open.
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    // The clicked tile is counted before its neighbours, so a zero tile always
                    // adds at least 1 to the total.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 1].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // Neighbours are opened without a bomb check. This relies on a tally of 0
                        // meaning that none of the eight tiles at rows 8 to 10 and columns 1 to 3
                        // holds a bomb.
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        // The neighbour is marked before it is counted. Any later auto-open that
                        // reaches this tile then skips it instead of counting it a second time.
                        tileArray[8, 1].setIsClicked(true); // Updating the clicked tile field of the array element.
                        // The count grows only for tiles whose flag was false, so tiles already
                        // open add nothing.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 2].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // Each button name has to match the array index it updates. Row8_Column2
                        // pairs with tileArray[8, 2]; a mismatch would show one tile as open and
                        // mark another.
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        tileArray[8, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        tileArray[8, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // Neighbours get the image for their own tally. One with a tally of zero opens
                    // its own neighbours in turn, so the opening spreads over the blank area.
                    if (tileArray[9, 1].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 1].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column1.Content = NeighbourContent(10, 1);
                        tileArray[10, 1].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 2].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // The win check runs once, after the whole batch. For example, at 118 with
                    // seven unopened neighbours, 118 + 1 + 7 = 126 and Win() is called. The test
                    // is equality, so only a total of exactly 126 at this point calls it.
                    if (numSuccesfullClicks == 126)
                    {
                        // Win() is reached only from a safe click, never from the bomb branch,
                        // which sets the count to 0.
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column2.Content = this.FindResource("number 1 icon");
                    // The numbered branches differ only in the resource key. Each one opens this
                    // tile alone and adds exactly 1.
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    // A single step of 1 lands on every value in turn, so a numbered click that
                    // brings the total to 126 always reaches Win().
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column2.Content = this.FindResource("number 6 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column2.Content = this.FindResource("number 7 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column2.Content = this.FindResource("number 8 icon");
                    tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
        // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
        // If there are no bombs, each tile over with no click on it also gets auto clicked.
        // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
        // to set toggle button content to the appropriate number icon.
        // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
        private void Row9_Column3_EventListener()
        {
            // Same layout as the column 2 handler, shifted one column right. Every index here is
            // row 9 ± 1 and column 3 ± 1.
            if (tileArray[9, 3].getHasBomb())
            {
                Row9_Column3.Content = this.FindResource("clickedBomb");
                // Resetting to 0 here discards progress from every earlier click, not just the
                // ones made near this tile.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 3].getHasBomb() == false)
            {
                // The coordinates passed must be the same as the tile's own index. Otherwise the
                // icon would describe another tile's neighbours.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 3);

                // A zero tally opens rows 8 to 10, columns 2 to 4, except this tile, which is
                // handled first.
                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column3.Content = this.FindResource("clickedTile");
                    // The clicked flag is what the neighbour guards in the other handlers test, so
                    // it must be set whenever a safe tile opens.
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 2].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        // tileArray[8, 2] is also a neighbour in the column 2 and column 3
                        // handlers. This guard keeps it from being counted by both.
                        tileArray[8, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        tileArray[8, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        tileArray[8, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 2].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // tileArray[9, 2] is another handler's own tile. Opening it here gives it
                        // the image for its own tally.
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 2].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column2.Content = NeighbourContent(10, 2);
                        tileArray[10, 2].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // For example, at 120 with five neighbours not yet open, 120 + 1 + 5 = 126 and
                    // Win() is called. Neighbours that were already open add nothing to the sum.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column3.Content = this.FindResource("number 1 icon");
                    // A tally of 1 shows its icon and stops there. None of the neighbours is
                    // touched, because at least one of them holds a bomb.
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column3.Content = this.FindResource("number 6 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column3.Content = this.FindResource("number 7 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column3.Content = this.FindResource("number 8 icon");
                    tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

    // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
    // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
    // If there are no bombs, each tile over with no click on it also gets auto clicked.
    // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
    // to set toggle button content to the appropriate number icon.
    // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
    private void Row9_Column4_EventListener()
        {
            // Shifted to column 4: neighbours span rows 8 to 10 and columns 3 to 5.
            if (tileArray[9, 4].getHasBomb())
            {
                Row9_Column4.Content = this.FindResource("clickedBomb");
                // The count is set to 0, but the clicked flags stay true. Tiles already open are
                // skipped by the neighbour guards after this.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 4].getHasBomb() == false)
            {
                // The tally for (9, 4) alone decides the branch below. The tallies of its
                // neighbours are never computed in this method.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 4);

                // This is the only branch that touches tiles other than tileArray[9, 4].
                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column4.Content = this.FindResource("clickedTile");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // Opened with no bomb check, on the strength of the zero tally for (9, 4).
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        tileArray[8, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        tileArray[8, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // tileArray[9, 3] is also opened by the column 2 and column 4 handlers.
                        // Whichever runs first counts it, and the guard makes the other skip it.
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 3].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column3.Content = NeighbourContent(10, 3);
                        tileArray[10, 3].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // The check sees the total after all eight guarded opens, not the value after
                    // each single step.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column4.Content = this.FindResource("number 1 icon");
                    // Setting the flag here lets later zero-tile opens nearby skip this tile, so
                    // it keeps its number icon.
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
        // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
        // If there are no bombs, each tile over with no click on it also gets auto clicked.
        // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
        // to set toggle button content to the appropriate number icon.
        // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
        private void Row9_Column5_EventListener()
        {
            // Neighbours for (9, 5) are rows 8 to 10 and columns 4 to 6.
            if (tileArray[9, 5].getHasBomb())
            {
                Row9_Column5.Content = this.FindResource("clickedBomb");
                // After a bomb, no tile counts again until a later safe click raises the total
                // from 0.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 5].getHasBomb() == false)
            {
                // The row and column given must match tileArray[9, 5] and the Row9_Column5 button,
                // or the shown number belongs to another tile.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 5);

                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column5.Content = this.FindResource("clickedTile");
                    // The flag is set before the neighbours are checked, so none of the guards
                    // below can pick this tile up again.
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // Each guarded open marks the tile and adds 1 as a pair. Splitting them
                        // would let the count and the flags drift apart.
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        tileArray[8, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 4].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column4.Content = NeighbourContent(10, 4);
                        tileArray[10, 4].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // For example, at 125 with every neighbour already open, 125 + 1 = 126 and
                    // Win() is called on this tile alone.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column5.Content = this.FindResource("number 1 icon");
                    // One tile opens and adds one to the count. Neighbours stay as they are,
                    // whatever their state.
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column5.Content = this.FindResource("number 6 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column5.Content = this.FindResource("number 7 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column5.Content = this.FindResource("number 8 icon");
                    tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
        // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
        // If there are no bombs, each tile over with no click on it also gets auto clicked.
        // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
        // to set toggle button content to the appropriate number icon.
        // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
        private void Row9_Column6_EventListener()
        {
            // Neighbours for (9, 6) are rows 8 to 10 and columns 5 to 7. The layout is the same as
            // the handlers to its left.
            if (tileArray[9, 6].getHasBomb())
            {
                Row9_Column6.Content = this.FindResource("clickedBomb");
                // This clears progress but leaves the face as the only visible sign. The board is
                // not redrawn here.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 6].getHasBomb() == false)
            {
                // The tally is read once and kept in a local, so every branch below compares the
                // same value.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 6);

                // A zero tally is the only way one click can add more than 1 to the count: 9 for
                // the tile plus eight neighbours, and what a blank neighbour opens in turn.
                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column6.Content = this.FindResource("clickedTile");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // tileArray[8, 5] also sits in the ring of the column 4, 5 and 6 handlers.
                        // The clicked flag decides which one counts it.
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 7].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 7].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 5].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column5.Content = NeighbourContent(10, 5);
                        tileArray[10, 5].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 7].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // The check covers the tile, up to eight neighbours and what a blank neighbour
                    // opens in turn together. For example,
                    // at 117, 117 + 1 + 8 = 126 and Win() is called.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column6.Content = this.FindResource("number 1 icon");
                    // The number branches leave the neighbours untouched, so they never add more
                    // than 1 per click.
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column6.Content = this.FindResource("number 6 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column6.Content = this.FindResource("number 7 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column6.Content = this.FindResource("number 8 icon");
                    tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }

        // Funcitons such that if the give tile has a bomb inside set face to Dead, else move on.
        // Visits all the tiles in a 3 x 3 square centered around the clicked tile and checks if there are bombs in the tiles
        // If there are no bombs, each tile over with no click on it also gets auto clicked.
        // If up to the 8 tiles have bombs in them the "checkSurroundingTiles" function is used in order
        // to set toggle button content to the appropriate number icon.
        // After each click it is checked to see if the player has won - if so the player is redirected to the won screen.
        private void Row9_Column7_EventListener()
        {
            // Neighbours for (9, 7) are rows 8 to 10 and columns 6 to 8. This is the widest column
            // reach in this file.
            if (tileArray[9, 7].getHasBomb())
            {
                Row9_Column7.Content = this.FindResource("clickedBomb");
                // The count drops to 0 while the board stays as it is, so a restart of progress
                // starts from the tiles left unopened.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (tileArray[9, 7].getHasBomb() == false)
            {
                // The index pair (9, 7) has to match the Row9_Column7 button and the tileArray
                // entry used in each branch.
                int surroundingBombTallyNearClickedTile = checkSurroundingTiles(9, 7);

                // A zero tally here opens up to eight tiles, and a blank one of them opens its own
                // in turn. Each one first checks its flag so it is counted at most once.
                if (surroundingBombTallyNearClickedTile == 0)
                {
                    // If the clicked tile has no bombs surrounding it, then run a There are No bombs algorithm

                    Row9_Column7.Content = this.FindResource("clickedTile");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;

                    // Check the surrounding 3x3 square of tiles
                    if (tileArray[8, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 7].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[8, 8].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // Column 8 is reached only from this handler in this file. The button
                        // Row8_Column8 must pair with tileArray[8, 8].
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[9, 8].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        // tileArray[9, 8] gets the image for its own tally here, and opens its own
                        // neighbours in turn when that tally is zero.
                        Row9_Column8.Content = NeighbourContent(9, 8);
                        tileArray[9, 8].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 6].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column6.Content = NeighbourContent(10, 6);
                        tileArray[10, 6].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 7].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column7.Content = NeighbourContent(10, 7);
                        tileArray[10, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    if (tileArray[10, 8].getIsClicked() == false) // check to see if tile around clicked tile has been clicked already or not
                    {
                        Row10_Column8.Content = NeighbourContent(10, 8);
                        tileArray[10, 8].setIsClicked(true); // Updating the clicked tile field of the array element.
                        numSuccesfullClicks++;
                    }
                    // The equality check runs after the batch. If the total is exactly 126 at this
                    // point, Win() is called once from here.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 1)
                {
                    // If there is only 1 bomb surrounding the clicked tile, place the 1 icon
                    Row9_Column7.Content = this.FindResource("number 1 icon");
                    // Marking the tile clicked lets a nearby zero-tile open skip it, so its number
                    // icon is kept.
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 2)
                {
                    // If there are only 2 bombs surrounding the clicked tile, place the 2 icon
                    Row9_Column7.Content = this.FindResource("number 2 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 3)
                {
                    // If there are only 3 bombs surrounding the clicked tile, place the 3 icon
                    Row9_Column7.Content = this.FindResource("number 3 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 4)
                {
                    // If there are only 4 bombs surrounding the clicked tile, place the 4 icon
                    Row9_Column7.Content = this.FindResource("number 4 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 5)
                {
                    // If there are only 5 bombs surrounding the clicked tile, place the 5 icon
                    Row9_Column7.Content = this.FindResource("number 5 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 6)
                {
                    // If there are only 6 bombs surrounding the clicked tile, place the 6 icon
                    Row9_Column7.Content = this.FindResource("number 6 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 7)
                {
                    // If there are only 7 bombs surrounding the clicked tile, place the 7 icon
                    Row9_Column7.Content = this.FindResource("number 7 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (surroundingBombTallyNearClickedTile == 8)
                {
                    // If there are only 8 bombs surrounding the clicked tile, place the 8 icon
                    Row9_Column7.Content = this.FindResource("number 8 icon");
                    tileArray[9, 7].setIsClicked(true); // Updating the clicked tile field of the array element.
                    numSuccesfullClicks++;
                    // This is the same equality check as every other branch. Each branch that
                    // opens a tile ends with it, so a click that completes the board is caught
                    // wherever it lands.
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
    }
}
