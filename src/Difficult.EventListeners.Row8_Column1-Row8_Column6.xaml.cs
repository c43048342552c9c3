namespace cyreLor {
    public partial class Difficult : System.Windows.Window {

        /// <summary>
        /// Handles a click on the tile at row 8, column 1. Its eight neighbours lie in rows 7 to 9
        /// and columns 0 to 2, all inside the array, so the neighbour reads below need no bounds
        /// checks.
        /// </summary>
        private void Row8_Column1_EventListener() {
            if (tileArray[8, 1].getHasBomb()) {
                Row8_Column1.Content = this.FindResource("clickedBomb"); 
                // Hitting a bomb sets the revealed-tile count back to zero. Every tile revealed
                // after this point counts toward 126 from scratch.
                numSuccesfullClicks = 0;
                // The face is the only other visible change on a loss; no other tile is revealed
                // by this handler.
                face.Content = this.FindResource("deadFaceIcon");
                // The early return ends the handler before any count or Win check. The bomb tile
                // itself is not marked as clicked here.
                return;
            }

            else if (!tileArray[8,1].getHasBomb()) {
                // The neighbour count picks the branch below. 0 opens the surrounding ring and 1
                // to 8 show the matching number. Any other value matches no branch, so the tile
                // stays unmarked, uncounted and unchanged.
                int surroundBombs = checkSurroundingTiles(8, 1);
                if (surroundBombs == 0){
                    Row8_Column1.Content = this.FindResource("clickedTile");
                    tileArray[8, 1].setIsClicked(true);
                    // The counter tracks revealed tiles, not clicks. This branch can add up to
                    // nine in one call: one for this tile and one for each of the eight neighbours
                    // still hidden.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    // Each neighbour is guarded by its own isClicked flag. A tile already
                    // revealed, by a click or by an earlier neighbour reveal, is then neither
                    // redrawn nor counted a second time.
                    if (!tileArray[7, 0].getIsClicked()) {
                        // NeighbourContent supplies what the neighbour shows; the caller then sets
                        // the flag and adds to the counter.
                        Row7_Column0.Content = NeighbourContent(7, 0);
                        // Setting the flag straight after the reveal is what lets the other
                        // zero-tile handlers in this row skip this neighbour later.
                        tileArray[7, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 1].getIsClicked()) {
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 2].getIsClicked()) {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 0].getIsClicked()) {
                        Row8_Column0.Content = NeighbourContent(8, 0);
                        tileArray[8, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 2].getIsClicked()) {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        tileArray[8, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 0].getIsClicked()) {
                        Row9_Column0.Content = NeighbourContent(9, 0);
                        tileArray[9, 0].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 1].getIsClicked()) {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 2].getIsClicked()) {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Win is tested only after every neighbour has been counted, so a win reached
                    // through the neighbour reveals is caught here. The test is for exact equality
                    // with 126.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    // The resource key must match the string exactly, spaces included. WPF's
                    // FindResource throws when no resource with that key exists.
                    Row8_Column1.Content = this.FindResource("number 1 icon");
                    // Setting the flag lets a later zero-tile reveal next to this one skip it
                    // instead of counting it again.
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    // A numbered tile adds exactly one to the counter, so the win can come from
                    // this single reveal.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column1.Content = this.FindResource("number 2 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column1.Content = this.FindResource("number 3 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column1.Content = this.FindResource("number 4 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column1.Content = this.FindResource("number 5 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column1.Content = this.FindResource("number 6 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column1.Content = this.FindResource("number 7 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column1.Content = this.FindResource("number 8 icon");
                    tileArray[8, 1].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }

 


        /// <summary>
        /// Handles a click on the tile at row 8, column 2. Its neighbours span rows 7 to 9 and
        /// columns 1 to 3. It shares four neighbours with the column 1 handler: (7, 1), (7, 2), (9,
        /// 1) and (9, 2). Whichever zero tile opens first counts them, and the other skips them
        /// through the isClicked checks.
        /// </summary>
        private void Row8_Column2_EventListener() {
            if (tileArray[8, 2].getHasBomb()) {
                Row8_Column2.Content = this.FindResource("clickedBomb");
                // As with every bomb branch in this file, the count restarts at zero and nothing
                // below runs.
                numSuccesfullClicks = 0;        
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            else if (!tileArray[8,2].getHasBomb()) {
                // A result outside 0 to 8 falls through every branch and leaves this tile hidden
                // and uncounted.
                int surroundBombs = checkSurroundingTiles(8, 2);
                if (surroundBombs == 0){
                    Row8_Column2.Content = this.FindResource("clickedTile");
                    tileArray[8, 2].setIsClicked(true);
                    // Example: with the counter at 100 and only (7, 1) and (8, 1) already
                    // revealed, this branch adds 1 for this tile plus 6 for the hidden neighbours,
                    // giving 107.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (!tileArray[7, 1].getIsClicked()) {
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 2].getIsClicked()) {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 3].getIsClicked()) {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (8, 1) is revealed here through NeighbourContent and flagged. If its own
                    // zero branch runs later, it skips this tile because (8, 2) is flagged.
                    if (!tileArray[8, 1].getIsClicked()) {
                        Row8_Column1.Content = NeighbourContent(8, 1);
                        tileArray[8, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 3].getIsClicked()) {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        tileArray[8, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 1].getIsClicked()) {
                        Row9_Column1.Content = NeighbourContent(9, 1);
                        tileArray[9, 1].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 2].getIsClicked()) {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 3].getIsClicked()) {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // The exact-equality check runs once, after all eight neighbour reveals,
                    // rather than after each one.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    // Same key rule as the other numbered branches: the text must match a resource
                    // key exactly or FindResource throws.
                    Row8_Column2.Content = this.FindResource("number 1 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column2.Content = this.FindResource("number 6 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column2.Content = this.FindResource("number 7 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column2.Content = this.FindResource("number 8 icon");
                    tileArray[8, 2].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the tile at row 8, column 3. Its neighbours span rows 7 to 9 and
        /// columns 2 to 4, all inside the array.
        /// </summary>
        private void Row8_Column3_EventListener() {
            if (tileArray[8, 3].getHasBomb()) {
                Row8_Column3.Content = this.FindResource("clickedBomb");
                // Resetting the count here also discards whatever the zero branches of the
                // neighbouring handlers had added.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            else if (!tileArray[8,3].getHasBomb()) {
                // The value decides both the icon and whether the eight neighbours are opened.
                // Only 0 opens them.
                int surroundBombs = checkSurroundingTiles(8, 3);
                if (surroundBombs == 0){
                    Row8_Column3.Content = this.FindResource("clickedTile");
                    tileArray[8, 3].setIsClicked(true);
                    // This tile is counted before its neighbours, so the counter already includes
                    // it when the neighbour checks start.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    // The guards matter most here: (8, 2) and (8, 4) may already have opened
                    // several of these same tiles.
                    if (!tileArray[7, 2].getIsClicked()) {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 3].getIsClicked()) {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 4].getIsClicked()) {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 2].getIsClicked()) {
                        Row8_Column2.Content = NeighbourContent(8, 2);
                        tileArray[8, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 4].getIsClicked()) {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        tileArray[8, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 2].getIsClicked()) {
                        Row9_Column2.Content = NeighbourContent(9, 2);
                        tileArray[9, 2].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 3].getIsClicked()) {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 4].getIsClicked()) {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Up to nine tiles may have been added since the last check, so this is the
                    // only point in the branch where Win can fire.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    Row8_Column3.Content = this.FindResource("number 1 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column3.Content = this.FindResource("number 6 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column3.Content = this.FindResource("number 7 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column3.Content = this.FindResource("number 8 icon");
                    tileArray[8, 3].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the tile at row 8, column 4. Its neighbours span rows 7 to 9 and
        /// columns 3 to 5.
        /// </summary>
        private void Row8_Column4_EventListener() {
            if (tileArray[8, 4].getHasBomb()) {
                Row8_Column4.Content = this.FindResource("clickedBomb");
                // The counter restart is the only game-state change on a loss apart from the two
                // icons.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            else if (!tileArray[8,4].getHasBomb()) {
                // Any value other than 0 to 8 matches no branch, and the click then has no visible
                // effect.
                int surroundBombs = checkSurroundingTiles(8, 4);
                if (surroundBombs == 0){
                    Row8_Column4.Content = this.FindResource("clickedTile");
                    tileArray[8, 4].setIsClicked(true);
                    // Example: with no neighbour revealed before, the counter rises by 9 in this
                    // call. With all eight already revealed, it rises by 1.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    // Row 7 and row 9 neighbours are shared with the column 3 and column 5
                    // handlers. The flag check keeps each counted once across all three.
                    if (!tileArray[7, 3].getIsClicked()) {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 4].getIsClicked()) {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 5].getIsClicked()) {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 3].getIsClicked()) {
                        Row8_Column3.Content = NeighbourContent(8, 3);
                        tileArray[8, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 5].getIsClicked()) {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 3].getIsClicked()) {
                        Row9_Column3.Content = NeighbourContent(9, 3);
                        tileArray[9, 3].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 4].getIsClicked()) {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 5].getIsClicked()) {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Win requires the counter to equal 126 exactly at this point.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    Row8_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[8, 4].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the tile at row 8, column 5. Its neighbours span rows 7 to 9 and
        /// columns 4 to 6.
        /// </summary>
        private void Row8_Column5_EventListener() {
            if (tileArray[8, 5].getHasBomb()) {
                Row8_Column5.Content = this.FindResource("clickedBomb");
                // After this reset, only tiles revealed later count toward the 126 needed for Win.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            else if (!tileArray[8,5].getHasBomb()) {
                // 0 opens the ring around this tile; 1 to 8 show a number on this tile alone.
                int surroundBombs = checkSurroundingTiles(8, 5);
                if (surroundBombs == 0){
                    Row8_Column5.Content = this.FindResource("clickedTile");
                    tileArray[8, 5].setIsClicked(true);
                    // The own tile is counted unconditionally in this branch. Only the neighbours
                    // are guarded by isClicked.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (!tileArray[7, 4].getIsClicked()) {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 5].getIsClicked()) {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 6].getIsClicked()) {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 4].getIsClicked()) {
                        Row8_Column4.Content = NeighbourContent(8, 4);
                        tileArray[8, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (8, 6) opened here will be skipped by the column 6 handler's own ring if
                    // that zero branch runs later.
                    if (!tileArray[8, 6].getIsClicked()) {
                        Row8_Column6.Content = NeighbourContent(8, 6);
                        tileArray[8, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 4].getIsClicked()) {
                        Row9_Column4.Content = NeighbourContent(9, 4);
                        tileArray[9, 4].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 5].getIsClicked()) {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 6].getIsClicked()) {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // Checked after the ring, so a win completed by a neighbour reveal is not
                    // missed.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    Row8_Column5.Content = this.FindResource("number 1 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column5.Content = this.FindResource("number 6 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column5.Content = this.FindResource("number 7 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column5.Content = this.FindResource("number 8 icon");
                    tileArray[8, 5].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the tile at row 8, column 6. Its neighbours span rows 7 to 9 and
        /// columns 5 to 7. Column 7 is the highest column read in this file.
        /// </summary>
        private void Row8_Column6_EventListener() {
            if (tileArray[8, 6].getHasBomb()) {
                Row8_Column6.Content = this.FindResource("clickedBomb");
                // As in the other handlers, a bomb zeroes the count and skips the Win check
                // entirely.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
                return;
            }

            else if (!tileArray[8,6].getHasBomb()) {
                // Only the values 0 to 8 are handled. Anything else leaves the tile hidden,
                // unflagged and uncounted.
                int surroundBombs = checkSurroundingTiles(8, 6);
                if (surroundBombs == 0){
                    Row8_Column6.Content = this.FindResource("clickedTile");
                    tileArray[8, 6].setIsClicked(true);
                    // Example: with (7, 5), (8, 5) and (9, 5) already opened by the column 5
                    // handler, this branch adds 1 + 5 = 6.
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (!tileArray[7, 5].getIsClicked()) {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 6].getIsClicked()) {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[7, 7].getIsClicked()) {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[8, 5].getIsClicked()) {
                        Row8_Column5.Content = NeighbourContent(8, 5);
                        tileArray[8, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // (8, 7) and the other column 7 tiles are reached only through this ring among
                    // the handlers in this file.
                    if (!tileArray[8, 7].getIsClicked()) {
                        Row8_Column7.Content = NeighbourContent(8, 7);
                        tileArray[8, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 5].getIsClicked()) {
                        Row9_Column5.Content = NeighbourContent(9, 5);
                        tileArray[9, 5].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 6].getIsClicked()) {
                        Row9_Column6.Content = NeighbourContent(9, 6);
                        tileArray[9, 6].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    if (!tileArray[9, 7].getIsClicked()) {
                        Row9_Column7.Content = NeighbourContent(9, 7);
                        tileArray[9, 7].setIsClicked(true);
                        numSuccesfullClicks = numSuccesfullClicks + 1;
                    }
                    // The counter can jump by several at once here, and Win fires only if it lands
                    // exactly on 126.
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 1) {
                    Row8_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 2) {
                    Row8_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 3) {
                    Row8_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 4) {
                    Row8_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 5) {
                    Row8_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 6) {
                    Row8_Column6.Content = this.FindResource("number 6 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 7) {
                    Row8_Column6.Content = this.FindResource("number 7 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
                else if(surroundBombs == 8) {
                    Row8_Column6.Content = this.FindResource("number 8 icon");
                    tileArray[8, 6].setIsClicked(true);
                    numSuccesfullClicks = numSuccesfullClicks + 1;
                    if (numSuccesfullClicks == 126) {
                        Win();
                    }
                }
            }
        }
    }
}
