/*
 * Handles clicks on the tiles of rows 6 and 7 in a mine-sweeping grid, with one method per tile,
 * each fixed to a single row and column. A method first asks tileArray whether its cell holds a
 * bomb. If it does, the method shows the bomb image, sets numSuccesfullClicks back to zero and
 * switches the face control to the dead face. Otherwise it gets a count from checkSurroundingTiles
 * and shows the blank image or the matching numbered image from the window's resources; a count of
 * zero also uncovers, through NeighbourContent, each listed neighbour whose clicked flag is still
 * false. Every bomb-free tile shown is flagged with setIsClicked and adds one to
 * numSuccesfullClicks, the tally these methods share, and each bomb-free branch ends by calling
 * Win when that tally equals 54. The neighbour lists treat row 7 as the bottom row and columns 0
 * and 7 as the side edges.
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
        /// <summary>
        /// Handles a click on row 6, column 4, an interior cell whose eight neighbours span rows 5
        /// to 7 and columns 3 to 5. Two reads pick the outcome: the bomb flag in tileArray, then
        /// the count from checkSurroundingTiles. Each branch for a bomb-free tile writes the
        /// control's Content, sets the tile's clicked flag and raises numSuccesfullClicks by at
        /// least one before the test against 54. The bomb branch clears the tally instead.
        /// </summary>
        void Row6_Column4_EventListener()
        {
            // This is tested before anything else, so checkSurroundingTiles is not called for a
            // bomb tile. The else-if below reads the same flag a second time; as long as the flag
            // does not change between the two reads, exactly one of the two branches runs.
            if (tileArray[6, 4].getHasBomb()) //Checks to see if the tile has a bomb, if so, reveal bomb, end game
            {
                // FindResource searches the window's resource scopes and throws if the key is
                // absent. Every key used in these handlers, including the keys with spaces such as
                // "number 1 icon", must therefore match the resource definitions exactly.
                Row6_Column4.Content = this.FindResource("clickedBomb");
                // Zeroing the tally makes any progress toward 54 start over. The bomb cell itself
                // is neither flagged as clicked nor counted.
                numSuccesfullClicks = 0;
                // In this branch only this control, the tally and the face change; no neighbour is
                // touched and Win is not consulted.
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 4].getHasBomb()) //Else, the player got lucky and has not revealed the bomb
            {
                // The value is read once and matched against the literals 0 to 8 in turn. A value
                // with no matching branch leaves the control, the flag and the tally as they were.
                var numBombsAround = checkSurroundingTiles(6, 4);  //This method returns the amount of bombs around this specific tile
                if (numBombsAround == 0)  //Dependent on the amount of bombs, the tile will reveal different icon styles
                {
                    Row6_Column4.Content = this.FindResource("clickedTile"); //This one sets that specific tile to blank
                    // The cell is flagged before any neighbour is visited. A guard on row 6,
                    // column 4 that runs while this reveal is still in progress then finds the
                    // cell open and does not count it a second time.
                    tileArray[6, 4].setIsClicked(true);
                    // Example: with the tally at 45 and all eight neighbours hidden, this line
                    // makes it 46. The eight blocks below bring it to 54, so the test after them
                    // calls Win.
                    numSuccesfullClicks += 1;
                    // Each getIsClicked guard keeps a neighbour from being counted a second time if
                    // an earlier click or reveal already uncovered it. Neighbours get the icon for
                    // their own count and their own handlers are not called; a blank neighbour
                    // carries the reveal on to its own neighbours.
                    if (tileArray[5, 3].getIsClicked() == false) //If it does have no surrounding bombs, it will reveal all surrounding tiles as nonbombs
                    {
                        // In every block, the control name, the tileArray index and the
                        // NeighbourContent arguments must name the same cell, here row 5, column
                        // 3. If one of them drifted, the window would show one tile while flagging
                        // and counting another.
                        Row5_Column3.Content = NeighbourContent(5, 3);
                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The blocks visit the ring row by row from the top left and skip the centre.
                    // Within a block the order is content, then flag, then count, so the flag is
                    // already set when the next guard or a later click tests it.
                    if (tileArray[5, 4].getIsClicked() == false)
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 5].getIsClicked() == false)
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 3].getIsClicked() == false)
                    {
                        // Row 6, column 3 also lies in the rings of the row 7, column 2 and row 7,
                        // column 3 handlers further down. Whichever zero reveal reaches it first
                        // flags and counts it, and the others then skip it.
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 5].getIsClicked() == false)
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 3].getIsClicked() == false)
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 4].getIsClicked() == false)
                    {
                        // Row 7, columns 4 and 5 are shared with the ring of the row 6, column 5
                        // handler, and row 7, column 4 with the ring of the row 7, column 3
                        // handler. Those handlers find these cells flagged after this reveal.
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 5].getIsClicked() == false)
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // The win check comes only after every neighbour is counted, because the
                    // neighbours can be what brings the tally to 54. If all eight neighbours were
                    // hidden, this click adds 1 + 8 = 9 to numSuccesfullClicks, plus what a blank
                    // neighbour opens in turn. The test is for
                    // equality, so Win fires only on the click that lands exactly on 54.
                    if (numSuccesfullClicks == 54)  //Checks to see if the win condition has been reached
                        Win();
                }
                else if (numBombsAround == 1)  //This is a number tile, there is only one bomb around it
                {
                    // A numbered result changes only this cell and leaves the neighbours hidden.
                    // The branches for 1 to 8 differ only in the resource key they show.
                    Row6_Column4.Content = this.FindResource("number 1 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // This click adds exactly one, so the win comes here only when the tally stood
                    // at 53 beforehand. 53 + 1 = 54 calls Win, while 52 + 1 = 53 leaves it for a
                    // later click.
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)  //This tile as two bombs next to it
                {
                    Row6_Column4.Content = this.FindResource("number 2 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)  //3 bombs next to it....
                {
                    Row6_Column4.Content = this.FindResource("number 3 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row6_Column4.Content = this.FindResource("number 4 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    Row6_Column4.Content = this.FindResource("number 5 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 6)
                {
                    Row6_Column4.Content = this.FindResource("number 6 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 7)
                {
                    Row6_Column4.Content = this.FindResource("number 7 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 8)
                {
                    Row6_Column4.Content = this.FindResource("number 8 icon");
                    tileArray[6, 4].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 6, column 5, with neighbours in rows 5 to 7 and columns 4 to 6,
        /// in the same order of tests as the row 6, column 4 handler. Four of its neighbours, row 5
        /// columns 4 and 5 and row 7 columns 4 and 5, are in that handler's ring too. The two
        /// handlers share those flags, and whichever uncovers a cell first is the one that counts
        /// it.
        /// </summary>
        void Row6_Column5_EventListener()
        {
            if (tileArray[6, 5].getHasBomb())
            {
                Row6_Column5.Content = this.FindResource("clickedBomb");
                // As in the other handlers, a bomb clears the tally without flagging row 6, column
                // 5.
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 5].getHasBomb())
            {
                // Only the values 0 to 8 have branches here, one for each count from none up to
                // the size of an interior ring.
                var numBombsAround = checkSurroundingTiles(6, 5);
                if (numBombsAround == 0)
                {
                    Row6_Column5.Content = this.FindResource("clickedTile");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The guards keep the top-left to bottom-right order used by the row 6, column
                    // 4 handler and leave out row 6, column 5 itself.
                    if (tileArray[5, 4].getIsClicked() == false)
                    {
                        Row5_Column4.Content = NeighbourContent(5, 4);
                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 5].getIsClicked() == false)
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 6].getIsClicked() == false)
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 4].getIsClicked() == false)
                    {
                        // Row 6, column 4 is uncovered here, showing its own count, without running
                        // its own handler. Its own neighbours open only when its count is zero.
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 6].getIsClicked() == false)
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 4].getIsClicked() == false)
                    {
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 5].getIsClicked() == false)
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 6].getIsClicked() == false)
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click here adds 1 + 8 = 9 at most for its ring, plus what a blank
                    // neighbour opens in turn. The check must stay after the last neighbour block
                    // to see that total.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    // Example: with 20 cells counted so far, a click here on a cell with one bomb
                    // nearby shows the number 1 icon, flags the cell and moves the tally to 21.
                    // That is well short of the 54 that Win needs.
                    Row6_Column5.Content = this.FindResource("number 1 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row6_Column5.Content = this.FindResource("number 2 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row6_Column5.Content = this.FindResource("number 3 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row6_Column5.Content = this.FindResource("number 4 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    Row6_Column5.Content = this.FindResource("number 5 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 6)
                {
                    Row6_Column5.Content = this.FindResource("number 6 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 7)
                {
                    Row6_Column5.Content = this.FindResource("number 7 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 8)
                {
                    Row6_Column5.Content = this.FindResource("number 8 icon");
                    tileArray[6, 5].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 6, column 6, whose ring covers rows 5 to 7 and columns 5 to 7.
        /// The ring therefore reaches column 7, the edge column in the row 6, column 7 handler
        /// below. Its tests and branches follow the same order as the other interior handlers.
        /// </summary>
        void Row6_Column6_EventListener()
        {
            if (tileArray[6, 6].getHasBomb())
            {
                Row6_Column6.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 6].getHasBomb())
            {

                // Example: a zero click on row 6, column 4 may already have flagged row 5 column
                // 5, row 6 column 5 and row 7 column 5. A zero click here then skips those three
                // guards, and its own blocks add at most 1 + 5 = 6.
                var numBombsAround = checkSurroundingTiles(6, 6);
                if (numBombsAround == 0)
                {
                    Row6_Column6.Content = this.FindResource("clickedTile");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Row 5, column 5 is in the rings of all three interior handlers in this
                    // group, for columns 4, 5 and 6, so any of them may have flagged it before
                    // this guard runs.
                    if (tileArray[5, 5].getIsClicked() == false)
                    {
                        Row5_Column5.Content = NeighbourContent(5, 5);
                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 6].getIsClicked() == false)
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 7].getIsClicked() == false)
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 5].getIsClicked() == false)
                    {
                        Row6_Column5.Content = NeighbourContent(6, 5);
                        tileArray[6, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 7].getIsClicked() == false)
                    {
                        // Row 6, column 7 is on the right edge. Uncovering it here does not run
                        // its handler; its neighbours are revealed only when its count is zero.
                        Row6_Column7.Content = NeighbourContent(6, 7);
                        tileArray[6, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 5].getIsClicked() == false)
                    {
                        Row7_Column5.Content = NeighbourContent(7, 5);
                        tileArray[7, 5].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 6].getIsClicked() == false)
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 7].getIsClicked() == false)
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }

                    // Up to 1 + 8 = 9 tiles of this ring, and what a blank neighbour opens in turn,
                    // can be added by this click before the check runs.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    // A numbered result here, as in the other handlers, flags and counts this cell
                    // alone, so the tally rises by exactly one.
                    Row6_Column6.Content = this.FindResource("number 1 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row6_Column6.Content = this.FindResource("number 2 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row6_Column6.Content = this.FindResource("number 3 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row6_Column6.Content = this.FindResource("number 4 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    Row6_Column6.Content = this.FindResource("number 5 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 6)
                {
                    Row6_Column6.Content = this.FindResource("number 6 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 7)
                {
                    Row6_Column6.Content = this.FindResource("number 7 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 8)
                {
                    Row6_Column6.Content = this.FindResource("number 8 icon");
                    tileArray[6, 6].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }

            }
        }

        /// <summary>
        /// Handles a click on row 6, column 7 at the right edge. Its ring holds five cells, column
        /// 6 in rows 5 to 7 and column 7 in rows 5 and 7, and no block refers to a column 8. The
        /// count branches stop at 5, the size of that ring.
        /// </summary>
        void Row6_Column7_EventListener()
        {
            if (tileArray[6, 7].getHasBomb())
            {
                // A bomb on the edge is handled the same way as an interior bomb: it shows the
                // bomb image, sets the tally to zero and shows the dead face.
                Row6_Column7.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[6, 7].getHasBomb())
            {
                var numBombsAround = checkSurroundingTiles(6, 7);
                if (numBombsAround == 0)
                {
                    Row6_Column7.Content = this.FindResource("clickedTile");
                    // The cell is flagged first, as in the interior handlers. The row 6, column 6
                    // handler guards this same cell in its own ring, so after this click its zero
                    // reveal skips it.
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // There are five guarded blocks instead of eight, still in row order: row 5,
                    // then the left-hand cell of row 6, then row 7.
                    if (tileArray[5, 6].getIsClicked() == false)
                    {
                        Row5_Column6.Content = NeighbourContent(5, 6);
                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[5, 7].getIsClicked() == false)
                    {
                        Row5_Column7.Content = NeighbourContent(5, 7);
                        tileArray[5, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 6].getIsClicked() == false)
                    {
                        Row6_Column6.Content = NeighbourContent(6, 6);
                        tileArray[6, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 6].getIsClicked() == false)
                    {
                        Row7_Column6.Content = NeighbourContent(7, 6);
                        tileArray[7, 6].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 7].getIsClicked() == false)
                    {
                        Row7_Column7.Content = NeighbourContent(7, 7);
                        tileArray[7, 7].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click on this edge tile adds at most 1 + 5 = 6 to the tally for its
                    // ring, plus what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    Row6_Column7.Content = this.FindResource("number 1 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row6_Column7.Content = this.FindResource("number 2 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row6_Column7.Content = this.FindResource("number 3 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row6_Column7.Content = this.FindResource("number 4 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    // Five is the largest count with a branch in this handler, equal to the number
                    // of cells in its ring. A larger value would change nothing.
                    Row6_Column7.Content = this.FindResource("number 5 icon");
                    tileArray[6, 7].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }

            }
        }

        /// <summary>
        /// Handles a click on row 7, column 0, the bottom-left corner as these neighbour lists
        /// treat it. Its zero branch checks only row 6 columns 0 and 1 and row 7 column 1. The bomb
        /// and numbered paths match those of the other handlers.
        /// </summary>
        void Row7_Column0_EventListener()
        {
            if (tileArray[7, 0].getHasBomb())
            {
                Row7_Column0.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 0].getHasBomb())
            {
                var numBombsAround = checkSurroundingTiles(7, 0);
                if (numBombsAround == 0)
                {
                    // Example: with the tally at 50 and all three neighbours hidden, a blank
                    // corner adds 1 + 3 and ends at 54, so the test below calls Win.
                    Row7_Column0.Content = this.FindResource("clickedTile");
                    tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Row 6, columns 0 and 1 are also in the ring of the row 7, column 1 handler,
                    // and row 7, column 1 is that handler's own cell. After a zero reveal here,
                    // the guards in that handler find those first two cells flagged.
                    if (tileArray[6, 0].getIsClicked() == false)
                    {
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 1].getIsClicked() == false)
                    {
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click on this corner adds at most 1 + 3 = 4 to the tally for its
                    // ring, plus what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    Row7_Column0.Content = this.FindResource("number 1 icon");
                    tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row7_Column0.Content = this.FindResource("number 2 icon");
                    tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row7_Column0.Content = this.FindResource("number 3 icon");
                    tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row7_Column0.Content = this.FindResource("number 4 icon");
                    tileArray[7, 0].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 1 on the bottom row. Its ring is row 6 columns 0 to 2
        /// plus row 7 columns 0 and 2, five cells in all, and the count branches reach 5.
        /// </summary>
        void Row7_Column1_EventListener()
        {
            if (tileArray[7, 1].getHasBomb())
            {
                Row7_Column1.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 1].getHasBomb())
            {
                // The count is taken once, before any image changes, and the branches below
                // compare it with 0 through 5.
                var numBombsAround = checkSurroundingTiles(7, 1);

                if (numBombsAround == 0)
                {
                    Row7_Column1.Content = this.FindResource("clickedTile");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // The blocks run along row 6 first, left to right, then cover the two row 7
                    // cells on either side.
                    if (tileArray[6, 0].getIsClicked() == false)
                    {
                        // Row 6, column 0 lies in the corner handler's ring as well, so either
                        // handler's zero reveal may have flagged it already.
                        Row6_Column0.Content = NeighbourContent(6, 0);
                        tileArray[6, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 2].getIsClicked() == false)
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 0].getIsClicked() == false)
                    {
                        // The corner tile is uncovered here, showing its own count, without running
                        // its own handler.
                        Row7_Column0.Content = NeighbourContent(7, 0);
                        tileArray[7, 0].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 2].getIsClicked() == false)
                    {
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click here adds at most 1 + 5 = 6 for its ring, plus what a blank
                    // neighbour opens in turn.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    // Example: with the tally at 53, a cell here showing the number 1 icon takes
                    // it to 54 and calls Win at once, since no neighbour is added.
                    Row7_Column1.Content = this.FindResource("number 1 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row7_Column1.Content = this.FindResource("number 2 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row7_Column1.Content = this.FindResource("number 3 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row7_Column1.Content = this.FindResource("number 4 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    Row7_Column1.Content = this.FindResource("number 5 icon");
                    tileArray[7, 1].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }

            }
        }

        /// <summary>
        /// Handles a click on row 7, column 2, with a five-cell ring of row 6 columns 1 to 3 and
        /// row 7 columns 1 and 3. The ring shares row 6 columns 1 and 2 with the row 7, column 1
        /// handler and row 6 columns 2 and 3 with the row 7, column 3 handler. Each of those two
        /// centre cells also lies in this ring.
        /// </summary>
        void Row7_Column2_EventListener()
        {
            if (tileArray[7, 2].getHasBomb())
            {
                Row7_Column2.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 2].getHasBomb())
            {
                var numBombsAround = checkSurroundingTiles(7, 2);
                if (numBombsAround == 0)
                {
                    Row7_Column2.Content = this.FindResource("clickedTile");
                    // Example: a zero click on the corner at row 7, column 0 flags row 6 column 1
                    // and row 7 column 1. A later zero click here skips those two and adds at most
                    // 1 + 3 = 4, for itself, row 6 columns 2 and 3, and row 7 column 3.
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (tileArray[6, 1].getIsClicked() == false)
                    {
                        Row6_Column1.Content = NeighbourContent(6, 1);
                        tileArray[6, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 2].getIsClicked() == false)
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 3].getIsClicked() == false)
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 1].getIsClicked() == false)
                    {
                        // Row 7, column 1 is the centre of the handler above. Once flagged here,
                        // it is skipped by the corner handler's guard if that handler runs a zero
                        // reveal later.
                        Row7_Column1.Content = NeighbourContent(7, 1);
                        tileArray[7, 1].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 3].getIsClicked() == false)
                    {
                        Row7_Column3.Content = NeighbourContent(7, 3);
                        tileArray[7, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click here adds at most 1 + 5 = 6 for its ring before this check,
                    // plus what a blank neighbour opens in turn.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    // Numbered results from 1 to 5 have branches here, matching the five cells of
                    // the ring.
                    Row7_Column2.Content = this.FindResource("number 1 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row7_Column2.Content = this.FindResource("number 2 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row7_Column2.Content = this.FindResource("number 3 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row7_Column2.Content = this.FindResource("number 4 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    Row7_Column2.Content = this.FindResource("number 5 icon");
                    tileArray[7, 2].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
            }
        }

        /// <summary>
        /// Handles a click on row 7, column 3. Its five-cell ring is row 6 columns 2 to 4 and row 7
        /// columns 2 and 4. That ring reaches up to row 6, column 4, the first handler in this
        /// file, whose own ring holds row 7, column 3 in turn.
        /// </summary>
        void Row7_Column3_EventListener()
        {
            if (tileArray[7, 3].getHasBomb())
            {
                Row7_Column3.Content = this.FindResource("clickedBomb");
                numSuccesfullClicks = 0;
                face.Content = this.FindResource("deadFaceIcon");
            }
            else if (!tileArray[7, 3].getHasBomb())
            {
                // Example: a zero click on row 7, column 1 flags row 6 column 2 and row 7 column
                // 2. A later zero click here skips those two and adds at most 1 + 3 = 4, for
                // itself, row 6 columns 3 and 4, and row 7 column 4.
                var numBombsAround = checkSurroundingTiles(7, 3);
                if (numBombsAround == 0)
                {
                    Row7_Column3.Content = this.FindResource("clickedTile");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    // Row 6, columns 2 and 3 are the two cells this ring shares with the row 7,
                    // column 2 handler, and whichever zero reveal runs first counts them.
                    if (tileArray[6, 2].getIsClicked() == false)
                    {
                        Row6_Column2.Content = NeighbourContent(6, 2);
                        tileArray[6, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 3].getIsClicked() == false)
                    {
                        Row6_Column3.Content = NeighbourContent(6, 3);
                        tileArray[6, 3].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[6, 4].getIsClicked() == false)
                    {
                        // Row 6, column 4 is uncovered here, showing its own count, without running
                        // its handler. Its own neighbours are revealed only when its count is zero.
                        Row6_Column4.Content = NeighbourContent(6, 4);
                        tileArray[6, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 2].getIsClicked() == false)
                    {
                        // Row 7, column 2 is the centre of the handler above. Once it is flagged
                        // here, the row 7, column 1 handler skips its guard for this cell.
                        Row7_Column2.Content = NeighbourContent(7, 2);
                        tileArray[7, 2].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    if (tileArray[7, 4].getIsClicked() == false)
                    {
                        // Row 7, column 4 also lies in the rings of the row 6, column 4 and row 6,
                        // column 5 handlers, so its guard here may already find it flagged.
                        Row7_Column4.Content = NeighbourContent(7, 4);
                        tileArray[7, 4].setIsClicked(true);
                        numSuccesfullClicks += 1;
                    }
                    // A zero click here adds at most 1 + 5 = 6 for its ring, plus what a blank
                    // neighbour opens in turn. The check must follow the last neighbour block.
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 1)
                {
                    Row7_Column3.Content = this.FindResource("number 1 icon");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();

                }
                else if (numBombsAround == 2)
                {
                    Row7_Column3.Content = this.FindResource("number 2 icon");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 3)
                {
                    Row7_Column3.Content = this.FindResource("number 3 icon");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 4)
                {
                    Row7_Column3.Content = this.FindResource("number 4 icon");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }
                else if (numBombsAround == 5)
                {
                    // Five is the highest count with a branch here, one per cell of the ring.
                    Row7_Column3.Content = this.FindResource("number 5 icon");
                    tileArray[7, 3].setIsClicked(true);
                    numSuccesfullClicks += 1;
                    if (numSuccesfullClicks == 54)
                        Win();
                }

            }
        }
    }
}
