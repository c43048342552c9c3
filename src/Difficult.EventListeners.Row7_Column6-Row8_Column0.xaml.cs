/*
 * Reveals single tiles of the board, one parameterless method per position from row 7, column 6
 * through row 8, column 0, with each method's coordinates fixed in its code. Every method reads
 * the bomb flag from tileArray, indexed [row, column]. A bomb shows the exploded icon, sets the
 * shared numSuccesfullClicks back to 0 and swaps the face to the dead icon. A safe tile asks
 * checkSurroundingTiles for a count, shows the blank or numbered icon, marks itself clicked and
 * adds one to the counter; a count of 0 also opens every unopened neighbour through
 * NeighbourContent. Win is called once the counter equals 126.
 */
using System.Windows;
using System.Windows.Controls;

namespace cyreLor {
    /// <summary>
    /// Interaction logic for Difficult.xaml
    /// </summary>
    public partial class Difficult : Window {
        /// <summary>
        /// Reveals the tile at row 7, column 6. The result depends only on tileArray[7, 6] and
        /// checkSurroundingTiles(7, 6), and the control whose Content changes is Row7_Column6. When
        /// this method is copied for another tile, the array indexes, the count call and the
        /// control name must all change together.
        /// </summary>
        private void Row7_Column6_EventListener() {
            // Bomb path. The tile is not marked clicked and Win cannot be reached here, because
            // the counter is reset rather than advanced.
            if (tileArray[7, 6].getHasBomb()) {
                // FindResource searches this window's resources and then the application's, and
                // throws if the key is absent. Every key string in these methods must therefore
                // match a resource name exactly, spaces included.
                Row7_Column6.Content = (this.FindResource("clickedBomb"));
                // Resetting to 0 drops all progress counted so far. After this, safe reveals would
                // have to climb all the way back to 126 before Win could run.
                numSuccesfullClicks = 0;
                // Only the face and this one tile change; every other tile keeps what it already
                // shows.
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 6].getHasBomb())) {
                // The count picks the icon. 0 selects the blank tile and opens the neighbours, and
                // 1 to 8 select the matching number icon. Any other value matches no branch and
                // leaves both the tile and the counter untouched.
                int surroundingResult = checkSurroundingTiles(7, 6);
                if (surroundingResult == 0) {
                    // Blank tile: no adjacent bombs, so the neighbours below are opened on the
                    // player's behalf.
                    Row7_Column6.Content = (this.FindResource("clickedTile"));
                    // The tile is marked before its neighbours are visited. Anything that checks
                    // getIsClicked on (7, 6) while they are being opened already sees it as open.
                    tileArray[7, 6].setIsClicked(true);
                    // Counts this tile; each neighbour opened below adds one more before the win
                    // test.
                    numSuccesfullClicks++;
                    // The eight neighbours are rows 6 to 8 and columns 5 to 7 without the centre,
                    // visited row by row, left to right. The getIsClicked guard stops a tile that
                    // is already open from being repainted or counted again here.
                    if (!(tileArray[6, 5].getIsClicked())) {
                        // Neighbours are painted and flagged here rather than through their own
                        // listeners; a blank neighbour opens the tiles around itself in turn.
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        // Worked example: with the counter at 40 and all eight neighbours closed,
                        // this tile makes it 41 and the neighbours take it to 49. If three of them
                        // were already open, it would end at 46.
                        tileArray[6, 5].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 6].getIsClicked())) {
                        // Same three steps as above: pick the content from the neighbour's own
                        // coordinates, then mark it and count it.
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 7].getIsClicked())) {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 5].getIsClicked())) {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 7].getIsClicked())) {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Row 8 is the last row visited. Together with row 6, it gives the three
                    // neighbours above and the three below the tile.
                    if (!(tileArray[8, 5].getIsClicked())) {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 6].getIsClicked())) {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 7].getIsClicked())) {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // The win test runs once, after the whole batch of increments, and needs the
                    // counter to equal 126 exactly.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // Numbered tile. The key names the count, so a result of 1 selects the
                    // resource for 1, and no neighbour is touched.
                    Row7_Column6.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    // One tile, one increment: a numbered reveal never adds more than one to the
                    // counter.
                    numSuccesfullClicks++;
                    // Even a numbered reveal can finish the game, because it advances the same
                    // counter that the blank path uses.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    // Each numbered branch repeats the same steps with only the key changed. A
                    // change to how numbered tiles are revealed has to be made in every branch of
                    // every method.
                    Row7_Column6.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column6.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    // Example: three bombs on the left and one below the tile give a result of 4,
                    // so this branch shows the 4 icon.
                    Row7_Column6.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    Row7_Column6.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 6) {
                    Row7_Column6.Content = (this.FindResource("number 6 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 7) {
                    Row7_Column6.Content = (this.FindResource("number 7 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 8) {
                    // Highest possible count: all eight neighbours of (7, 6) hold bombs.
                    Row7_Column6.Content = (this.FindResource("number 8 icon"));
                    tileArray[7, 6].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 7, column 7 with the same steps as the method above, shifted one column.
        /// Here the blank path opens rows 6 to 8, columns 6 to 8.
        /// </summary>
        private void Row7_Column7_EventListener() {
            if (tileArray[7, 7].getHasBomb()) {
                // The exploded icon goes on Row7_Column7 only; the tiles around it are not
                // revealed.
                Row7_Column7.Content = (this.FindResource("clickedBomb"));
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 7].getHasBomb())) {
                // checkSurroundingTiles is given the same coordinates as the tileArray calls, so
                // the count and the bomb flag refer to the same tile.
                int surroundingResult = checkSurroundingTiles(7, 7);
                if (surroundingResult == 0) {
                    Row7_Column7.Content = (this.FindResource("clickedTile"));
                    // Marked before the neighbour loop, so that (7, 7) counts as open while its
                    // neighbours, including (7, 6), are handled.
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Neighbours start with the three tiles of row 6, in columns 6, 7 and 8.
                    if (!(tileArray[6, 6].getIsClicked())) {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 7].getIsClicked())) {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 8].getIsClicked())) {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // (7, 6) is one of these neighbours. If it was revealed earlier, its guard
                    // skips it and it is not counted a second time here.
                    if (!(tileArray[7, 6].getIsClicked())) {
                        // This calls NeighbourContent and not Row7_Column6_EventListener, so the
                        // bomb branch of that method is not run from this line.
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 8].getIsClicked())) {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 6].getIsClicked())) {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 7].getIsClicked())) {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 8].getIsClicked())) {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 117 with all eight neighbours closed, the tile and its
                    // neighbours bring the counter to 126, and Win is called here.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // Numbered branches for (7, 7) follow; each changes only this one tile.
                    Row7_Column7.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row7_Column7.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column7.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    // A count of 4 shows the 4 icon and adds one to the counter, nothing more.
                    Row7_Column7.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    Row7_Column7.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 6) {
                    Row7_Column7.Content = (this.FindResource("number 6 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 7) {
                    Row7_Column7.Content = (this.FindResource("number 7 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 8) {
                    // A result of 8 needs a bomb on every one of the eight positions listed in the
                    // blank branch above.
                    Row7_Column7.Content = (this.FindResource("number 8 icon"));
                    tileArray[7, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 7, column 8. The blank path opens rows 6 to 8, columns 7 to 9, overlapping
        /// the two tiles to its left by two columns.
        /// </summary>
        private void Row7_Column8_EventListener() {
            if (tileArray[7, 8].getHasBomb()) {
                Row7_Column8.Content = (this.FindResource("clickedBomb"));
                // Same reset as every bomb branch: the counter returns to 0 whatever it held.
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 8].getHasBomb())) {
                // The result selects exactly one of the branches below, or none if it lies outside
                // 0 to 8.
                int surroundingResult = checkSurroundingTiles(7, 8);
                if (surroundingResult == 0) {
                    Row7_Column8.Content = (this.FindResource("clickedTile"));
                    // Marked and counted before any neighbour, so the counter already includes
                    // this tile when the batch starts.
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Row 6 is visited first, then the two side tiles of row 7, then row 8, each
                    // left to right.
                    if (!(tileArray[6, 7].getIsClicked())) {
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 8].getIsClicked())) {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 9].getIsClicked())) {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        tileArray[6, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // (7, 7) appears here and (7, 8) appears in the blank path of (7, 7), so two
                    // adjacent blank tiles open each other. The guard keeps whichever is already
                    // open from being counted again.
                    if (!(tileArray[7, 7].getIsClicked())) {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 9].getIsClicked())) {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 7].getIsClicked())) {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 8].getIsClicked())) {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // The last neighbour is (8, 9), the bottom right corner of the three-by-three
                    // block.
                    if (!(tileArray[8, 9].getIsClicked())) {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 100 with five of the eight neighbours closed, the batch ends at
                    // 106, short of 126, so the game goes on.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // A single adjacent bomb: the 1 icon replaces the tile and the counter goes up
                    // by one.
                    Row7_Column8.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row7_Column8.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column8.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    Row7_Column8.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    Row7_Column8.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 6) {
                    // A count of 6 leaves only two of the eight neighbours free of bombs.
                    Row7_Column8.Content = (this.FindResource("number 6 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 7) {
                    Row7_Column8.Content = (this.FindResource("number 7 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 8) {
                    Row7_Column8.Content = (this.FindResource("number 8 icon"));
                    tileArray[7, 8].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 7, column 9. The blank path opens rows 6 to 8, columns 8 to 10.
        /// </summary>
        private void Row7_Column9_EventListener() {
            if (tileArray[7, 9].getHasBomb()) {
                Row7_Column9.Content = (this.FindResource("clickedBomb"));
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 9].getHasBomb())) {
                // Uses (7, 9) for the count, matching the bomb test above.
                int surroundingResult = checkSurroundingTiles(7, 9);
                if (surroundingResult == 0) {
                    Row7_Column9.Content = (this.FindResource("clickedTile"));
                    // Marked clicked only on the safe paths; the bomb branch leaves the flag as it
                    // was.
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (!(tileArray[6, 8].getIsClicked())) {
                        Row6_Column8.Content = NeighbourContent(6, 8);
                        tileArray[6, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 9].getIsClicked())) {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        tileArray[6, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Column 10 is the right side of this tile's block, read in rows 6, 7 and 8.
                    if (!(tileArray[6, 10].getIsClicked())) {
                        Row6_Column10.Content = NeighbourContent(6, 10);
                        tileArray[6, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 8].getIsClicked())) {
                        Row7_Column8.Content = NeighbourContent(7, 8);
                        tileArray[7, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 10].getIsClicked())) {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 8].getIsClicked())) {
                        Row8_Column8.Content = NeighbourContent(8, 8);
                        tileArray[8, 8].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 9].getIsClicked())) {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 10].getIsClicked())) {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 120 with six neighbours closed, the tile and those six reach
                    // 127; with five closed they reach exactly 126 and Win is called.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // Numbered branches for (7, 9) follow, in the same order and with the same
                    // keys as in the other methods.
                    Row7_Column9.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row7_Column9.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column9.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    Row7_Column9.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    Row7_Column9.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 6) {
                    Row7_Column9.Content = (this.FindResource("number 6 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 7) {
                    Row7_Column9.Content = (this.FindResource("number 7 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 8) {
                    // Full surround of bombs shows the 8 icon; the tile still counts as one
                    // successful reveal.
                    Row7_Column9.Content = (this.FindResource("number 8 icon"));
                    tileArray[7, 9].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 7, column 10. The blank path opens rows 6 to 8, columns 9 to 11, and column
        /// 11 is the furthest right any of these methods reaches.
        /// </summary>
        private void Row7_Column10_EventListener() {
            if (tileArray[7, 10].getHasBomb()) {
                Row7_Column10.Content = (this.FindResource("clickedBomb"));
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 10].getHasBomb())) {
                // The count for (7, 10) decides between opening the neighbours and showing a
                // single number.
                int surroundingResult = checkSurroundingTiles(7, 10);
                if (surroundingResult == 0) {
                    Row7_Column10.Content = (this.FindResource("clickedTile"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Eight neighbours are visited here, so this tile's block lies fully inside
                    // the columns listed.
                    if (!(tileArray[6, 9].getIsClicked())) {
                        Row6_Column9.Content = NeighbourContent(6, 9);
                        tileArray[6, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 10].getIsClicked())) {
                        Row6_Column10.Content = NeighbourContent(6, 10);
                        tileArray[6, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // (6, 11) and the other column 11 tiles below it are the right edge of the
                    // block.
                    if (!(tileArray[6, 11].getIsClicked())) {
                        Row6_Column11.Content = NeighbourContent(6, 11);
                        tileArray[6, 11].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 9].getIsClicked())) {
                        Row7_Column9.Content = NeighbourContent(7, 9);
                        tileArray[7, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 11].getIsClicked())) {
                        Row7_Column11.Content = NeighbourContent(7, 11);
                        tileArray[7, 11].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 9].getIsClicked())) {
                        Row8_Column9.Content = NeighbourContent(8, 9);
                        tileArray[8, 9].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 10].getIsClicked())) {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 11].getIsClicked())) {
                        Row8_Column11.Content = NeighbourContent(8, 11);
                        tileArray[8, 11].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 110 with all eight neighbours closed, the batch brings the
                    // counter to 119; Win waits for later reveals.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // One adjacent bomb: the 1 icon, one increment, then the win test.
                    Row7_Column10.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row7_Column10.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column10.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    Row7_Column10.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    Row7_Column10.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 6) {
                    Row7_Column10.Content = (this.FindResource("number 6 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 7) {
                    Row7_Column10.Content = (this.FindResource("number 7 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 8) {
                    // All eight surrounding positions hold bombs in this case.
                    Row7_Column10.Content = (this.FindResource("number 8 icon"));
                    tileArray[7, 10].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 7, column 11. Only five neighbours are visited, none beyond column 11, and
        /// the count branches stop at 5.
        /// </summary>
        private void Row7_Column11_EventListener() {
            if (tileArray[7, 11].getHasBomb()) {
                Row7_Column11.Content = (this.FindResource("clickedBomb"));
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[7, 11].getHasBomb())) {
                // A result of 6, 7 or 8 matches no branch below, so the tile would stay closed and
                // uncounted.
                int surroundingResult = checkSurroundingTiles(7, 11);
                if (surroundingResult == 0) {
                    // Blank tile at column 11: the opening below covers only the left side and the
                    // rows above and below.
                    Row7_Column11.Content = (this.FindResource("clickedTile"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Row 6 and row 8 each give columns 10 and 11, and row 7 gives column 10: five
                    // neighbours in all.
                    if (!(tileArray[6, 10].getIsClicked())) {
                        Row6_Column10.Content = NeighbourContent(6, 10);
                        tileArray[6, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[6, 11].getIsClicked())) {
                        Row6_Column11.Content = NeighbourContent(6, 11);
                        tileArray[6, 11].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // (7, 10) is the only side neighbour; no tile to the right is read.
                    if (!(tileArray[7, 10].getIsClicked())) {
                        Row7_Column10.Content = NeighbourContent(7, 10);
                        tileArray[7, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 10].getIsClicked())) {
                        Row8_Column10.Content = NeighbourContent(8, 10);
                        tileArray[8, 10].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 11].getIsClicked())) {
                        Row8_Column11.Content = NeighbourContent(8, 11);
                        tileArray[8, 11].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 120 with all five neighbours closed, the tile and its neighbours
                    // reach exactly 126 and Win is called.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // Numbered branches for (7, 11) run only from 1 to 5, in line with the five
                    // neighbours listed above.
                    Row7_Column11.Content = (this.FindResource("number 1 icon"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row7_Column11.Content = (this.FindResource("number 2 icon"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row7_Column11.Content = (this.FindResource("number 3 icon"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    Row7_Column11.Content = (this.FindResource("number 4 icon"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    // Last branch of this method: five bombs means every listed neighbour holds
                    // one.
                    Row7_Column11.Content = (this.FindResource("number 5 icon"));
                    tileArray[7, 11].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
        /// <summary>
        /// Reveals row 8, column 0. The blank path visits columns 0 and 1 of rows 7 to 9 without
        /// the centre, so it too has five neighbours and count branches up to 5.
        /// </summary>
        private void Row8_Column0_EventListener() {
            if (tileArray[8, 0].getHasBomb()) {
                // The exploded icon goes on Row8_Column0 only.
                Row8_Column0.Content = (this.FindResource("clickedBomb"));
                numSuccesfullClicks = 0;
                face.Content = (this.FindResource("deadFaceIcon"));
            } else if (!(tileArray[8, 0].getHasBomb())) {
                // (8, 0) sits in column 0, so nothing to its left is read anywhere in this method.
                int surroundingResult = checkSurroundingTiles(8, 0);
                if (surroundingResult == 0) {
                    // Blank tile: the counter first takes this tile, then up to five neighbours.
                    Row8_Column0.Content = (this.FindResource("clickedTile"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    // Row 7 gives columns 0 and 1, row 8 gives column 1 and row 9 gives columns 0
                    // and 1.
                    if (!(tileArray[7, 0].getIsClicked())) {
                        Row7_Column0.Content = NeighbourContent(7, 0);
                        tileArray[7, 0].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[7, 1].getIsClicked())) {
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        tileArray[7, 1].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[8, 1].getIsClicked())) {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        tileArray[8, 1].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Row 9 is read here, so tileArray must have at least ten rows.
                    if (!(tileArray[9, 0].getIsClicked())) {
                        Row9_Column0.Content = NeighbourContent(9, 0);
                        tileArray[9, 0].setIsClicked(true); numSuccesfullClicks++;
                    }
                    if (!(tileArray[9, 1].getIsClicked())) {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true); numSuccesfullClicks++;
                    }
                    // Example: at 119 with all five neighbours closed, the tile and its neighbours
                    // bring the counter to 125; one more safe reveal then reaches 126.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 1) {
                    // Numbered branches for (8, 0) follow, from 1 to 5.
                    Row8_Column0.Content = (this.FindResource("number 1 icon"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 2) {
                    Row8_Column0.Content = (this.FindResource("number 2 icon"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 3) {
                    Row8_Column0.Content = (this.FindResource("number 3 icon"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 4) {
                    // Four of the five neighbours hold bombs, so the 4 icon is shown.
                    Row8_Column0.Content = (this.FindResource("number 4 icon"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                } else if (surroundingResult == 5) {
                    // Highest count this method handles; a larger result would match no branch and
                    // change nothing.
                    Row8_Column0.Content = (this.FindResource("number 5 icon"));
                    tileArray[8, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
    }
}
