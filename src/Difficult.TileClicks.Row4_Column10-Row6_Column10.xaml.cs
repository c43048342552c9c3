/*
 * Handles mouse input for the board tiles from row 4 column 10 through row 6 column 10 of the
 * Difficult window, reading and writing each tile's state in the shared tileArray grid, indexed
 * [row, column]. A right click moves a tile one step round a three-state cycle, blank to flag to
 * question mark and back to blank, and swaps the button's Content for the matching window
 * resource. A left click, the Checked handler, opens a tile at most once, guarded by its isClicked
 * state. On a bomb it shows the clicked-bomb image and the dead face, zeroes numSuccesfullClicks
 * and calls ShowAllTiles; on a safe tile it passes control to that tile's own EventListener
 * method.
 */
using System.Windows;
using System.Windows.Controls;


namespace cyreLor {
    /// <summary>
    /// Interaction logic for difficult.xaml
    /// </summary>
    public partial class Difficult : Window {
        #region Row4_Column10 Event Listener
        //Right Mouse Clicker
        private void Row4_Column10_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[4, 10].getHasFlag()) && !(tileArray[4, 10].getHasQuestionMark())) {
                // This branch runs only when both marks are clear, that is for a blank tile, and
                // the flag is recorded in tileArray so the next right click sees it. FindResource
                // throws if the "flagIcon" key is absent from the window's and application's
                // resources.
                Row4_Column10.Content = FindResource("flagIcon");
                tileArray[4, 10].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[4, 10].getHasFlag()) {
                // A flagged tile moves on to the question-mark state rather than straight back to
                // blank. The flag is cleared and the question mark set in the same branch, so
                // exactly one mark is true afterwards.
                Row4_Column10.Content = FindResource("questionMark");
                tileArray[4, 10].setHasFlag(false);
                tileArray[4, 10].setHasQuestionMark(true);
            }
            else if (tileArray[4, 10].getHasQuestionMark()) {
                // Last step of the cycle: both marks are written false, which returns the tile to
                // the exact state the first branch tests for. Traced from blank, three right
                // clicks give flag, then question mark, then blank again.
                Row4_Column10.Content = FindResource("blankTile");
                tileArray[4, 10].setHasFlag(false);
                tileArray[4, 10].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row4_Column11_Checked(object sender, RoutedEventArgs e) {
            // A tile that is already open, whether pressed before, opened by a neighbour or
            // shown at the end of the round, is not opened or counted again.
            if (tileArray[4, 11].getIsClicked()) {
                return;
            }
            // The tile is marked open before the bomb test, so a bomb tile is recorded as opened
            // too. A later call for it then stops at the guard above instead of zeroing the
            // counter and revealing the board a second time.
            tileArray[4, 11].setIsClicked(true);
            if (tileArray[4, 11].getHasBomb()) {
                // Only the pressed tile gets the "clickedBomb" image here; the rest of the board
                // is left to ShowAllTiles below.
                Row4_Column11.Content = FindResource("clickedBomb");
                // The shared face control switches to the dead-face image to show that the round
                // is lost.
                face.Content = FindResource("deadFaceIcon");
                // A loss zeroes numSuccesfullClicks, dropping the count of safe clicks made so
                // far, and this happens before ShowAllTiles runs.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                // This return keeps a bomb tile from reaching Row4_Column11_EventListener, which
                // is called only for safe tiles.
                return;
            }
            // Reached only when the tile was unopened and has no bomb; what a safe tile shows is
            // left to its own listener method.
            Row4_Column11_EventListener();
        }
        //Right Mouse Clicker
        private void Row4_Column11_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[4, 11].getHasFlag()) && !(tileArray[4, 11].getHasQuestionMark())) {
                // The branches form an else-if chain tested in order, so only the first match
                // runs. A tile with both marks set would therefore be handled by the flag branch
                // below.
                Row4_Column11.Content = FindResource("flagIcon");
                tileArray[4, 11].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[4, 11].getHasFlag()) {
                // The flag is exchanged for a question mark in one step. The tile is not cleared
                // yet; that takes one more right click.
                Row4_Column11.Content = FindResource("questionMark");
                tileArray[4, 11].setHasFlag(false);
                tileArray[4, 11].setHasQuestionMark(true);
            }
            else if (tileArray[4, 11].getHasQuestionMark()) {
                // Clearing both marks here means the next right click on this tile starts the
                // cycle again with a flag.
                Row4_Column11.Content = FindResource("blankTile");
                tileArray[4, 11].setHasFlag(false);
                tileArray[4, 11].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }

        #endregion
        #region Row5 Event Listener
        /// <summary>
        /// Left-click handler for the first tile of row 5. Like every Checked handler in this file,
        /// it opens the tile at most once and then either ends the round on a bomb or hands off to
        /// the tile's listener.
        /// </summary>
        private void Row5_Column0_Checked(object sender, RoutedEventArgs e) {
            // Only the open state is checked here. A flag or question mark on the tile does not
            // stop this handler from opening it.
            if (tileArray[5, 0].getIsClicked()) {
                return;
            }
            // Set before anything else, so the guard above holds from this point on, whichever
            // branch follows.
            tileArray[5, 0].setIsClicked(true);
            if (tileArray[5, 0].getHasBomb()) {
                Row5_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The counter is zeroed on every bomb hit, however many safe tiles were opened.
                // For example, with 12 safe clicks counted, a bomb here leaves numSuccesfullClicks
                // at 0.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only an unopened tile with no bomb gets here, and Row5_Column0_EventListener takes
            // over from this point.
            Row5_Column0_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column0_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 0].getHasFlag()) && !(tileArray[5, 0].getHasQuestionMark())) {
                // A right click on a blank tile flags it. The next right click on the same tile
                // turns the flag into a question mark.
                Row5_Column0.Content = FindResource("flagIcon");
                tileArray[5, 0].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 0].getHasFlag()) {
                // The flag gives way to a question mark, and the other mark is switched on in the
                // same branch.
                Row5_Column0.Content = FindResource("questionMark");
                tileArray[5, 0].setHasFlag(false);
                tileArray[5, 0].setHasQuestionMark(true);
            }
            else if (tileArray[5, 0].getHasQuestionMark()) {
                // With a question mark showing, the tile goes back to the blank image and both
                // marks end false.
                Row5_Column0.Content = FindResource("blankTile");
                tileArray[5, 0].setHasFlag(false);
                tileArray[5, 0].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column1_Checked(object sender, RoutedEventArgs e) {
            // An opened tile leaves at once. Otherwise a second Checked event would mark it again
            // and, for a bomb, run the whole loss sequence again.
            if (tileArray[5, 1].getIsClicked()) {
                return;
            }
            tileArray[5, 1].setIsClicked(true);
            if (tileArray[5, 1].getHasBomb()) {
                // The pressed bomb's own button gets the clicked-bomb picture before the board is
                // shown.
                Row5_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // ShowAllTiles is called after the tile image, the face and the counter have been
                // updated, so all three are already set when it runs.
                ShowAllTiles();
                return;
            }
            // For a safe tile, the listener method for this tile is called and nothing else
            // happens in this handler.
            Row5_Column1_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column1_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 1].getHasFlag()) && !(tileArray[5, 1].getHasQuestionMark())) {
                // Each right click moves exactly one step of the cycle, because only the first
                // matching branch of the chain runs.
                Row5_Column1.Content = FindResource("flagIcon");
                tileArray[5, 1].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 1].getHasFlag()) {
                // The image and the two marks change together, so the button and tileArray[5, 1]
                // stay in step.
                Row5_Column1.Content = FindResource("questionMark");
                tileArray[5, 1].setHasFlag(false);
                tileArray[5, 1].setHasQuestionMark(true);
            }
            else if (tileArray[5, 1].getHasQuestionMark()) {
                // This moves the third state back to the first. Both marks are written false, not
                // just the question mark, so no stale flag is left behind.
                Row5_Column1.Content = FindResource("blankTile");
                tileArray[5, 1].setHasFlag(false);
                tileArray[5, 1].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column2_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 2].getIsClicked()) {
                return;
            }
            // The open mark is written for bomb and safe tiles alike, so this handler runs its
            // body at most once per tile.
            tileArray[5, 2].setIsClicked(true);
            if (tileArray[5, 2].getHasBomb()) {
                Row5_Column2.Content = FindResource("clickedBomb");
                // On the loss path, the face change, the counter reset and ShowAllTiles always
                // follow in this fixed order.
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // The bomb branch returned above, so only safe tiles reach Row5_Column2_EventListener.
            Row5_Column2_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column2_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 2].getHasFlag()) && !(tileArray[5, 2].getHasQuestionMark())) {
                // A blank tile becomes flagged, and tileArray[5, 2] records the flag so later
                // clicks see the new state.
                Row5_Column2.Content = FindResource("flagIcon");
                tileArray[5, 2].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 2].getHasFlag()) {
                Row5_Column2.Content = FindResource("questionMark");
                tileArray[5, 2].setHasFlag(false);
                tileArray[5, 2].setHasQuestionMark(true);
            }
            else if (tileArray[5, 2].getHasQuestionMark()) {
                // Back to blank; the next right click will flag the tile again.
                Row5_Column2.Content = FindResource("blankTile");
                tileArray[5, 2].setHasFlag(false);
                tileArray[5, 2].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column3_Checked(object sender, RoutedEventArgs e) {
            // This guards against opening twice: getIsClicked is true once tile [5, 3] has been
            // marked open, whether by this handler or elsewhere.
            if (tileArray[5, 3].getIsClicked()) {
                return;
            }
            tileArray[5, 3].setIsClicked(true);
            if (tileArray[5, 3].getHasBomb()) {
                Row5_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The counter is reset to 0 on a loss, as in every left-click handler in this
                // file.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Hands the safe tile at [5, 3] to its listener.
            Row5_Column3_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column3_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 3].getHasFlag()) && !(tileArray[5, 3].getHasQuestionMark())) {
                Row5_Column3.Content = FindResource("flagIcon");
                tileArray[5, 3].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 3].getHasFlag()) {
                // A flag turns into a question mark, and one more right click is needed to reach
                // blank.
                Row5_Column3.Content = FindResource("questionMark");
                tileArray[5, 3].setHasFlag(false);
                tileArray[5, 3].setHasQuestionMark(true);
            }
            else if (tileArray[5, 3].getHasQuestionMark()) {
                Row5_Column3.Content = FindResource("blankTile");
                tileArray[5, 3].setHasFlag(false);
                tileArray[5, 3].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column4_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 4].getIsClicked()) {
                return;
            }
            // Marking before the bomb test matters: with the order reversed, a bomb tile would
            // stay unopened after the loss, and a further press would run the loss steps again.
            tileArray[5, 4].setIsClicked(true);
            if (tileArray[5, 4].getHasBomb()) {
                Row5_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // The board is revealed only on the bomb path; a safe click does not call
                // ShowAllTiles here.
                ShowAllTiles();
                return;
            }
            Row5_Column4_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column4_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 4].getHasFlag()) && !(tileArray[5, 4].getHasQuestionMark())) {
                // Example: a blank tile right-clicked twice ends with hasFlag false and
                // hasQuestionMark true, showing the "questionMark" resource.
                Row5_Column4.Content = FindResource("flagIcon");
                tileArray[5, 4].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 4].getHasFlag()) {
                Row5_Column4.Content = FindResource("questionMark");
                tileArray[5, 4].setHasFlag(false);
                tileArray[5, 4].setHasQuestionMark(true);
            }
            else if (tileArray[5, 4].getHasQuestionMark()) {
                Row5_Column4.Content = FindResource("blankTile");
                tileArray[5, 4].setHasFlag(false);
                tileArray[5, 4].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column5_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 5].getIsClicked()) {
                return;
            }
            // From here on tile [5, 5] counts as opened, whether or not it holds a bomb.
            tileArray[5, 5].setIsClicked(true);
            if (tileArray[5, 5].getHasBomb()) {
                Row5_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The reset comes after the face changes but before the reveal; the early return
                // below skips the listener call.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // The safe-tile path contains no counter update in this handler; it consists only of
            // this call.
            Row5_Column5_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column5_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 5].getHasFlag()) && !(tileArray[5, 5].getHasQuestionMark())) {
                Row5_Column5.Content = FindResource("flagIcon");
                tileArray[5, 5].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 5].getHasFlag()) {
                // The question mark replaces the flag on both the button and the tile record.
                Row5_Column5.Content = FindResource("questionMark");
                tileArray[5, 5].setHasFlag(false);
                tileArray[5, 5].setHasQuestionMark(true);
            }
            else if (tileArray[5, 5].getHasQuestionMark()) {
                Row5_Column5.Content = FindResource("blankTile");
                tileArray[5, 5].setHasFlag(false);
                tileArray[5, 5].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column6_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 6].getIsClicked()) {
                return;
            }
            // The write comes first so that the guard above already holds if this handler is
            // entered again for tile [6, 6]'s row-5 neighbour, [5, 6].
            tileArray[5, 6].setIsClicked(true);
            if (tileArray[5, 6].getHasBomb()) {
                Row5_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The successful-click count for the round goes to 0 as soon as this bomb is
                // pressed.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Reached only for a safe tile; the listener for [5, 6] receives control.
            Row5_Column6_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column6_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 6].getHasFlag()) && !(tileArray[5, 6].getHasQuestionMark())) {
                // Flags a blank tile; a tile already marked in either way goes to the later
                // branches instead.
                Row5_Column6.Content = FindResource("flagIcon");
                tileArray[5, 6].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 6].getHasFlag()) {
                Row5_Column6.Content = FindResource("questionMark");
                tileArray[5, 6].setHasFlag(false);
                tileArray[5, 6].setHasQuestionMark(true);
            }
            else if (tileArray[5, 6].getHasQuestionMark()) {
                Row5_Column6.Content = FindResource("blankTile");
                tileArray[5, 6].setHasFlag(false);
                tileArray[5, 6].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column7_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 7].getIsClicked()) {
                return;
            }
            // The open state is set unconditionally, so a single press on [5, 7] can never be
            // counted twice by this handler.
            tileArray[5, 7].setIsClicked(true);
            if (tileArray[5, 7].getHasBomb()) {
                Row5_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                // Returning ends the handler right after the reveal, so a bomb tile never reaches
                // its listener.
                return;
            }
            Row5_Column7_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column7_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 7].getHasFlag()) && !(tileArray[5, 7].getHasQuestionMark())) {
                // Starting state blank, one right click: the hasFlag value becomes true and the
                // flag icon is shown.
                Row5_Column7.Content = FindResource("flagIcon");
                tileArray[5, 7].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 7].getHasFlag()) {
                Row5_Column7.Content = FindResource("questionMark");
                tileArray[5, 7].setHasFlag(false);
                tileArray[5, 7].setHasQuestionMark(true);
            }
            else if (tileArray[5, 7].getHasQuestionMark()) {
                // After a flag and then a question mark, this third right click restores the blank
                // image and clears both marks.
                Row5_Column7.Content = FindResource("blankTile");
                tileArray[5, 7].setHasFlag(false);
                tileArray[5, 7].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column8_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 8].getIsClicked()) {
                return;
            }
            // The order is guard, mark, then bomb test; moving the mark below the bomb branch
            // would leave bomb tiles able to re-run the loss.
            tileArray[5, 8].setIsClicked(true);
            if (tileArray[5, 8].getHasBomb()) {
                Row5_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // ShowAllTiles runs only after the clicked bomb, the face and the counter are
                // updated.
                ShowAllTiles();
                return;
            }
            // Control passes to Row5_Column8_EventListener only when the tile holds no bomb.
            Row5_Column8_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column8_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 8].getHasFlag()) && !(tileArray[5, 8].getHasQuestionMark())) {
                Row5_Column8.Content = FindResource("flagIcon");
                tileArray[5, 8].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 8].getHasFlag()) {
                // Flag to question mark: hasFlag goes false and hasQuestionMark goes true in this
                // branch.
                Row5_Column8.Content = FindResource("questionMark");
                tileArray[5, 8].setHasFlag(false);
                tileArray[5, 8].setHasQuestionMark(true);
            }
            else if (tileArray[5, 8].getHasQuestionMark()) {
                Row5_Column8.Content = FindResource("blankTile");
                tileArray[5, 8].setHasFlag(false);
                tileArray[5, 8].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column9_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 9].getIsClicked()) {
                return;
            }
            // Once set, this value makes every later call of this handler for [5, 9] return at the
            // guard.
            tileArray[5, 9].setIsClicked(true);
            if (tileArray[5, 9].getHasBomb()) {
                Row5_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // Zeroing here means a loss leaves numSuccesfullClicks at 0 whatever its earlier
                // value.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row5_Column9_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column9_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 9].getHasFlag()) && !(tileArray[5, 9].getHasQuestionMark())) {
                Row5_Column9.Content = FindResource("flagIcon");
                tileArray[5, 9].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 9].getHasFlag()) {
                // The second of three right-click states; the tile is still marked, now with a
                // question mark.
                Row5_Column9.Content = FindResource("questionMark");
                tileArray[5, 9].setHasFlag(false);
                tileArray[5, 9].setHasQuestionMark(true);
            }
            else if (tileArray[5, 9].getHasQuestionMark()) {
                Row5_Column9.Content = FindResource("blankTile");
                tileArray[5, 9].setHasFlag(false);
                tileArray[5, 9].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column10_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 10].getIsClicked()) {
                return;
            }
            // Tile [5, 10] is recorded as opened before its contents are checked.
            tileArray[5, 10].setIsClicked(true);
            if (tileArray[5, 10].getHasBomb()) {
                Row5_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // The counter is set to 0, not decremented, so the count from before the loss is
                // discarded.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row5_Column10_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column10_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 10].getHasFlag()) && !(tileArray[5, 10].getHasQuestionMark())) {
                // A blank tile gets the flag icon; the branches below handle tiles that already
                // carry a mark.
                Row5_Column10.Content = FindResource("flagIcon");
                tileArray[5, 10].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 10].getHasFlag()) {
                Row5_Column10.Content = FindResource("questionMark");
                tileArray[5, 10].setHasFlag(false);
                tileArray[5, 10].setHasQuestionMark(true);
            }
            else if (tileArray[5, 10].getHasQuestionMark()) {
                Row5_Column10.Content = FindResource("blankTile");
                tileArray[5, 10].setHasFlag(false);
                tileArray[5, 10].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row5_Column11_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[5, 11].getIsClicked()) {
                return;
            }
            // The last tile of row 5 is marked open first, exactly as in the other Checked
            // handlers.
            tileArray[5, 11].setIsClicked(true);
            if (tileArray[5, 11].getHasBomb()) {
                Row5_Column11.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // The full board is revealed on a loss from this tile as well.
                ShowAllTiles();
                return;
            }
            // Safe tiles at [5, 11] go to their listener, and the handler ends.
            Row5_Column11_EventListener();
        }
        //Right Mouse Clicker
        private void Row5_Column11_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[5, 11].getHasFlag()) && !(tileArray[5, 11].getHasQuestionMark())) {
                Row5_Column11.Content = FindResource("flagIcon");
                tileArray[5, 11].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[5, 11].getHasFlag()) {
                // The flag is swapped for a question mark here; a further right click clears it.
                Row5_Column11.Content = FindResource("questionMark");
                tileArray[5, 11].setHasFlag(false);
                tileArray[5, 11].setHasQuestionMark(true);
            }
            else if (tileArray[5, 11].getHasQuestionMark()) {
                Row5_Column11.Content = FindResource("blankTile");
                tileArray[5, 11].setHasFlag(false);
                tileArray[5, 11].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        #endregion
        #region Row6 Event Listener
        /// <summary>
        /// Left-click handler for the first tile of row 6. It follows the same guard, mark, bomb
        /// test and hand-off order as the row 5 handlers.
        /// </summary>
        private void Row6_Column0_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 0].getIsClicked()) {
                return;
            }
            // Marking before the bomb test keeps a revealed bomb at [6, 0] from running the loss
            // sequence twice.
            tileArray[6, 0].setIsClicked(true);
            if (tileArray[6, 0].getHasBomb()) {
                Row6_Column0.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // On a loss, numSuccesfullClicks is reset before the board reveal.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only a tile that was unopened and has no bomb reaches its listener.
            Row6_Column0_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column0_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 0].getHasFlag()) && !(tileArray[6, 0].getHasQuestionMark())) {
                // The first right click on a blank [6, 0] flags it.
                Row6_Column0.Content = FindResource("flagIcon");
                tileArray[6, 0].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 0].getHasFlag()) {
                Row6_Column0.Content = FindResource("questionMark");
                tileArray[6, 0].setHasFlag(false);
                tileArray[6, 0].setHasQuestionMark(true);
            }
            else if (tileArray[6, 0].getHasQuestionMark()) {
                // The question-mark state is cleared, and the tile is blank again with both marks
                // false.
                Row6_Column0.Content = FindResource("blankTile");
                tileArray[6, 0].setHasFlag(false);
                tileArray[6, 0].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column1_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 1].getIsClicked()) {
                return;
            }
            // The open mark for [6, 1] is set before the bomb is looked at.
            tileArray[6, 1].setIsClicked(true);
            if (tileArray[6, 1].getHasBomb()) {
                Row6_Column1.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // Only the bomb path calls ShowAllTiles; the safe path below does not.
                ShowAllTiles();
                return;
            }
            Row6_Column1_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column1_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 1].getHasFlag()) && !(tileArray[6, 1].getHasQuestionMark())) {
                Row6_Column1.Content = FindResource("flagIcon");
                tileArray[6, 1].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 1].getHasFlag()) {
                // After a flag, the next state is the question mark, not blank.
                Row6_Column1.Content = FindResource("questionMark");
                tileArray[6, 1].setHasFlag(false);
                tileArray[6, 1].setHasQuestionMark(true);
            }
            else if (tileArray[6, 1].getHasQuestionMark()) {
                Row6_Column1.Content = FindResource("blankTile");
                tileArray[6, 1].setHasFlag(false);
                tileArray[6, 1].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column2_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 2].getIsClicked()) {
                return;
            }
            // From this write on, any Checked call for [6, 2] returns at the guard.
            tileArray[6, 2].setIsClicked(true);
            if (tileArray[6, 2].getHasBomb()) {
                Row6_Column2.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // The bomb case returned above, so this listener sees only safe tiles.
            Row6_Column2_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column2_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 2].getHasFlag()) && !(tileArray[6, 2].getHasQuestionMark())) {
                Row6_Column2.Content = FindResource("flagIcon");
                tileArray[6, 2].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 2].getHasFlag()) {
                // The flag becomes a question mark; both marks are updated so that they never read
                // true together after this branch.
                Row6_Column2.Content = FindResource("questionMark");
                tileArray[6, 2].setHasFlag(false);
                tileArray[6, 2].setHasQuestionMark(true);
            }
            else if (tileArray[6, 2].getHasQuestionMark()) {
                Row6_Column2.Content = FindResource("blankTile");
                tileArray[6, 2].setHasFlag(false);
                tileArray[6, 2].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column3_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 3].getIsClicked()) {
                return;
            }
            // Tile [6, 3] is marked open whatever it holds.
            tileArray[6, 3].setIsClicked(true);
            if (tileArray[6, 3].getHasBomb()) {
                Row6_Column3.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A bomb at [6, 3] zeroes the safe-click count.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            Row6_Column3_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column3_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 3].getHasFlag()) && !(tileArray[6, 3].getHasQuestionMark())) {
                Row6_Column3.Content = FindResource("flagIcon");
                tileArray[6, 3].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 3].getHasFlag()) {
                Row6_Column3.Content = FindResource("questionMark");
                tileArray[6, 3].setHasFlag(false);
                tileArray[6, 3].setHasQuestionMark(true);
            }
            else if (tileArray[6, 3].getHasQuestionMark()) {
                // This returns the tile to blank, ready for the cycle to start again at flag.
                Row6_Column3.Content = FindResource("blankTile");
                tileArray[6, 3].setHasFlag(false);
                tileArray[6, 3].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column4_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 4].getIsClicked()) {
                return;
            }
            // Marking comes first so that a later press on this tile does nothing.
            tileArray[6, 4].setIsClicked(true);
            if (tileArray[6, 4].getHasBomb()) {
                Row6_Column4.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // For a safe tile, the handler's only remaining work is this call.
            Row6_Column4_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column4_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 4].getHasFlag()) && !(tileArray[6, 4].getHasQuestionMark())) {
                Row6_Column4.Content = FindResource("flagIcon");
                tileArray[6, 4].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 4].getHasFlag()) {
                // Flag to question mark for [6, 4].
                Row6_Column4.Content = FindResource("questionMark");
                tileArray[6, 4].setHasFlag(false);
                tileArray[6, 4].setHasQuestionMark(true);
            }
            else if (tileArray[6, 4].getHasQuestionMark()) {
                Row6_Column4.Content = FindResource("blankTile");
                tileArray[6, 4].setHasFlag(false);
                tileArray[6, 4].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column5_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 5].getIsClicked()) {
                return;
            }
            // The open state is recorded for [6, 5] before the bomb test.
            tileArray[6, 5].setIsClicked(true);
            if (tileArray[6, 5].getHasBomb()) {
                Row6_Column5.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only safe tiles are passed on here.
            Row6_Column5_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column5_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 5].getHasFlag()) && !(tileArray[6, 5].getHasQuestionMark())) {
                Row6_Column5.Content = FindResource("flagIcon");
                tileArray[6, 5].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 5].getHasFlag()) {
                Row6_Column5.Content = FindResource("questionMark");
                tileArray[6, 5].setHasFlag(false);
                tileArray[6, 5].setHasQuestionMark(true);
            }
            else if (tileArray[6, 5].getHasQuestionMark()) {
                Row6_Column5.Content = FindResource("blankTile");
                tileArray[6, 5].setHasFlag(false);
                tileArray[6, 5].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column6_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 6].getIsClicked()) {
                return;
            }
            // Once set, this mark stops [6, 6] from being opened or counted again.
            tileArray[6, 6].setIsClicked(true);
            if (tileArray[6, 6].getHasBomb()) {
                Row6_Column6.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                // The whole board is shown after the tile, face and counter updates.
                ShowAllTiles();
                return;
            }
            Row6_Column6_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column6_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 6].getHasFlag()) && !(tileArray[6, 6].getHasQuestionMark())) {
                Row6_Column6.Content = FindResource("flagIcon");
                tileArray[6, 6].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 6].getHasFlag()) {
                Row6_Column6.Content = FindResource("questionMark");
                tileArray[6, 6].setHasFlag(false);
                tileArray[6, 6].setHasQuestionMark(true);
            }
            else if (tileArray[6, 6].getHasQuestionMark()) {
                Row6_Column6.Content = FindResource("blankTile");
                tileArray[6, 6].setHasFlag(false);
                tileArray[6, 6].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column7_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 7].getIsClicked()) {
                return;
            }
            // The open mark is written first, so the loss path also leaves [6, 7] marked as
            // opened.
            tileArray[6, 7].setIsClicked(true);
            if (tileArray[6, 7].getHasBomb()) {
                Row6_Column7.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only a safe tile at [6, 7] reaches its listener.
            Row6_Column7_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column7_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 7].getHasFlag()) && !(tileArray[6, 7].getHasQuestionMark())) {
                Row6_Column7.Content = FindResource("flagIcon");
                tileArray[6, 7].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 7].getHasFlag()) {
                Row6_Column7.Content = FindResource("questionMark");
                tileArray[6, 7].setHasFlag(false);
                tileArray[6, 7].setHasQuestionMark(true);
            }
            else if (tileArray[6, 7].getHasQuestionMark()) {
                Row6_Column7.Content = FindResource("blankTile");
                tileArray[6, 7].setHasFlag(false);
                tileArray[6, 7].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column8_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 8].getIsClicked()) {
                return;
            }
            // Tile [6, 8] counts as opened from here on.
            tileArray[6, 8].setIsClicked(true);
            if (tileArray[6, 8].getHasBomb()) {
                Row6_Column8.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // The listener receives only tiles that passed the bomb test.
            Row6_Column8_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column8_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 8].getHasFlag()) && !(tileArray[6, 8].getHasQuestionMark())) {
                Row6_Column8.Content = FindResource("flagIcon");
                tileArray[6, 8].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 8].getHasFlag()) {
                Row6_Column8.Content = FindResource("questionMark");
                tileArray[6, 8].setHasFlag(false);
                tileArray[6, 8].setHasQuestionMark(true);
            }
            else if (tileArray[6, 8].getHasQuestionMark()) {
                Row6_Column8.Content = FindResource("blankTile");
                tileArray[6, 8].setHasFlag(false);
                tileArray[6, 8].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column9_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 9].getIsClicked()) {
                return;
            }
            // Marking precedes the bomb test, so [6, 9] cannot trigger the loss steps twice.
            tileArray[6, 9].setIsClicked(true);
            if (tileArray[6, 9].getHasBomb()) {
                Row6_Column9.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // Only safe tiles at [6, 9] reach their listener.
            Row6_Column9_EventListener();
        }
        //Right Mouse Clicker
        private void Row6_Column9_MouseRightClick(object sender, RoutedEventArgs e) {
            //Tile is not flagged, show that it is flagged.
            if (!(tileArray[6, 9].getHasFlag()) && !(tileArray[6, 9].getHasQuestionMark())) {
                Row6_Column9.Content = FindResource("flagIcon");
                tileArray[6, 9].setHasFlag(true);
            }
            //Tile is flagged, remove it.
            else if (tileArray[6, 9].getHasFlag()) {
                Row6_Column9.Content = FindResource("questionMark");
                tileArray[6, 9].setHasFlag(false);
                tileArray[6, 9].setHasQuestionMark(true);
            }
            else if (tileArray[6, 9].getHasQuestionMark()) {
                Row6_Column9.Content = FindResource("blankTile");
                tileArray[6, 9].setHasFlag(false);
                tileArray[6, 9].setHasQuestionMark(false);
            }
            //Tile has question mark, remove it.
        }
        //Left Mouse Clicker
        private void Row6_Column10_Checked(object sender, RoutedEventArgs e) {
            if (tileArray[6, 10].getIsClicked()) {
                return;
            }
            // The last tile of this block is marked open before its bomb check, like every other
            // left-click handler here.
            tileArray[6, 10].setIsClicked(true);
            if (tileArray[6, 10].getHasBomb()) {
                Row6_Column10.Content = FindResource("clickedBomb");
                face.Content = FindResource("deadFaceIcon");
                // A bomb at [6, 10] zeroes numSuccesfullClicks before the reveal.
                numSuccesfullClicks = 0;
                ShowAllTiles();
                return;
            }
            // If the tile has no bomb, control goes to Row6_Column10_EventListener and the handler
            // ends.
            Row6_Column10_EventListener();
        }
        #endregion
    }
}
