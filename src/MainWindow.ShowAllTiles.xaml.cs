/*
 * Paints every one of the 64 board buttons at the end of a round so the whole 8×8 field becomes
 * visible, then flags every tile as clicked. Each block reads one tile object from tileArray. A
 * mine the player never clicked gets the "unclickedBomb" image. A tile with no bomb gets an image
 * chosen from the value checkSurroundingTiles returns for its row and column. The images are
 * looked up by key through FindResource and assigned to the matching RowN_ColumnM button's
 * Content. The painting steps and the final flagging loop share tileArray, and their order
 * matters.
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
        #region Non-Event-Handler methods
        //////////////////////////////////////////////////////////////////  Non-Event-Handler methods  ////////////////////////////////////////////////////////
        private void ShowAllTiles()
        {
            // Repaints all 64 buttons for the end-of-round reveal, one block per tile, row by row.
            // tileArray is indexed [row, column] to match the RowN_ColumnM button names, so
            // tileArray[2, 5] drives Row2_Column5. Every tileArray entry must be set before this
            // runs, because each block calls getHasBomb on its tile.
            if (tileArray[0, 0].getHasBomb() && !tileArray[0, 0].getIsClicked())
            {
                // "unclickedBomb" is shown only for mines the player never clicked.
                Row0_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 0].getHasBomb())
            {
                // The neighbour count is taken only for safe tiles, so checkSurroundingTiles is
                // never called for a bomb tile here.
                int temp = checkSurroundingTiles(0, 0);
                // A count of zero shows the blank "clickedTile" image instead of a number. Each
                // key must match a resource name exactly, spaces included, as in "number 3 icon";
                // FindResource throws when no resource has that key. A count with no matching
                // branch leaves Content unchanged.
                if (temp == 0)
                    Row0_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column0.Content = FindResource("number 3 icon");
            }
            // Top-edge tile (0,1) has neighbours in rows 0–1 and columns 0–2 (2×3−1 = 5), so the
            // ladder ends at 5.
            if (tileArray[0, 1].getHasBomb() && !tileArray[0, 1].getIsClicked())
            {
                // Only a mine whose tile still reports not clicked reaches this line. A mine the
                // player did click fails both tests, so Row0_Column1 keeps whatever content it
                // already had when the round ended.
                Row0_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 1].getHasBomb())
            {
                // Called only after this tile is known to hold no bomb. For (0,1) the cells around
                // it are (0,0), (0,2), (1,0), (1,1) and (1,2), because row −1 lies off the board.
                int temp = checkSurroundingTiles(0, 1);
                // Traced: a return of 2 fails the tests for 0 and 1 and sets "number 2 icon". A
                // return of 5 passes through five failed comparisons to the last branch.
                if (temp == 0)
                    Row0_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column1.Content = FindResource("number 5 icon");
            }
            // Top-edge tile (0,2): at most five neighbours, so the ladder ends at 5.
            if (tileArray[0, 2].getHasBomb() && !tileArray[0, 2].getIsClicked())
            {
                // This branch needs both facts, a bomb and no click. Row0_Column2 then gets the
                // same "unclickedBomb" key that every other hidden mine on the board receives.
                Row0_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 2].getHasBomb())
            {
                // For (0,2) the surrounding cells are (0,1), (0,3), (1,1), (1,2) and (1,3).
                int temp = checkSurroundingTiles(0, 2);
                // A return of 0 selects the blank "clickedTile" key and stops at the first test. A
                // return of 4 fails four tests before "number 4 icon" is assigned.
                if (temp == 0)
                    Row0_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column2.Content = FindResource("number 5 icon");
            }
            // Top-edge tile (0,3): at most five neighbours.
            if (tileArray[0, 3].getHasBomb() && !tileArray[0, 3].getIsClicked())
            {
                // Blocks run row by row, and within a row by column from 0 to 7, so Row0_Column3
                // is repainted after Row0_Column2 and before Row0_Column4.
                Row0_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 3].getHasBomb())
            {
                // The local temp exists only inside this else-if block, so each tile block
                // declares its own. For (0,3) the cells checked lie in rows 0–1 and columns 2–4.
                int temp = checkSurroundingTiles(0, 3);
                // If checkSurroundingTiles(0, 3) returns 3, the tests for 0, 1 and 2 fail and
                // "number 3 icon" is assigned to Row0_Column3.
                if (temp == 0)
                    Row0_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column3.Content = FindResource("number 5 icon");
            }
            // Top-edge tile (0,4): at most five neighbours.
            if (tileArray[0, 4].getHasBomb() && !tileArray[0, 4].getIsClicked())
            {
                // The resource is looked up by key on every call. If the key cannot be found,
                // FindResource throws here, so the later tiles are not painted and the final
                // flagging loop does not run.
                Row0_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 4].getHasBomb())
            {
                // For (0,4) the cells checked lie in rows 0–1 and columns 3–5, five cells besides
                // the tile itself.
                int temp = checkSurroundingTiles(0, 4);
                // A return of 1 matches the second test and shows "number 1 icon". A return of 4
                // matches the fifth test and shows "number 4 icon".
                if (temp == 0)
                    Row0_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column4.Content = FindResource("number 5 icon");
            }
            // Top-edge tile (0,5): at most five neighbours.
            if (tileArray[0, 5].getHasBomb() && !tileArray[0, 5].getIsClicked())
            {
                // A tile without a bomb cannot enter this branch, because getHasBomb must be true
                // here. Such a tile is handled by the else-if below instead.
                Row0_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 5].getHasBomb())
            {
                // (0,5) looks at columns 4–6 of rows 0 and 1. Its own cell is excluded, which
                // leaves five.
                int temp = checkSurroundingTiles(0, 5);
                // Example: with a return of 2, Row0_Column5 shows "number 2 icon". With a return
                // of 0 it shows the blank "clickedTile" image rather than a number.
                if (temp == 0)
                    Row0_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column5.Content = FindResource("number 5 icon");
            }
            // Top-edge tile (0,6): at most five neighbours.
            if (tileArray[0, 6].getHasBomb() && !tileArray[0, 6].getIsClicked())
            {
                // Hidden mine at (0,6). The image replaces whatever the button held during play.
                Row0_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 6].getHasBomb())
            {
                // (0,6) sits beside the corner column. The cells around it are (0,5), (0,7),
                // (1,5), (1,6) and (1,7).
                int temp = checkSurroundingTiles(0, 6);
                // A return of 3 fails three tests and sets "number 3 icon". A return of 5 reaches
                // the sixth and last test.
                if (temp == 0)
                    Row0_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row0_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row0_Column6.Content = FindResource("number 5 icon");
            }
            // Top-right corner (0,7) touches only three tiles, so the ladder ends at 3.
            if (tileArray[0, 7].getHasBomb() && !tileArray[0, 7].getIsClicked())
            {
                // (0,7) is the last tile of row 0, so its hidden-mine image is set before any row
                // 1 button changes.
                Row0_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[0, 7].getHasBomb())
            {
                // Only (0,6), (1,6) and (1,7) lie around (0,7) on an 8×8 board.
                int temp = checkSurroundingTiles(0, 7);
                // A return of 3, the highest this corner can produce, fails three tests and sets
                // "number 3 icon". A return of 1 sets "number 1 icon".
                if (temp == 0)
                    Row0_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row0_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row0_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row0_Column7.Content = FindResource("number 3 icon");
            }
            // Left-edge tile (1,0) has neighbours in rows 0–2 and columns 0–1 (3×2−1 = 5), so the
            // ladder ends at 5.
            if (tileArray[1, 0].getHasBomb() && !tileArray[1, 0].getIsClicked())
            {
                // Start of row 1. The mine image for (1,0) is chosen only when the tile has a bomb
                // and was not clicked.
                Row1_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 0].getHasBomb())
            {
                // (1,0) looks at (0,0), (0,1), (1,1), (2,0) and (2,1), because column −1 lies off
                // the board.
                int temp = checkSurroundingTiles(1, 0);
                // Traced: a return of 5 fails the tests for 0 through 4 and shows "number 5 icon".
                // A return of 0 shows "clickedTile".
                if (temp == 0)
                    Row1_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (1,1) has all of rows 0–2 and columns 0–2 around it (3×3−1 = 8), so
            // the ladder runs to 8.
            if (tileArray[1, 1].getHasBomb() && !tileArray[1, 1].getIsClicked())
            {
                // (1,1) is the first interior tile. Its mine branch is the same as at the edges,
                // and only the number ladder below grows.
                Row1_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 1].getHasBomb())
            {
                // (1,1) is the first tile with a full ring of neighbours: (0,0), (0,1), (0,2),
                // (1,0), (1,2), (2,0), (2,1) and (2,2).
                int temp = checkSurroundingTiles(1, 1);
                // For example, a return of 7 fails seven tests and sets "number 7 icon". A return
                // of 8 needs all nine comparisons to reach "number 8 icon".
                if (temp == 0)
                    Row1_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (1,2): up to eight neighbours, so the ladder runs to 8.
            if (tileArray[1, 2].getHasBomb() && !tileArray[1, 2].getIsClicked())
            {
                // A bomb at (1,2) that was clicked during play keeps its current button content,
                // because neither branch accepts a clicked bomb.
                Row1_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 2].getHasBomb())
            {
                // For (1,2) the ring covers rows 0–2 and columns 1–3, apart from (1,2) itself.
                int temp = checkSurroundingTiles(1, 2);
                // A return of 6 fails six tests and shows "number 6 icon". A return of 2 shows
                // "number 2 icon" after two failed tests.
                if (temp == 0)
                    Row1_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column2.Content = FindResource("number 8 icon");                
            }
            // Interior tile (1,3): up to eight neighbours.
            if (tileArray[1, 3].getHasBomb() && !tileArray[1, 3].getIsClicked())
            {
                // Hidden mine at (1,3). The tests read getHasBomb and getIsClicked from the same
                // tileArray entry that the count below would use.
                Row1_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 3].getHasBomb())
            {
                // (1,3) checks rows 0–2 and columns 2–4, eight cells in all.
                int temp = checkSurroundingTiles(1, 3);
                // Traced: a return of 4 passes the tests for 0, 1, 2 and 3 and assigns "number 4
                // icon" to Row1_Column3.
                if (temp == 0)
                    Row1_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (1,4): up to eight neighbours.
            if (tileArray[1, 4].getHasBomb() && !tileArray[1, 4].getIsClicked())
            {
                // Hidden mine at (1,4). getHasBomb is called again in the else-if when this test
                // fails, so each tile reads its bomb flag up to twice.
                Row1_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 4].getHasBomb())
            {
                // For (1,4) the neighbours are (0,3), (0,4), (0,5), (1,3), (1,5), (2,3), (2,4) and
                // (2,5).
                int temp = checkSurroundingTiles(1, 4);
                // A return of 8 is possible only when all eight of those cells count. It runs
                // through every comparison and shows "number 8 icon".
                if (temp == 0)
                    Row1_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (1,5): up to eight neighbours.
            if (tileArray[1, 5].getHasBomb() && !tileArray[1, 5].getIsClicked())
            {
                // Hidden mine at (1,5). This button receives the mine image, not a number.
                Row1_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 5].getHasBomb())
            {
                // (1,5) checks rows 0–2 and columns 4–6.
                int temp = checkSurroundingTiles(1, 5);
                // A return of 1 sets "number 1 icon" at the second test. A return of 7 sets
                // "number 7 icon" at the eighth test.
                if (temp == 0)
                    Row1_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (1,6): up to eight neighbours.
            if (tileArray[1, 6].getHasBomb() && !tileArray[1, 6].getIsClicked())
            {
                // Hidden mine at (1,6), the last interior tile of row 1.
                Row1_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 6].getHasBomb())
            {
                // (1,6) checks rows 0–2 and columns 5–7. Column 7 is the right edge, but all eight
                // cells still exist.
                int temp = checkSurroundingTiles(1, 6);
                // Traced: a return of 3 fails three tests and sets "number 3 icon". A return of 0
                // leaves the tile blank with "clickedTile".
                if (temp == 0)
                    Row1_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row1_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row1_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row1_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (1,7) has neighbours in rows 0–2 and columns 6–7 (3×2−1 = 5), so the
            // ladder ends at 5.
            if (tileArray[1, 7].getHasBomb() && !tileArray[1, 7].getIsClicked())
            {
                // Hidden mine at (1,7), the end of row 1. Row 2 starts in the next block.
                Row1_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[1, 7].getHasBomb())
            {
                // (1,7) looks at (0,6), (0,7), (1,6), (2,6) and (2,7), because column 8 lies off
                // the board.
                int temp = checkSurroundingTiles(1, 7);
                // A return of 5 uses the last test in this shorter ladder and sets "number 5
                // icon". A return of 4 stops one test earlier.
                if (temp == 0)
                    Row1_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row1_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row1_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row1_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row1_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row1_Column7.Content = FindResource("number 5 icon");
            }
            // Left-edge tile (2,0): at most five neighbours.
            if (tileArray[2, 0].getHasBomb() && !tileArray[2, 0].getIsClicked())
            {
                // Start of row 2. The mine test for (2,0) is the same two-flag check used on every
                // tile.
                Row2_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 0].getHasBomb())
            {
                // (2,0) looks at rows 1–3 in columns 0 and 1, excluding itself: (1,0), (1,1),
                // (2,1), (3,0) and (3,1).
                int temp = checkSurroundingTiles(2, 0);
                // A return of 2 fails two tests and shows "number 2 icon". A return of 0 shows the
                // blank "clickedTile" image.
                if (temp == 0)
                    Row2_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (2,1): up to eight neighbours.
            if (tileArray[2, 1].getHasBomb() && !tileArray[2, 1].getIsClicked())
            {
                // Hidden mine at (2,1).
                Row2_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 1].getHasBomb())
            {
                // (2,1) checks rows 1–3 and columns 0–2, eight cells.
                int temp = checkSurroundingTiles(2, 1);
                // Traced: a return of 5 fails five tests and sets "number 5 icon". A return of 6
                // needs one more comparison to reach "number 6 icon".
                if (temp == 0)
                    Row2_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (2,2): up to eight neighbours.
            if (tileArray[2, 2].getHasBomb() && !tileArray[2, 2].getIsClicked())
            {
                // Hidden mine at (2,2). Only this tile's flags decide between the mine image and
                // the number path.
                Row2_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 2].getHasBomb())
            {
                // (2,2) checks rows 1–3 and columns 1–3.
                int temp = checkSurroundingTiles(2, 2);
                // A return of 4 sets "number 4 icon". A return of 8 would require every cell in
                // the ring to count.
                if (temp == 0)
                    Row2_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column2.Content = FindResource("number 8 icon");
            }
            // Interior tile (2,3): up to eight neighbours.
            if (tileArray[2, 3].getHasBomb() && !tileArray[2, 3].getIsClicked())
            {
                // Hidden mine at (2,3).
                Row2_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 3].getHasBomb())
            {
                // (2,3) checks rows 1–3 and columns 2–4, eight cells in all.
                int temp = checkSurroundingTiles(2, 3);
                // A return of 1 stops at the second test with "number 1 icon". A return of 3 stops
                // at the fourth test with "number 3 icon".
                if (temp == 0)
                    Row2_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (2,4): up to eight neighbours.
            if (tileArray[2, 4].getHasBomb() && !tileArray[2, 4].getIsClicked())
            {
                // Hidden mine at (2,4).
                Row2_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 4].getHasBomb())
            {
                // (2,4) checks rows 1–3 and columns 3–5.
                int temp = checkSurroundingTiles(2, 4);
                // Traced: a return of 7 fails the tests for 0 through 6 and assigns "number 7
                // icon" to Row2_Column4.
                if (temp == 0)
                    Row2_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (2,5): up to eight neighbours.
            if (tileArray[2, 5].getHasBomb() && !tileArray[2, 5].getIsClicked())
            {
                // Hidden mine at (2,5). As elsewhere, a bomb that was clicked is left as it
                // already looks.
                Row2_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 5].getHasBomb())
            {
                // (2,5) checks rows 1–3 and columns 4–6, matching the Row2_Column5 button painted
                // below.
                int temp = checkSurroundingTiles(2, 5);
                // A return of 2 shows "number 2 icon". A return of 0 shows "clickedTile" rather
                // than a numbered image.
                if (temp == 0)
                    Row2_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (2,6): up to eight neighbours.
            if (tileArray[2, 6].getHasBomb() && !tileArray[2, 6].getIsClicked())
            {
                // Hidden mine at (2,6).
                Row2_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 6].getHasBomb())
            {
                // (2,6) checks rows 1–3 and columns 5–7.
                int temp = checkSurroundingTiles(2, 6);
                // A return of 6 fails six tests and sets "number 6 icon". A return of 5 sets
                // "number 5 icon" one test earlier.
                if (temp == 0)
                    Row2_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row2_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row2_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row2_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (2,7): at most five neighbours.
            if (tileArray[2, 7].getHasBomb() && !tileArray[2, 7].getIsClicked())
            {
                // Hidden mine at (2,7), the end of row 2.
                Row2_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[2, 7].getHasBomb())
            {
                // (2,7) looks at (1,6), (1,7), (2,6), (3,6) and (3,7).
                int temp = checkSurroundingTiles(2, 7);
                // Traced: a return of 3 fails three tests and sets "number 3 icon". A return of 5
                // reaches the last test of this ladder.
                if (temp == 0)
                    Row2_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row2_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row2_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row2_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row2_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row2_Column7.Content = FindResource("number 5 icon");
            }
            // Left-edge tile (3,0): at most five neighbours.
            if (tileArray[3, 0].getHasBomb() && !tileArray[3, 0].getIsClicked())
            {
                // Start of row 3, at the left edge.
                Row3_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 0].getHasBomb())
            {
                // (3,0) looks at (2,0), (2,1), (3,1), (4,0) and (4,1).
                int temp = checkSurroundingTiles(3, 0);
                // A return of 4 fails four tests and shows "number 4 icon". A return of 1 shows
                // "number 1 icon".
                if (temp == 0)
                    Row3_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (3,1): up to eight neighbours.
            if (tileArray[3, 1].getHasBomb() && !tileArray[3, 1].getIsClicked())
            {
                // Hidden mine at (3,1).
                Row3_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 1].getHasBomb())
            {
                // (3,1) checks rows 2–4 and columns 0–2.
                int temp = checkSurroundingTiles(3, 1);
                // A return of 8 runs through all nine comparisons to "number 8 icon". A return of
                // 0 ends at the first test with "clickedTile".
                if (temp == 0)
                    Row3_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (3,2): up to eight neighbours.
            if (tileArray[3, 2].getHasBomb() && !tileArray[3, 2].getIsClicked())
            {
                // Hidden mine at (3,2).
                Row3_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 2].getHasBomb())
            {
                // (3,2) checks rows 2–4 and columns 1–3, eight cells in all.
                int temp = checkSurroundingTiles(3, 2);
                // Traced: a return of 5 fails the tests for 0 to 4 and assigns "number 5 icon" to
                // Row3_Column2.
                if (temp == 0)
                    Row3_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column2.Content = FindResource("number 8 icon");
            }
            // Interior tile (3,3): up to eight neighbours.
            if (tileArray[3, 3].getHasBomb() && !tileArray[3, 3].getIsClicked())
            {
                // Hidden mine at (3,3), one of the four centre tiles.
                Row3_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 3].getHasBomb())
            {
                // (3,3) checks rows 2–4 and columns 2–4.
                int temp = checkSurroundingTiles(3, 3);
                // A return of 2 stops at the third test with "number 2 icon". A return of 7 stops
                // at the eighth test with "number 7 icon".
                if (temp == 0)
                    Row3_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (3,4): up to eight neighbours.
            if (tileArray[3, 4].getHasBomb() && !tileArray[3, 4].getIsClicked())
            {
                // Hidden mine at (3,4), another centre tile.
                Row3_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 4].getHasBomb())
            {
                // (3,4) checks rows 2–4 and columns 3–5.
                int temp = checkSurroundingTiles(3, 4);
                // A return of 3 sets "number 3 icon". A return of 6 sets "number 6 icon" after six
                // failed tests.
                if (temp == 0)
                    Row3_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (3,5): up to eight neighbours.
            if (tileArray[3, 5].getHasBomb() && !tileArray[3, 5].getIsClicked())
            {
                // Hidden mine at (3,5).
                Row3_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 5].getHasBomb())
            {
                // (3,5) checks rows 2–4 and columns 4–6.
                int temp = checkSurroundingTiles(3, 5);
                // Traced: a return of 1 sets "number 1 icon". A return of 4 fails four tests and
                // sets "number 4 icon".
                if (temp == 0)
                    Row3_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (3,6): up to eight neighbours.
            if (tileArray[3, 6].getHasBomb() && !tileArray[3, 6].getIsClicked())
            {
                // Hidden mine at (3,6).
                Row3_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 6].getHasBomb())
            {
                // (3,6) checks rows 2–4 and columns 5–7, eight cells.
                int temp = checkSurroundingTiles(3, 6);
                // A return of 8 sets "number 8 icon" at the last test. A return of 0 sets
                // "clickedTile" at the first.
                if (temp == 0)
                    Row3_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row3_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row3_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row3_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (3,7): at most five neighbours.
            if (tileArray[3, 7].getHasBomb() && !tileArray[3, 7].getIsClicked())
            {
                // Hidden mine at (3,7), the end of row 3.
                Row3_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[3, 7].getHasBomb())
            {
                // (3,7) looks at (2,6), (2,7), (3,6), (4,6) and (4,7).
                int temp = checkSurroundingTiles(3, 7);
                // A return of 2 fails two tests and shows "number 2 icon". A return of 5 shows
                // "number 5 icon".
                if (temp == 0)
                    Row3_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row3_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row3_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row3_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row3_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row3_Column7.Content = FindResource("number 5 icon");
            }
            // Left-edge tile (4,0): at most five neighbours.
            if (tileArray[4, 0].getHasBomb() && !tileArray[4, 0].getIsClicked())
            {
                // Start of row 4, at the left edge.
                Row4_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 0].getHasBomb())
            {
                // (4,0) looks at (3,0), (3,1), (4,1), (5,0) and (5,1).
                int temp = checkSurroundingTiles(4, 0);
                // Traced: a return of 3 fails three tests and assigns "number 3 icon" to
                // Row4_Column0.
                if (temp == 0)
                    Row4_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (4,1): up to eight neighbours.
            if (tileArray[4, 1].getHasBomb() && !tileArray[4, 1].getIsClicked())
            {
                // Hidden mine at (4,1).
                Row4_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 1].getHasBomb())
            {
                // (4,1) checks rows 3–5 and columns 0–2.
                int temp = checkSurroundingTiles(4, 1);
                // A return of 6 sets "number 6 icon". A return of 1 sets "number 1 icon" at the
                // second test.
                if (temp == 0)
                    Row4_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (4,2): up to eight neighbours.
            if (tileArray[4, 2].getHasBomb() && !tileArray[4, 2].getIsClicked())
            {
                // Hidden mine at (4,2).
                Row4_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 2].getHasBomb())
            {
                // (4,2) checks rows 3–5 and columns 1–3.
                int temp = checkSurroundingTiles(4, 2);
                // A return of 7 fails seven tests and sets "number 7 icon". A return of 2 fails
                // two and sets "number 2 icon".
                if (temp == 0)
                    Row4_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column2.Content = FindResource("number 8 icon");
            }
            // Interior tile (4,3): up to eight neighbours.
            if (tileArray[4, 3].getHasBomb() && !tileArray[4, 3].getIsClicked())
            {
                // Hidden mine at (4,3), a centre tile.
                Row4_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 3].getHasBomb())
            {
                // (4,3) checks rows 3–5 and columns 2–4, eight cells in all.
                int temp = checkSurroundingTiles(4, 3);
                // Traced: a return of 4 reaches the fifth test and shows "number 4 icon". A return
                // of 0 shows the blank "clickedTile".
                if (temp == 0)
                    Row4_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (4,4): up to eight neighbours.
            if (tileArray[4, 4].getHasBomb() && !tileArray[4, 4].getIsClicked())
            {
                // Hidden mine at (4,4), the last of the four centre tiles.
                Row4_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 4].getHasBomb())
            {
                // (4,4) checks rows 3–5 and columns 3–5.
                int temp = checkSurroundingTiles(4, 4);
                // A return of 5 sets "number 5 icon". A return of 8 sets "number 8 icon" only
                // after all nine comparisons.
                if (temp == 0)
                    Row4_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (4,5): up to eight neighbours.
            if (tileArray[4, 5].getHasBomb() && !tileArray[4, 5].getIsClicked())
            {
                // Hidden mine at (4,5).
                Row4_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 5].getHasBomb())
            {
                // (4,5) checks rows 3–5 and columns 4–6.
                int temp = checkSurroundingTiles(4, 5);
                // A return of 3 stops at the fourth test with "number 3 icon". A return of 6 stops
                // at the seventh with "number 6 icon".
                if (temp == 0)
                    Row4_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (4,6): up to eight neighbours.
            if (tileArray[4, 6].getHasBomb() && !tileArray[4, 6].getIsClicked())
            {
                // Hidden mine at (4,6).
                Row4_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 6].getHasBomb())
            {
                // (4,6) checks rows 3–5 and columns 5–7.
                int temp = checkSurroundingTiles(4, 6);
                // Traced: a return of 1 sets "number 1 icon". A return of 7 sets "number 7 icon"
                // after seven failed tests.
                if (temp == 0)
                    Row4_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row4_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row4_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row4_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (4,7): at most five neighbours.
            if (tileArray[4, 7].getHasBomb() && !tileArray[4, 7].getIsClicked())
            {
                // Hidden mine at (4,7), the end of row 4.
                Row4_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[4, 7].getHasBomb())
            {
                // (4,7) looks at (3,6), (3,7), (4,6), (5,6) and (5,7).
                int temp = checkSurroundingTiles(4, 7);
                // A return of 4 fails four tests and sets "number 4 icon". A return of 0 sets
                // "clickedTile".
                if (temp == 0)
                    Row4_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row4_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row4_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row4_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row4_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row4_Column7.Content = FindResource("number 5 icon");
            }
            // Left-edge tile (5,0): at most five neighbours.
            if (tileArray[5, 0].getHasBomb() && !tileArray[5, 0].getIsClicked())
            {
                // Start of row 5, at the left edge.
                Row5_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 0].getHasBomb())
            {
                // (5,0) looks at (4,0), (4,1), (5,1), (6,0) and (6,1).
                int temp = checkSurroundingTiles(5, 0);
                // A return of 5, the largest this edge tile can give, reaches the last test and
                // shows "number 5 icon".
                if (temp == 0)
                    Row5_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (5,1): up to eight neighbours.
            if (tileArray[5, 1].getHasBomb() && !tileArray[5, 1].getIsClicked())
            {
                // Hidden mine at (5,1).
                Row5_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 1].getHasBomb())
            {
                // (5,1) checks rows 4–6 and columns 0–2.
                int temp = checkSurroundingTiles(5, 1);
                // Traced: a return of 2 shows "number 2 icon". A return of 8 shows "number 8 icon"
                // at the ninth comparison.
                if (temp == 0)
                    Row5_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (5,2): up to eight neighbours.
            if (tileArray[5, 2].getHasBomb() && !tileArray[5, 2].getIsClicked())
            {
                // Hidden mine at (5,2).
                Row5_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 2].getHasBomb())
            {
                // (5,2) checks rows 4–6 and columns 1–3, eight cells.
                int temp = checkSurroundingTiles(5, 2);
                // A return of 6 fails six tests and sets "number 6 icon". A return of 3 sets
                // "number 3 icon".
                if (temp == 0)
                    Row5_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column2.Content = FindResource("number 8 icon");
            }
            // Interior tile (5,3): up to eight neighbours.
            if (tileArray[5, 3].getHasBomb() && !tileArray[5, 3].getIsClicked())
            {
                // Hidden mine at (5,3).
                Row5_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 3].getHasBomb())
            {
                // (5,3) checks rows 4–6 and columns 2–4.
                int temp = checkSurroundingTiles(5, 3);
                // A return of 0 sets "clickedTile". A return of 4 fails four tests and sets
                // "number 4 icon".
                if (temp == 0)
                    Row5_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (5,4): up to eight neighbours.
            if (tileArray[5, 4].getHasBomb() && !tileArray[5, 4].getIsClicked())
            {
                // Hidden mine at (5,4).
                Row5_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 4].getHasBomb())
            {
                // (5,4) checks rows 4–6 and columns 3–5.
                int temp = checkSurroundingTiles(5, 4);
                // Traced: a return of 7 reaches the eighth test and assigns "number 7 icon" to
                // Row5_Column4.
                if (temp == 0)
                    Row5_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (5,5): up to eight neighbours.
            if (tileArray[5, 5].getHasBomb() && !tileArray[5, 5].getIsClicked())
            {
                // Hidden mine at (5,5).
                Row5_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 5].getHasBomb())
            {
                // (5,5) checks rows 4–6 and columns 4–6.
                int temp = checkSurroundingTiles(5, 5);
                // A return of 1 sets "number 1 icon". A return of 5 sets "number 5 icon" after
                // five failed tests.
                if (temp == 0)
                    Row5_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (5,6): up to eight neighbours.
            if (tileArray[5, 6].getHasBomb() && !tileArray[5, 6].getIsClicked())
            {
                // Hidden mine at (5,6).
                Row5_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 6].getHasBomb())
            {
                // (5,6) checks rows 4–6 and columns 5–7, eight cells in all.
                int temp = checkSurroundingTiles(5, 6);
                // A return of 2 stops at the third test with "number 2 icon". A return of 6 stops
                // at the seventh with "number 6 icon".
                if (temp == 0)
                    Row5_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row5_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row5_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row5_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (5,7): at most five neighbours.
            if (tileArray[5, 7].getHasBomb() && !tileArray[5, 7].getIsClicked())
            {
                // Hidden mine at (5,7), the end of row 5.
                Row5_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[5, 7].getHasBomb())
            {
                // (5,7) looks at (4,6), (4,7), (5,6), (6,6) and (6,7).
                int temp = checkSurroundingTiles(5, 7);
                // Traced: a return of 3 fails three tests and sets "number 3 icon". A return of 1
                // sets "number 1 icon".
                if (temp == 0)
                    Row5_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row5_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row5_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row5_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row5_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row5_Column7.Content = FindResource("number 5 icon");
            }
            // Left-edge tile (6,0): at most five neighbours.
            if (tileArray[6, 0].getHasBomb() && !tileArray[6, 0].getIsClicked())
            {
                // Start of row 6, at the left edge.
                Row6_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 0].getHasBomb())
            {
                // (6,0) looks at (5,0), (5,1), (6,1), (7,0) and (7,1). Row 7 is the bottom row but
                // still on the board.
                int temp = checkSurroundingTiles(6, 0);
                // A return of 4 shows "number 4 icon". A return of 0 shows the blank "clickedTile"
                // image.
                if (temp == 0)
                    Row6_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column0.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column0.Content = FindResource("number 5 icon");
            }
            // Interior tile (6,1): up to eight neighbours.
            if (tileArray[6, 1].getHasBomb() && !tileArray[6, 1].getIsClicked())
            {
                // Hidden mine at (6,1).
                Row6_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 1].getHasBomb())
            {
                // (6,1) checks rows 5–7 and columns 0–2, reaching down to the bottom row.
                int temp = checkSurroundingTiles(6, 1);
                // A return of 8 runs through every comparison to "number 8 icon". A return of 2
                // stops at the third test.
                if (temp == 0)
                    Row6_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column1.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column1.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column1.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column1.Content = FindResource("number 8 icon");
            }
            // Interior tile (6,2): up to eight neighbours.
            if (tileArray[6, 2].getHasBomb() && !tileArray[6, 2].getIsClicked())
            {
                // Hidden mine at (6,2).
                Row6_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 2].getHasBomb())
            {
                // (6,2) checks rows 5–7 and columns 1–3.
                int temp = checkSurroundingTiles(6, 2);
                // Traced: a return of 5 fails the tests for 0 to 4 and sets "number 5 icon".
                if (temp == 0)
                    Row6_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column2.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column2.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column2.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column2.Content = FindResource("number 8 icon");
            }
            // Interior tile (6,3): up to eight neighbours.
            if (tileArray[6, 3].getHasBomb() && !tileArray[6, 3].getIsClicked())
            {
                // Hidden mine at (6,3).
                Row6_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 3].getHasBomb())
            {
                // (6,3) checks rows 5–7 and columns 2–4.
                int temp = checkSurroundingTiles(6, 3);
                // A return of 3 sets "number 3 icon". A return of 7 sets "number 7 icon" after
                // seven failed tests.
                if (temp == 0)
                    Row6_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column3.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column3.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column3.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column3.Content = FindResource("number 8 icon");
            }
            // Interior tile (6,4): up to eight neighbours.
            if (tileArray[6, 4].getHasBomb() && !tileArray[6, 4].getIsClicked())
            {
                // Hidden mine at (6,4).
                Row6_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 4].getHasBomb())
            {
                // (6,4) checks rows 5–7 and columns 3–5, eight cells.
                int temp = checkSurroundingTiles(6, 4);
                // A return of 1 stops at the second test with "number 1 icon". A return of 6 stops
                // at the seventh with "number 6 icon".
                if (temp == 0)
                    Row6_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column4.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column4.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column4.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column4.Content = FindResource("number 8 icon");
            }
            // Interior tile (6,5): up to eight neighbours.
            if (tileArray[6, 5].getHasBomb() && !tileArray[6, 5].getIsClicked())
            {
                // Hidden mine at (6,5).
                Row6_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 5].getHasBomb())
            {
                // (6,5) checks rows 5–7 and columns 4–6.
                int temp = checkSurroundingTiles(6, 5);
                // Traced: a return of 4 fails four tests and assigns "number 4 icon" to
                // Row6_Column5.
                if (temp == 0)
                    Row6_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column5.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column5.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column5.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column5.Content = FindResource("number 8 icon");
            }
            // Interior tile (6,6) is the last interior tile; its neighbours span rows 5–7 and
            // columns 5–7.
            if (tileArray[6, 6].getHasBomb() && !tileArray[6, 6].getIsClicked())
            {
                // Hidden mine at (6,6). A clicked bomb here is left unchanged, as on every other
                // tile.
                Row6_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 6].getHasBomb())
            {
                // Last full-ring count on the board. Every later tile sits on the bottom row and
                // has fewer cells around it.
                int temp = checkSurroundingTiles(6, 6);
                // A return of 8 would need all of rows 5–7 and columns 5–7 to count, and it
                // reaches "number 8 icon" at the ninth test.
                if (temp == 0)
                    Row6_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column6.Content = FindResource("number 5 icon");
                else if (temp == 6)
                    Row6_Column6.Content = FindResource("number 6 icon");
                else if (temp == 7)
                    Row6_Column6.Content = FindResource("number 7 icon");
                else if (temp == 8)
                    Row6_Column6.Content = FindResource("number 8 icon");
            }
            // Right-edge tile (6,7): at most five neighbours.
            if (tileArray[6, 7].getHasBomb() && !tileArray[6, 7].getIsClicked())
            {
                // Hidden mine at (6,7), the end of row 6.
                Row6_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[6, 7].getHasBomb())
            {
                // (6,7) looks at (5,6), (5,7), (6,6), (7,6) and (7,7).
                int temp = checkSurroundingTiles(6, 7);
                // A return of 5 reaches the last test and shows "number 5 icon". A return of 2
                // shows "number 2 icon".
                if (temp == 0)
                    Row6_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row6_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row6_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row6_Column7.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row6_Column7.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row6_Column7.Content = FindResource("number 5 icon");
            }
            // Bottom-left corner (7,0) touches only (6,0), (6,1) and (7,1), so its count is at
            // most 3.
            if (tileArray[7, 0].getHasBomb() && !tileArray[7, 0].getIsClicked())
            {
                // Start of the bottom row. The mine image for (7,0) follows the same two-flag test
                // as every other tile.
                Row7_Column0.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 0].getHasBomb())
            {
                // The three cells around (7,0) are listed in the comment above.
                int temp = checkSurroundingTiles(7, 0);
                // Traced: a return of 3 fails three tests and sets "number 3 icon". A return of 0
                // sets "clickedTile".
                if (temp == 0)
                    Row7_Column0.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column0.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column0.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column0.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column0.Content = FindResource("number 4 icon");
            }
            // Bottom-edge tile (7,1) has neighbours in rows 6–7 and columns 0–2 (2×3−1 = 5), so
            // the ladder ends at 5.
            if (tileArray[7, 1].getHasBomb() && !tileArray[7, 1].getIsClicked())
            {
                // Hidden mine at (7,1).
                Row7_Column1.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 1].getHasBomb())
            {
                // (7,1) looks at (6,0), (6,1), (6,2), (7,0) and (7,2), because row 8 lies off the
                // board.
                int temp = checkSurroundingTiles(7, 1);
                // A return of 1 sets "number 1 icon". A return of 5 reaches the final test and
                // sets "number 5 icon".
                if (temp == 0)
                    Row7_Column1.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column1.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column1.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column1.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column1.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column1.Content = FindResource("number 5 icon");
            }
            // Bottom-edge tile (7,2): at most five neighbours.
            if (tileArray[7, 2].getHasBomb() && !tileArray[7, 2].getIsClicked())
            {
                // Hidden mine at (7,2).
                Row7_Column2.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 2].getHasBomb())
            {
                // (7,2) checks rows 6–7 and columns 1–3, five cells besides itself.
                int temp = checkSurroundingTiles(7, 2);
                // A return of 4 fails four tests and shows "number 4 icon". A return of 2 shows
                // "number 2 icon".
                if (temp == 0)
                    Row7_Column2.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column2.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column2.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column2.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column2.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column2.Content = FindResource("number 5 icon");
            }
            // Bottom-edge tile (7,3): at most five neighbours.
            if (tileArray[7, 3].getHasBomb() && !tileArray[7, 3].getIsClicked())
            {
                // Hidden mine at (7,3).
                Row7_Column3.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 3].getHasBomb())
            {
                // (7,3) looks at (6,2), (6,3), (6,4), (7,2) and (7,4).
                int temp = checkSurroundingTiles(7, 3);
                // Traced: a return of 3 stops at the fourth test with "number 3 icon".
                if (temp == 0)
                    Row7_Column3.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column3.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column3.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column3.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column3.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column3.Content = FindResource("number 5 icon");
            }
            // Bottom-edge tile (7,4): at most five neighbours.
            if (tileArray[7, 4].getHasBomb() && !tileArray[7, 4].getIsClicked())
            {
                // Hidden mine at (7,4).
                Row7_Column4.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 4].getHasBomb())
            {
                // (7,4) checks rows 6–7 and columns 3–5.
                int temp = checkSurroundingTiles(7, 4);
                // A return of 0 sets the blank "clickedTile". A return of 5 runs through all six
                // tests to "number 5 icon".
                if (temp == 0)
                    Row7_Column4.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column4.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column4.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column4.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column4.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column4.Content = FindResource("number 5 icon");
            }
            // Bottom-edge tile (7,5): at most five neighbours.
            if (tileArray[7, 5].getHasBomb() && !tileArray[7, 5].getIsClicked())
            {
                // Hidden mine at (7,5).
                Row7_Column5.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 5].getHasBomb())
            {
                // (7,5) looks at (6,4), (6,5), (6,6), (7,4) and (7,6).
                int temp = checkSurroundingTiles(7, 5);
                // A return of 2 fails two tests and sets "number 2 icon". A return of 4 sets
                // "number 4 icon".
                if (temp == 0)
                    Row7_Column5.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column5.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column5.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column5.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column5.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column5.Content = FindResource("number 5 icon");
            }
            // Bottom-edge tile (7,6): at most five neighbours.
            if (tileArray[7, 6].getHasBomb() && !tileArray[7, 6].getIsClicked())
            {
                // Hidden mine at (7,6).
                Row7_Column6.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 6].getHasBomb())
            {
                // (7,6) checks rows 6–7 and columns 5–7, five cells besides itself.
                int temp = checkSurroundingTiles(7, 6);
                // Traced: a return of 1 sets "number 1 icon". A return of 5 sets "number 5 icon"
                // at the last test.
                if (temp == 0)
                    Row7_Column6.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column6.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column6.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column6.Content = FindResource("number 3 icon");
                else if (temp == 4)
                    Row7_Column6.Content = FindResource("number 4 icon");
                else if (temp == 5)
                    Row7_Column6.Content = FindResource("number 5 icon");
            }
            // Bottom-right corner (7,7) touches only (6,6), (6,7) and (7,6), so the ladder ends at
            // 3.
            if (tileArray[7, 7].getHasBomb() && !tileArray[7, 7].getIsClicked())
            {
                // Hidden mine at (7,7), the last button painted before the flagging loop runs.
                Row7_Column7.Content = FindResource("unclickedBomb");
            }
            else if (!tileArray[7, 7].getHasBomb())
            {
                // The last checkSurroundingTiles call in this method. The three cells it covers
                // are named in the comment above.
                int temp = checkSurroundingTiles(7, 7);
                // A return of 3 fails three tests and sets "number 3 icon". A return of 0 sets
                // "clickedTile".
                if (temp == 0)
                    Row7_Column7.Content = FindResource("clickedTile");
                else if (temp == 1)
                    Row7_Column7.Content = FindResource("number 1 icon");
                else if (temp == 2)
                    Row7_Column7.Content = FindResource("number 2 icon");
                else if (temp == 3)
                    Row7_Column7.Content = FindResource("number 3 icon");                
            }
            // The round is over: every tile now counts as open, so the Checked handlers take no
            // more presses until ResetGame clears the marks.
            for (int row = 0; row < 8; row++)
            {
                // The inner loop walks columns 0–7 of the current row, so all 64 entries receive
                // the flag, including mines the player already clicked and tiles opened earlier in
                // play.
                for (int column = 0; column < 8; column++)
                {
                    // This runs only after painting because the mine test above reads
                    // getIsClicked. Setting the flag first would make every mine fail that test,
                    // so no button would show "unclickedBomb". Once the flags are set, a later
                    // call in the same round leaves mine buttons as they are and repaints only
                    // safe tiles.
                    tileArray[row, column].setIsClicked(true);
                }
            }
        }

        #endregion
    }
}
