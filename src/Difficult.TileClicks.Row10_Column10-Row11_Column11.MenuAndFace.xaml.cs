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
        /// A right click on row 10, column 10 cycles its mark: blank, then flag, then question
        /// mark, then blank again. The image shown on the tile and the two flags in tileArray must
        /// change together, or the icon and the tile's state drift apart.
        /// </summary>
        private void Row10_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[10, 10].getHasFlag() == false && tileArray[10, 10].getHasQuestionMark() == false)
            {
                Row10_Column10.Content = FindResource("flagIcon");
                tileArray[10, 10].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[10, 10].getHasFlag() == true)
            {
                Row10_Column10.Content = FindResource("questionMark");
                // The flag is cleared when the question mark is set, so a tile never holds both
                // marks at once after this step.
                tileArray[10, 10].setHasFlag(false);
                tileArray[10, 10].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[10, 10].getHasQuestionMark() == true)
            {
                Row10_Column10.Content = FindResource("blankTile");
                // Both marks are cleared here, so the next right click starts the cycle again from
                // the first branch.
                tileArray[10, 10].setHasFlag(false);
                tileArray[10, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// A left-click reveal of row 10, column 11. The tile is marked clicked before the bomb
        /// test, so a losing click also leaves the tile marked as clicked when the board is shown.
        /// </summary>
        private void Row10_Column11_Checked(object sender, RoutedEventArgs e)
        {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[10, 11].getIsClicked() == true)
            {
                return;
            }
            tileArray[10, 11].setIsClicked(true);
            if (tileArray[10, 11].getHasBomb() == true)
            {
                // FindResource throws if the key is missing from the window or application
                // resources. The key names here must match the ones declared in the XAML.
                Row10_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A loss resets the count of successful clicks to zero. Anything that later reads
                // this count sees no progress from the lost round.
                numSuccesfullClicks = 0;
                // The whole board is revealed only after the clicked tile and the face have been
                // set. This keeps the clicked bomb's own icon in place.
                ShowAllTiles();
                // Returning here keeps a bomb click from reaching the tile's listener. Without it,
                // a losing click would go on to be handled as a safe reveal.
                return;
            }
            // A safe tile hands off to its own listener, which handles whatever a safe reveal does
            // for this position.
            Row10_Column11_EventListener();
        }

        /// <summary>
        /// This has the same three-step cycle as every other right-click handler. Indices in
        /// tileArray are [row, column] and match the control name, so a copied handler must change
        /// both together.
        /// </summary>
        private void Row10_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[10, 11].getHasFlag() == false && tileArray[10, 11].getHasQuestionMark() == false)
            {
                Row10_Column11.Content = FindResource("flagIcon");
                tileArray[10, 11].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[10, 11].getHasFlag() == true)
            {
                Row10_Column11.Content = FindResource("questionMark");
                tileArray[10, 11].setHasFlag(false);
                tileArray[10, 11].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[10, 11].getHasQuestionMark() == true)
            {
                Row10_Column11.Content = FindResource("blankTile");
                tileArray[10, 11].setHasFlag(false);
                tileArray[10, 11].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 0 follows the same order as the others: mark clicked,
        /// check for a bomb, then either end the round or pass the click to the tile's listener.
        /// </summary>
        private void Row11_Column0_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 0].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 0].setIsClicked(true);
            if (tileArray[11, 0].getHasBomb() == true)
            {
                Row11_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column0_EventListener();
        }

        /// <summary>
        /// This is the flag, question mark and blank cycle for row 11, column 0. The shown control
        /// and the indexed tile must refer to the same cell.
        /// </summary>
        private void Row11_Column0_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 0].getHasFlag() == false && tileArray[11, 0].getHasQuestionMark() == false)
            {
                Row11_Column0.Content = FindResource("flagIcon");
                tileArray[11, 0].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 0].getHasFlag() == true)
            {
                Row11_Column0.Content = FindResource("questionMark");
                tileArray[11, 0].setHasFlag(false);
                tileArray[11, 0].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 0].getHasQuestionMark() == true)
            {
                Row11_Column0.Content = FindResource("blankTile");
                tileArray[11, 0].setHasFlag(false);
                tileArray[11, 0].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 1 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column1_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 1].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 1].setIsClicked(true);
            if (tileArray[11, 1].getHasBomb() == true)
            {
                Row11_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column1_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 1.
        /// </summary>
        private void Row11_Column1_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 1].getHasFlag() == false && tileArray[11, 1].getHasQuestionMark() == false)
            {
                Row11_Column1.Content = FindResource("flagIcon");
                tileArray[11, 1].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 1].getHasFlag() == true)
            {
                Row11_Column1.Content = FindResource("questionMark");
                tileArray[11, 1].setHasFlag(false);
                tileArray[11, 1].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 1].getHasQuestionMark() == true)
            {
                Row11_Column1.Content = FindResource("blankTile");
                tileArray[11, 1].setHasFlag(false);
                tileArray[11, 1].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 2 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column2_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 2].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 2].setIsClicked(true);
            if (tileArray[11, 2].getHasBomb() == true)
            {
                Row11_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column2_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 2.
        /// </summary>
        private void Row11_Column2_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 2].getHasFlag() == false && tileArray[11, 2].getHasQuestionMark() == false)
            {
                Row11_Column2.Content = FindResource("flagIcon");
                tileArray[11, 2].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 2].getHasFlag() == true)
            {
                Row11_Column2.Content = FindResource("questionMark");
                tileArray[11, 2].setHasFlag(false);
                tileArray[11, 2].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 2].getHasQuestionMark() == true)
            {
                Row11_Column2.Content = FindResource("blankTile");
                tileArray[11, 2].setHasFlag(false);
                tileArray[11, 2].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 3 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column3_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 3].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 3].setIsClicked(true);
            if (tileArray[11, 3].getHasBomb() == true)
            {
                Row11_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column3_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 3.
        /// </summary>
        private void Row11_Column3_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 3].getHasFlag() == false && tileArray[11, 3].getHasQuestionMark() == false)
            {
                Row11_Column3.Content = FindResource("flagIcon");
                tileArray[11, 3].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 3].getHasFlag() == true)
            {
                Row11_Column3.Content = FindResource("questionMark");
                tileArray[11, 3].setHasFlag(false);
                tileArray[11, 3].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 3].getHasQuestionMark() == true)
            {
                Row11_Column3.Content = FindResource("blankTile");
                tileArray[11, 3].setHasFlag(false);
                tileArray[11, 3].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 4 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column4_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 4].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 4].setIsClicked(true);
            if (tileArray[11, 4].getHasBomb() == true)
            {
                Row11_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column4_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 4.
        /// </summary>
        private void Row11_Column4_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 4].getHasFlag() == false && tileArray[11, 4].getHasQuestionMark() == false)
            {
                Row11_Column4.Content = FindResource("flagIcon");
                tileArray[11, 4].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 4].getHasFlag() == true)
            {
                Row11_Column4.Content = FindResource("questionMark");
                tileArray[11, 4].setHasFlag(false);
                tileArray[11, 4].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 4].getHasQuestionMark() == true)
            {
                Row11_Column4.Content = FindResource("blankTile");
                tileArray[11, 4].setHasFlag(false);
                tileArray[11, 4].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 5 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column5_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 5].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 5].setIsClicked(true);
            if (tileArray[11, 5].getHasBomb() == true)
            {
                Row11_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column5_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 5.
        /// </summary>
        private void Row11_Column5_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 5].getHasFlag() == false && tileArray[11, 5].getHasQuestionMark() == false)
            {
                Row11_Column5.Content = FindResource("flagIcon");
                tileArray[11, 5].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 5].getHasFlag() == true)
            {
                Row11_Column5.Content = FindResource("questionMark");
                tileArray[11, 5].setHasFlag(false);
                tileArray[11, 5].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 5].getHasQuestionMark() == true)
            {
                Row11_Column5.Content = FindResource("blankTile");
                tileArray[11, 5].setHasFlag(false);
                tileArray[11, 5].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 6 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column6_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 6].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 6].setIsClicked(true);
            if (tileArray[11, 6].getHasBomb() == true)
            {
                Row11_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column6_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 6.
        /// </summary>
        private void Row11_Column6_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 6].getHasFlag() == false && tileArray[11, 6].getHasQuestionMark() == false)
            {
                Row11_Column6.Content = FindResource("flagIcon");
                tileArray[11, 6].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 6].getHasFlag() == true)
            {
                Row11_Column6.Content = FindResource("questionMark");
                tileArray[11, 6].setHasFlag(false);
                tileArray[11, 6].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 6].getHasQuestionMark() == true)
            {
                Row11_Column6.Content = FindResource("blankTile");
                tileArray[11, 6].setHasFlag(false);
                tileArray[11, 6].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 7 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column7_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 7].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 7].setIsClicked(true);
            if (tileArray[11, 7].getHasBomb() == true)
            {
                Row11_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column7_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 7.
        /// </summary>
        private void Row11_Column7_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 7].getHasFlag() == false && tileArray[11, 7].getHasQuestionMark() == false)
            {
                Row11_Column7.Content = FindResource("flagIcon");
                tileArray[11, 7].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 7].getHasFlag() == true)
            {
                Row11_Column7.Content = FindResource("questionMark");
                tileArray[11, 7].setHasFlag(false);
                tileArray[11, 7].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 7].getHasQuestionMark() == true)
            {
                Row11_Column7.Content = FindResource("blankTile");
                tileArray[11, 7].setHasFlag(false);
                tileArray[11, 7].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 8 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column8_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 8].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 8].setIsClicked(true);
            if (tileArray[11, 8].getHasBomb() == true)
            {
                Row11_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column8_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 8.
        /// </summary>
        private void Row11_Column8_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 8].getHasFlag() == false && tileArray[11, 8].getHasQuestionMark() == false)
            {
                Row11_Column8.Content = FindResource("flagIcon");
                tileArray[11, 8].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 8].getHasFlag() == true)
            {
                Row11_Column8.Content = FindResource("questionMark");
                tileArray[11, 8].setHasFlag(false);
                tileArray[11, 8].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 8].getHasQuestionMark() == true)
            {
                Row11_Column8.Content = FindResource("blankTile");
                tileArray[11, 8].setHasFlag(false);
                tileArray[11, 8].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 9 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column9_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 9].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 9].setIsClicked(true);
            if (tileArray[11, 9].getHasBomb() == true)
            {
                Row11_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column9_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 9.
        /// </summary>
        private void Row11_Column9_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 9].getHasFlag() == false && tileArray[11, 9].getHasQuestionMark() == false)
            {
                Row11_Column9.Content = FindResource("flagIcon");
                tileArray[11, 9].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 9].getHasFlag() == true)
            {
                Row11_Column9.Content = FindResource("questionMark");
                tileArray[11, 9].setHasFlag(false);
                tileArray[11, 9].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 9].getHasQuestionMark() == true)
            {
                Row11_Column9.Content = FindResource("blankTile");
                tileArray[11, 9].setHasFlag(false);
                tileArray[11, 9].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 10 uses the same reveal order as the other tiles.
        /// </summary>
        private void Row11_Column10_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 10].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 10].setIsClicked(true);
            if (tileArray[11, 10].getHasBomb() == true)
            {
                Row11_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column10_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 10.
        /// </summary>
        private void Row11_Column10_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 10].getHasFlag() == false && tileArray[11, 10].getHasQuestionMark() == false)
            {
                Row11_Column10.Content = FindResource("flagIcon");
                tileArray[11, 10].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 10].getHasFlag() == true)
            {
                Row11_Column10.Content = FindResource("questionMark");
                tileArray[11, 10].setHasFlag(false);
                tileArray[11, 10].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 10].getHasQuestionMark() == true)
            {
                Row11_Column10.Content = FindResource("blankTile");
                tileArray[11, 10].setHasFlag(false);
                tileArray[11, 10].setHasQuestionMark(false);
            }
        }

        /// <summary>
        /// The left click for row 11, column 11 uses the same reveal order as the other tiles. Row
        /// and column 11 are the highest indices handled here.
        /// </summary>
        private void Row11_Column11_Checked(object sender, RoutedEventArgs e)
        {
            if (tileArray[11, 11].getIsClicked() == true)
            {
                return;
            }
            tileArray[11, 11].setIsClicked(true);
            if (tileArray[11, 11].getHasBomb() == true)
            {
                Row11_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row11_Column11_EventListener();
        }

        /// <summary>
        /// This is the mark cycle for row 11, column 11, the last cell handled in this part of the
        /// class.
        /// </summary>
        private void Row11_Column11_MouseRightClick(object sender, RoutedEventArgs e)
        {
            //right click to put up flag
            //if tile does not have flag or qmark
            if (tileArray[11, 11].getHasFlag() == false && tileArray[11, 11].getHasQuestionMark() == false)
            {
                Row11_Column11.Content = FindResource("flagIcon");
                tileArray[11, 11].setHasFlag(true);
            }
            //if tile has flag, set to questionmark
            else if (tileArray[11, 11].getHasFlag() == true)
            {
                Row11_Column11.Content = FindResource("questionMark");
                tileArray[11, 11].setHasFlag(false);
                tileArray[11, 11].setHasQuestionMark(true);
            }
            //if tile has qmark, set back to empty state
            else if (tileArray[11, 11].getHasQuestionMark() == true)
            {
                Row11_Column11.Content = FindResource("blankTile");
                tileArray[11, 11].setHasFlag(false);
                tileArray[11, 11].setHasQuestionMark(false);
            }
        }

        private void newGameItem_Click(object sender, RoutedEventArgs e)
        {
            // This menu item restarts the round through the same ResetGame path as the face.
            ResetGame();

        }

        /// <summary>
        /// Wired to Click rather than Checked, so every press of the face resets, not only the press
        /// that checks the button.
        /// </summary>
        private void face_Click(object sender, RoutedEventArgs e)
        {
            // The face button and the restart menu item both go through ResetGame, so a new round
            // starts the same way from either entry.
            ResetGame();
        }

        private void easyItem_Click(object sender, RoutedEventArgs e)
        {
            // The home window is created and shown before this one closes. Under WPF's default
            // shutdown mode, closing the last open window ends the application, so reversing these
            // steps could exit the game instead of returning to the menu.
            MainWindow homeMenu = new MainWindow();
            homeMenu.Show();
            // Closing this window drops the current board. Nothing from the round is carried over
            // to the home menu.
            this.Close();
        }
        private void highScoreItem_Click(object sender, RoutedEventArgs e)
        {
            // The high-score evaluation is run on request from the menu, separate from winning or
            // losing a round.
            HighScoreEval();
        }
    }
}
