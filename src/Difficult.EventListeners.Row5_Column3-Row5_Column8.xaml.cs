/*
 * Handles a player's click on the six tiles in row 5, columns 3 to 8, of the 12 by 12 board in the
 * Difficult window. Each listener reads the tile's bomb flag from tileArray. A bomb shows the
 * clicked-bomb image, sets numSuccesfullClicks back to zero and turns the face dead. A non-bomb
 * tile shows its neighbouring-bomb count, and a count of zero also opens the eight neighbours
 * through NeighbourContent, which keeps spreading through further blank tiles. tileArray's clicked
 * flags and the numSuccesfullClicks counter are shared by all these methods: tiles already flagged
 * are skipped during a reveal, and after every non-bomb reveal the counter is compared with 126 to
 * decide whether Win is called.
 */
namespace cyreLor
{
    #region USING DIRECTIVES
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    #endregion

    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window
    {
        // Picks the content for a revealed neighbour from its own surrounding bomb count. A
        // neighbour with no bombs around it is marked clicked and opens its own unopened
        // neighbours in turn, each marked and counted once, so the opening spreads over the whole
        // blank area and stops at the numbered tiles around it. The caller counts the neighbour
        // itself.
        private object NeighbourContent(int row, int col)
        {
            // The count from checkSurroundingTiles decides two things: whether the opening spreads
            // further from this tile, and which resource is returned for the caller to show.
            int count = checkSurroundingTiles(row, col);
            if (count == 0)
            {
                // The tile is flagged before its neighbours are visited. When a neighbour's own 3
                // by 3 loop reaches back to this tile, it sees the flag and does not recurse into
                // it. Without this, two adjacent blank tiles would keep calling each other and the
                // recursion would never end.
                tileArray[row, col].setIsClicked(true);
                // The two loops walk the 3 by 3 block centred on (row, col), including the tile
                // itself, which the flag set just above makes the loop skip. Example: for (0, 5),
                // i runs from -1 to 1 and j from 4 to 6, and the bounds test keeps only rows 0 and
                // 1, leaving five cells to visit.
                for (int i = row - 1; i <= row + 1; i++)
                {
                    for (int j = col - 1; j <= col + 1; j++)
                    {
                        // The bounds test assumes indices 0 to 11 and runs before tileArray is
                        // read, because && stops at the first false part, so edge and corner tiles
                        // never index outside the array.
                        if (i >= 0 && i < 12 && j >= 0 && j < 12 && !tileArray[i, j].getIsClicked())
                        {
                            // The tile button is found by building its XAML name from the indices,
                            // for example Row4_Column2 for i = 4 and j = 2, so every tile button
                            // must keep that naming for the cascade to reach it.
                            ToggleButton tileButton = (ToggleButton)FindName("Row" + i + "_Column" + j);
                            // The recursive call runs before the Content assignment, so a blank
                            // neighbour has already opened its own neighbours by the time its
                            // image is set here.
                            tileButton.Content = NeighbourContent(i, j);
                            // A numbered neighbour is not flagged inside the recursive call, so
                            // this is where it gets marked. A blank neighbour was already flagged
                            // on entry to its own call.
                            tileArray[i, j].setIsClicked(true);
                            // Every tile opened by the cascade is counted here, including tiles
                            // the player never clicked directly. Because the unclicked test above
                            // skips flagged tiles, a tile reached from two blank tiles is still
                            // added only once.
                            numSuccesfullClicks++;
                        }
                    }
                }
            }
            // Blank tiles get the clickedTile resource, and numbered ones get a key built from the
            // count: a count of 3 gives "number 3 icon", the same key the listeners use in their
            // own branches.
            return count == 0 ? FindResource("clickedTile") : FindResource("number " + count + " icon");
        }

        //when an tile is clicked one of these if statements will run (depending on the row/col associated with the tile)

        //EventListener for Row 5, Column 3
        private void Row5_Column3_EventListener()
        {
            // A bomb ends the click at once: the image changes, the counter is cleared and the
            // face turns dead. The tile's clicked flag is left as it was, and no neighbours are
            // opened.
            if (tileArray[5, 3].getHasBomb())
            {
                Row5_Column3.Content = FindResource("clickedBomb");
                // After this reset, the win total of 126 can only be reached again by counting up
                // from zero.
                this.numSuccesfullClicks = 0;
                // face is the status button; only its image changes here.
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 3].getHasBomb())
            {
                // The count for (5, 3) covers rows 4 to 6 and columns 2 to 4. The chain below maps
                // 0 to a blank tile plus reveal and 1 to 8 to the matching number icon; any other
                // value matches no branch, so the tile is left unshown, unflagged and uncounted.
                int value = checkSurroundingTiles(5, 3);

                if (value == 0)
                {
                    // A blank tile shows the plain clicked image, because no number is drawn for
                    // zero.
                    Row5_Column3.Content = FindResource("clickedTile");
                    // The tile is flagged before the reveal. A blank neighbour's recursion in
                    // NeighbourContent loops over (5, 3) as well, and this flag makes it skip the
                    // clicked tile instead of recounting it.
                    tileArray[5, 3].setIsClicked(true);
                    // The clicked tile itself is counted once here; the tiles opened below are
                    // counted one by one in their own blocks and inside NeighbourContent.
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // Row 5 and columns 3 to 8 are interior cells, so all eight neighbours exist,
                    // and they are listed by hand without the bounds test NeighbourContent uses.
                    // The unclicked test keeps a tile opened earlier, by another click or by an
                    // earlier cascade in this list, from being counted twice.
                    if (!tileArray[4, 2].getIsClicked())
                    {
                        // If (4, 2) is blank, NeighbourContent opens the whole blank area behind
                        // it and counts those tiles itself. This block adds only (4, 2) to the
                        // counter.
                        Row4_Column2.Content = NeighbourContent(4, 2);
                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (4, 3) may already be flagged here if the cascade from (4, 2) reached it. In
                    // that case this block does nothing, and the tile keeps the content the
                    // cascade gave it.
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (4, 4) sits outside the 3 by 3 block of (4, 2), but a blank (4, 3) would
                    // have reached it, so this test can also find it already flagged.
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 2) is the left neighbour in the clicked tile's own row.
                    if (!tileArray[5, 2].getIsClicked())
                    {
                        Row5_Column2.Content = NeighbourContent(5, 2);
                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Opening (5, 4) here does not run its listener. Its content comes only from
                    // NeighbourContent, which has no bomb branch; a neighbour of a blank tile
                    // holds no bomb, since the blank tile's count is zero.
                    if (!tileArray[5, 4].getIsClicked())
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // The bottom row of neighbours, row 6, is handled in the same way as row 4.
                    if (!tileArray[6, 2].getIsClicked())
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (6, 3) is directly below the clicked tile.
                    if (!tileArray[6, 3].getIsClicked())
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (6, 4) is the last of the eight neighbours. By this point any of them may
                    // have been flagged by the cascades started above.
                    if (!tileArray[6, 4].getIsClicked())
                    {
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The check comes after the reveal so that tiles opened by the cascade
                        // count too. For example, a counter of 117 before a blank click that opens
                        // the tile plus eight numbered neighbours becomes 117 + 1 + 8 = 126, and
                        // Win is called.
                        Win();
                    }
                }
                else if (value == 1)
                {
                    // A count of 1 shows the number 1 icon, the same key NeighbourContent would
                    // build for this tile if a cascade reached it.
                    Row5_Column3.Content = FindResource("number 1 icon");
                    // A numbered tile is flagged just as a blank one is, so later cascades from
                    // neighbouring blank tiles skip it.
                    tileArray[5, 3].setIsClicked(true);
                    // A numbered tile opens nothing else, so only this one tile is added to the
                    // counter.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The last non-bomb tile left can be a numbered one, so every branch
                        // repeats the win check rather than only the blank branch.
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // Counts 2 to 8 follow the same three steps as count 1: set the icon, flag the
                    // tile, add one to the counter.
                    Row5_Column3.Content = FindResource("number 2 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    // A count of 3 selects the "number 3 icon" resource.
                    Row5_Column3.Content = FindResource("number 3 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Higher counts mean more of the eight surrounding cells hold bombs; each
                    // count has its own resource key.
                    Row5_Column3.Content = FindResource("number 4 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 5)
                {
                    // The branches differ only in the resource key.
                    Row5_Column3.Content = FindResource("number 5 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 6)
                {
                    // Six of the eight neighbours hold bombs for this branch.
                    Row5_Column3.Content = FindResource("number 6 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 7)
                {
                    // Seven bombs around the tile select the number 7 icon.
                    Row5_Column3.Content = FindResource("number 7 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // 8 is the highest count a tile can have, with every neighbour holding a bomb,
                    // so this is the last branch in the chain.
                    Row5_Column3.Content = FindResource("number 8 icon");
                    tileArray[5, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The win check is reached here too, because opening the last non-bomb
                        // tile can finish the game even when it borders eight bombs.
                        Win();
                    }
                }
            }
        }
        //EventListener for Row 5, Column 4
        private void Row5_Column4_EventListener()
        {
            // Same steps as the Row 5, Column 3 listener, shifted one column to the right: bomb
            // check, count, then either a blank reveal or a number icon.
            if (tileArray[5, 4].getHasBomb())
            {
                Row5_Column4.Content = FindResource("clickedBomb");
                // The counter is cleared on a bomb in this listener as well, so all six listeners
                // share one running total that any bomb resets.
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 4].getHasBomb())
            {
                // For (5, 4) the counted block is rows 4 to 6 and columns 3 to 5.
                int value = checkSurroundingTiles(5, 4);

                if (value == 0)
                {
                    // The blank branch shows the plain tile, flags it and counts it before opening
                    // anything, in the same order and for the same reason as in the listener for
                    // (5, 3).
                    Row5_Column4.Content = FindResource("clickedTile");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // The eight neighbours here are rows 4 to 6, columns 3 to 5, without (5, 4)
                    // itself.
                    if (!tileArray[4, 3].getIsClicked())
                    {
                        Row4_Column3.Content = NeighbourContent(4, 3);
                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Any of these blocks can find its tile already flagged, either by an earlier
                    // click or by a cascade from a block above it.
                    if (!tileArray[4, 4].getIsClicked())
                    {
                        Row4_Column4.Content = NeighbourContent(4, 4);
                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (4, 5) is the upper-right neighbour.
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 3) may have been opened earlier by its own listener. If so, it is
                    // skipped here and its earlier image stays.
                    if (!tileArray[5, 3].getIsClicked())
                    {
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Example of overlap: if (5, 5) is blank, the NeighbourContent call below also
                    // opens (4, 6), (5, 6) and (6, 6), which are outside this 3 by 3 block.
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Row 6 neighbours of (5, 4) follow.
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

                    // (6, 5) is the last neighbour of this block.
                    if (!tileArray[6, 5].getIsClicked())
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // Reached only after every neighbour block has run, so the count includes
                        // the whole opened area.
                        Win();
                    }
                }
                else if (value == 1)
                {
                    // Count 1 for (5, 4): icon, flag and counter, with no reveal.
                    Row5_Column4.Content = FindResource("number 1 icon");
                    tileArray[5, 4].setIsClicked(true);
                    // Only the clicked tile is counted in a numbered branch.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // Each numbered branch checks for a win on its own.
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // From here down only the resource key changes with the count.
                    Row5_Column4.Content = FindResource("number 2 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    Row5_Column4.Content = FindResource("number 3 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Four bombs around (5, 4) select the number 4 icon.
                    Row5_Column4.Content = FindResource("number 4 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 5)
                {
                    Row5_Column4.Content = FindResource("number 5 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 6)
                {
                    // The six-bomb case uses the "number 6 icon" key.
                    Row5_Column4.Content = FindResource("number 6 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 7)
                {
                    Row5_Column4.Content = FindResource("number 7 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // The highest possible count for (5, 4).
                    Row5_Column4.Content = FindResource("number 8 icon");
                    tileArray[5, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The last branch of this listener ends with the same win check as the
                        // others.
                        Win();
                    }
                }
            }
        }
        //EventListener for Row 5, Column 5
        private void Row5_Column5_EventListener()
        {
            // Listener for the middle tile of the six; the logic matches its neighbours, shifted
            // to centre on column 5.
            if (tileArray[5, 5].getHasBomb())
            {
                Row5_Column5.Content = FindResource("clickedBomb");
                // A bomb here clears the shared counter just as a bomb in any other listener does.
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 5].getHasBomb())
            {
                // The count for (5, 5) covers rows 4 to 6 and columns 4 to 6.
                int value = checkSurroundingTiles(5, 5);

                if (value == 0)
                {
                    // A blank (5, 5) is shown, flagged and counted first, so the cascades below
                    // cannot reach it again.
                    Row5_Column5.Content = FindResource("clickedTile");
                    tileArray[5, 5].setIsClicked(true);
                    // Example: with the counter at 40, a blank (5, 5) whose eight neighbours are
                    // all numbered and unclicked ends at 40 + 1 + 8 = 49.
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // The reveal covers rows 4 to 6 and columns 4 to 6.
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

                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[5, 4].getIsClicked())
                    {
                        // (5, 4) opened here gets its image from NeighbourContent, not from its
                        // own listener, and its own blank cascade runs if its count is zero.
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[5, 6].getIsClicked())
                    {
                        // (5, 6) is the right neighbour in the same row.
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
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

                    // (6, 6) is the lower-right corner of the block.
                    if (!tileArray[6, 6].getIsClicked())
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The win test follows the reveal so that the whole opened area is
                        // counted.
                        Win();
                    }
                }
                else if (value == 1)
                {
                    // The numbered branches for (5, 5) mirror those of the other listeners.
                    Row5_Column5.Content = FindResource("number 1 icon");
                    tileArray[5, 5].setIsClicked(true);
                    // A numbered tile adds exactly one to the counter.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // The count of two selects the number 2 icon.
                    Row5_Column5.Content = FindResource("number 2 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    Row5_Column5.Content = FindResource("number 3 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Four bombs around (5, 5).
                    Row5_Column5.Content = FindResource("number 4 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 5)
                {
                    Row5_Column5.Content = FindResource("number 5 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 6)
                {
                    // Six bombs around (5, 5).
                    Row5_Column5.Content = FindResource("number 6 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 7)
                {
                    Row5_Column5.Content = FindResource("number 7 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // All eight neighbours of (5, 5) hold bombs.
                    Row5_Column5.Content = FindResource("number 8 icon");
                    tileArray[5, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The final win check for this listener.
                        Win();
                    }
                }
            }
        }
        //EventListener for Row 5, Column 6
        private void Row5_Column6_EventListener()
        {
            // Handles (5, 6) with the same steps as the other listeners in this row.
            if (tileArray[5, 6].getHasBomb())
            {
                Row5_Column6.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // The face shows the dead icon after a bomb, as in every listener here.
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 6].getHasBomb())
            {
                // The count for (5, 6) covers rows 4 to 6 and columns 5 to 7.
                int value = checkSurroundingTiles(5, 6);

                if (value == 0)
                {
                    // The blank branch follows the same order as before: plain image, flag, count,
                    // then reveal.
                    Row5_Column6.Content = FindResource("clickedTile");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // The neighbour list here is rows 4 to 6, columns 5 to 7.
                    if (!tileArray[4, 5].getIsClicked())
                    {
                        Row4_Column5.Content = NeighbourContent(4, 5);
                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 5) is skipped if it was opened earlier, which includes being opened by
                    // the cascade from (4, 5) or (4, 6) just above.
                    if (!tileArray[5, 5].getIsClicked())
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 7) is the right neighbour.
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 5].getIsClicked())
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 6].getIsClicked())
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (6, 7) is the last block of this reveal.
                    if (!tileArray[6, 7].getIsClicked())
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The counter is compared only after all eight blocks have run.
                        Win();
                    }

                }
                else if (value == 1)
                {
                    // Count 1 for (5, 6).
                    Row5_Column6.Content = FindResource("number 1 icon");
                    tileArray[5, 6].setIsClicked(true);
                    // One tile added, no reveal.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // Count 2 for (5, 6).
                    Row5_Column6.Content = FindResource("number 2 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    Row5_Column6.Content = FindResource("number 3 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Count 4 for (5, 6).
                    Row5_Column6.Content = FindResource("number 4 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 5)
                {
                    Row5_Column6.Content = FindResource("number 5 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 6)
                {
                    // Count 6 for (5, 6).
                    Row5_Column6.Content = FindResource("number 6 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 7)
                {
                    Row5_Column6.Content = FindResource("number 7 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // Count 8, the highest, for (5, 6).
                    Row5_Column6.Content = FindResource("number 8 icon");
                    tileArray[5, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The win check closes each branch of this listener as well.
                        Win();
                    }
                }
            }
        }
        //EventListener for Row 5, Column 7
        private void Row5_Column7_EventListener()
        {
            // Handles (5, 7); apart from the indices it matches the listener for (5, 6).
            if (tileArray[5, 7].getHasBomb())
            {
                Row5_Column7.Content = FindResource("clickedBomb");
                // The counter reset here matches the other bomb branches.
                this.numSuccesfullClicks = 0;
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 7].getHasBomb())
            {
                // The count for (5, 7) covers rows 4 to 6 and columns 6 to 8.
                int value = checkSurroundingTiles(5, 7);

                if (value == 0)
                {
                    // The clicked tile is flagged and counted before its neighbours are opened.
                    Row5_Column7.Content = FindResource("clickedTile");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // The neighbours here are rows 4 to 6, columns 6 to 8.
                    if (!tileArray[4, 6].getIsClicked())
                    {
                        Row4_Column6.Content = NeighbourContent(4, 6);
                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[4, 8].getIsClicked())
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 6), to the left of the clicked tile, may already have been opened by its
                    // own listener.
                    if (!tileArray[5, 6].getIsClicked())
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 8) is opened through NeighbourContent, so its listener does not run.
                    if (!tileArray[5, 8].getIsClicked())
                    {
                        Row5_Column8.Content = NeighbourContent(5, 8);
                        tileArray[5, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 6].getIsClicked())
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 7].getIsClicked())
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (6, 8) is the lower-right neighbour.
                    if (!tileArray[6, 8].getIsClicked())
                    {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The win check comes once the reveal is finished.
                        Win();
                    }

                }
                else if (value == 1)
                {
                    // Count 1 for (5, 7).
                    Row5_Column7.Content = FindResource("number 1 icon");
                    tileArray[5, 7].setIsClicked(true);
                    // Only the clicked tile adds to the counter in a numbered branch.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // Count 2 for (5, 7).
                    Row5_Column7.Content = FindResource("number 2 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    Row5_Column7.Content = FindResource("number 3 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Count 4 for (5, 7).
                    Row5_Column7.Content = FindResource("number 4 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 5)
                {
                    Row5_Column7.Content = FindResource("number 5 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 6)
                {
                    // Count 6 for (5, 7).
                    Row5_Column7.Content = FindResource("number 6 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 7)
                {
                    Row5_Column7.Content = FindResource("number 7 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // Count 8 for (5, 7).
                    Row5_Column7.Content = FindResource("number 8 icon");
                    tileArray[5, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
            }
        }
        //EventListener for Row 5, Column 8
        private void Row5_Column8_EventListener()
        {
            // Handles (5, 8), the last tile of this group, with the same steps as the listeners
            // before it.
            if (tileArray[5, 8].getHasBomb())
            {
                Row5_Column8.Content = FindResource("clickedBomb");
                this.numSuccesfullClicks = 0;
                // The dead face is shown and the method returns without touching any neighbour.
                face.Content = FindResource("deadFaceIcon");
                return;
            }
            else if (!tileArray[5, 8].getHasBomb())
            {
                // The count for (5, 8) covers rows 4 to 6 and columns 7 to 9.
                int value = checkSurroundingTiles(5, 8);

                if (value == 0)
                {
                    // Blank branch: image, flag and count, then the eight reveals.
                    Row5_Column8.Content = FindResource("clickedTile");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    #region REVEAL LOGIC
                    // The neighbours here are rows 4 to 6, columns 7 to 9.
                    if (!tileArray[4, 7].getIsClicked())
                    {
                        Row4_Column7.Content = NeighbourContent(4, 7);
                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[4, 8].getIsClicked())
                    {
                        Row4_Column8.Content = NeighbourContent(4, 8);
                        tileArray[4, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Column 9 is still within the 0 to 11 range, so (4, 9), (5, 9) and (6, 9)
                    // need no bounds check.
                    if (!tileArray[4, 9].getIsClicked())
                    {
                        Row4_Column9.Content = NeighbourContent(4, 9);
                        tileArray[4, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 7) is skipped if its own listener or an earlier cascade already opened
                    // it.
                    if (!tileArray[5, 7].getIsClicked())
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (5, 9) is the right neighbour.
                    if (!tileArray[5, 9].getIsClicked())
                    {
                        Row5_Column9.Content = NeighbourContent(5, 9);
                        tileArray[5, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 7].getIsClicked())
                    {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    if (!tileArray[6, 8].getIsClicked())
                    {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // (6, 9) is the last neighbour handled by this listener.
                    if (!tileArray[6, 9].getIsClicked())
                    {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        tileArray[6, 9].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    #endregion
                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // As in the other listeners, the win test sees the counter only after the
                        // reveal has added every opened tile.
                        Win();
                    }

                }
                else if (value == 1)
                {
                    // Count 1 for (5, 8).
                    Row5_Column8.Content = FindResource("number 1 icon");
                    tileArray[5, 8].setIsClicked(true);
                    // A numbered tile adds one to the counter.
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }

                }
                else if (value == 2)
                {
                    // Count 2 for (5, 8).
                    Row5_Column8.Content = FindResource("number 2 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 3)
                {
                    Row5_Column8.Content = FindResource("number 3 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 4)
                {
                    // Count 4 for (5, 8).
                    Row5_Column8.Content = FindResource("number 4 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 5)
                {
                    Row5_Column8.Content = FindResource("number 5 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 6)
                {
                    // Count 6 for (5, 8).
                    Row5_Column8.Content = FindResource("number 6 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 7)
                {
                    Row5_Column8.Content = FindResource("number 7 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        Win();
                    }
                }
                else if (value == 8)
                {
                    // Count 8 for (5, 8), the last branch of the last listener in this group.
                    Row5_Column8.Content = FindResource("number 8 icon");
                    tileArray[5, 8].setIsClicked(true);
                    numSuccesfullClicks += 1;

                    //WIN CONDITION: 126 = # OF SQUARES - # OF BOMBS
                    if (numSuccesfullClicks == 126)
                    {
                        // The final win check; a count outside 0 to 8 would have matched no branch
                        // and skipped it.
                        Win();
                    }
                }
            }
        }
    }
}
