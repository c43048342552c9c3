/*
 * Opens squares of an 8 by 8 minesweeper board in row index 2, with one handler each for columns 1
 * to 7, and keeps a shared count of opened safe squares. Each handler first reads the tile's mine
 * flag in tileArray. On a mine it shows the clickedBomb image, zeroes numSuccesfullClicks and
 * shows the dead face. On a safe square it asks checkSurroundingTiles for the mine count, shows
 * the matching image, marks the tile clicked and adds one to the counter. A zero count also opens
 * the unclicked squares around it through NeighbourContent, which spreads through connected blank
 * squares. After a safe open, a counter of exactly 54 calls Win.
 */
using System.Windows.Controls.Primitives;

namespace cyreLor
{
  public partial class MainWindow
  {

    // Picks what an opened neighbour shows: blank when it touches no mines, else its mine count.
    // A blank neighbour is marked clicked and opens its own unopened neighbours in turn, each
    // marked and counted once, so the opening spreads over the whole blank area and stops at the
    // numbered tiles around it. The caller counts the neighbour itself.
    private object NeighbourContent(int row, int column)
    {
      // The mine count around [row, column] decides the path. Only a zero starts the spread. Any
      // other value skips straight to the number image returned at the end.
      int count = checkSurroundingTiles(row, column);
      if (count == 0)
      {
        // Marked before the loop for two reasons. The 3 by 3 scan also visits [row, column]
        // itself, and this flag makes it skip that cell. A blank neighbour opened further down
        // also scans back over this square and must find it open, or two blank squares would keep
        // calling each other without end.
        tileArray[row, column].setIsClicked(true);
        // Scans rows row - 1 to row + 1 and columns column - 1 to column + 1. For [0, 0], the
        // bounds test drops the five cells with an index of -1. That leaves four cells, and [0, 0]
        // itself is skipped because it is already clicked.
        for (int r = row - 1; r <= row + 1; r++)
        {
          // The inner loop makes nine cells per blank square, including the square itself. All the
          // filtering is done by the single test below.
          for (int c = column - 1; c <= column + 1; c++)
          {
            // The board holds the buttons row by row, so tile [r, c] is child r * 8 + c.
            if (r >= 0 && r < 8 && c >= 0 && c < 8 && !tileArray[r, c].getIsClicked())
            {
              ((ToggleButton)board.Children[r * 8 + c]).Content = NeighbourContent(r, c);
              // Marking right after the call, before the loop moves on, stops a numbered neighbour
              // from being opened and counted again by a later blank square in the same spread.
              // For a blank neighbour, the recursive call has already set this flag.
              tileArray[r, c].setIsClicked(true);
              // Each square the spread opens adds one here. The shared counter therefore grows by
              // the whole blank area plus its numbered border, not only by the squares the calling
              // handler visits itself.
              numSuccesfullClicks++;
            }
          }
        }
      }
      // The resource key is built from the count: 3 gives "number 3 icon" and 0 gives
      // "clickedTile". FindResource throws when no resource has that key. A count outside the keys
      // defined for the window therefore fails here instead of showing an image.
      return FindResource(count == 0 ? "clickedTile" : "number " + count + " icon");
    }

    //3RD ROW
    private void Row2_Column1_EventListener()
    {
      // A mine ends the game at this square. The return skips every step below, so the mine square
      // is never marked clicked and checkSurroundingTiles is never called for it.
      if (tileArray[2, 1].getHasBomb())
      {
        Row2_Column1.Content = FindResource("clickedBomb");
        // Resets the shared counter that every handler compares with 54. Safe squares opened
        // before this click no longer count toward that test.
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 1].getHasBomb())
      {
        // The mine count for the eight squares around [2, 1]. The branches below handle 0 to 8.
        // Any other value matches none of them, so the square keeps its image and is neither
        // marked nor counted.
        int labelVal = checkSurroundingTiles(2, 1);
        if (labelVal == 0)
        {
          Row2_Column1.Content = FindResource("clickedTile");
          // Set before the neighbours are opened. If a neighbour turns out blank, its spread scans
          // back over [2, 1] and must skip it rather than open and count it a second time.
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;

          // The ring of [2, 1] is rows 1 to 3 and columns 0 to 2, visited row by row, left to
          // right. Each guard skips a square that is already clicked, whether from an earlier
          // click or from a blank neighbour's spread earlier in this same list.
          if (!tileArray[1, 0].getIsClicked())
          {
            // NeighbourContent returns the image for [1, 0]. If that square is blank, it has
            // already opened and counted its own blank area before this assignment runs.
            Row1_Column0.Content = NeighbourContent(1, 0);
            // Repeats the flag that NeighbourContent sets for a blank square. For a numbered
            // square, this is the only place it gets marked.
            tileArray[1, 0].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 1].getIsClicked())
          {
            Row1_Column1.Content = NeighbourContent(1, 1);
            tileArray[1, 1].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 2].getIsClicked())
          {
            Row1_Column2.Content = NeighbourContent(1, 2);
            tileArray[1, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 0].getIsClicked())
          {
            Row2_Column0.Content = NeighbourContent(2, 0);
            tileArray[2, 0].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 2].getIsClicked())
          {
            Row2_Column2.Content = NeighbourContent(2, 2);
            tileArray[2, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 0].getIsClicked())
          {
            Row3_Column0.Content = NeighbourContent(3, 0);
            tileArray[3, 0].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 1].getIsClicked())
          {
            Row3_Column1.Content = NeighbourContent(3, 1);
            tileArray[3, 1].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 2].getIsClicked())
          {
            Row3_Column2.Content = NeighbourContent(3, 2);
            tileArray[3, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          // Tested once, after the whole ring. Starting from 45, a blank [2, 1] whose eight
          // unclicked neighbours all carry numbers adds 1 + 8 = 9, giving 54, and Win runs. Any
          // blank neighbour would add its area on top.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }

        }
        else if (labelVal == 1)
        {
          // A count of 1 to 8 opens only this square and opens no neighbours. It shows the
          // matching number image and adds one, so a counter at 53 reaches 54 here and Win runs.
          Row2_Column1.Content = FindResource("number 1 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          // Each numbered branch differs from the others only in the resource key it looks up.
          Row2_Column1.Content = FindResource("number 2 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column1.Content = FindResource("number 3 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column1.Content = FindResource("number 4 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column1.Content = FindResource("number 5 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column1.Content = FindResource("number 6 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column1.Content = FindResource("number 7 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          // The last branch of the chain. There is no final else, so the counter is left alone for
          // any value the chain does not list.
          Row2_Column1.Content = FindResource("number 8 icon");
          tileArray[2, 1].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    /// <summary>
    /// Same steps as the handler for [2, 1], applied to tileArray[2, 2]. A blank result opens rows
    /// 1 to 3 in columns 1 to 3 around it, eight squares, and a blank one among them opens its own.
    /// </summary>
    private void Row2_Column2_EventListener()
    {
      // Same mine path as the other handlers. Returning here means no count is computed for the
      // mine square and no neighbour is touched.
      if (tileArray[2, 2].getHasBomb())
      {
        Row2_Column2.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 2].getHasBomb())
      {
        int labelVal = checkSurroundingTiles(2, 2);
        if (labelVal == 0)
        {
          Row2_Column2.Content = FindResource("clickedTile");
          // Flagged before the ring so that the recursive spread from a blank [1, 1] or any other
          // blank neighbour finds [2, 2] already open and skips it.
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;

          // If [1, 1] is blank, its spread may already open [1, 2], [2, 1] and other squares later
          // in this list. Their guards then skip them, so each square adds to the counter only
          // once.
          if (!tileArray[1, 1].getIsClicked())
          {
            Row1_Column1.Content = NeighbourContent(1, 1);
            tileArray[1, 1].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 2].getIsClicked())
          {
            Row1_Column2.Content = NeighbourContent(1, 2);
            tileArray[1, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 3].getIsClicked())
          {
            Row1_Column3.Content = NeighbourContent(1, 3);
            tileArray[1, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 1].getIsClicked())
          {
            // When [2, 1] is opened here, Row2_Column1_EventListener does not run. Its own ring
            // opens only if NeighbourContent finds it blank and spreads from it.
            Row2_Column1.Content = NeighbourContent(2, 1);
            tileArray[2, 1].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 3].getIsClicked())
          {
            Row2_Column3.Content = NeighbourContent(2, 3);
            tileArray[2, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 1].getIsClicked())
          {
            Row3_Column1.Content = NeighbourContent(3, 1);
            tileArray[3, 1].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 2].getIsClicked())
          {
            Row3_Column2.Content = NeighbourContent(3, 2);
            tileArray[3, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 3].getIsClicked())
          {
            Row3_Column3.Content = NeighbourContent(3, 3);
            tileArray[3, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // Checked once after the opening. At 46 safe squares, a blank square with all eight
          // neighbours unopened adds 1 + 8 = 9, while one with three of them already clicked adds
          // 1 + 5 = 6 and reaches 52 when no neighbour is blank.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }

        }
        else if (labelVal == 1)
        {
          // A numbered square leaves the ring closed. Only [2, 2] itself is shown and counted
          // before the win test.
          Row2_Column2.Content = FindResource("number 1 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column2.Content = FindResource("number 2 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column2.Content = FindResource("number 3 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column2.Content = FindResource("number 4 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column2.Content = FindResource("number 5 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column2.Content = FindResource("number 6 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column2.Content = FindResource("number 7 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          Row2_Column2.Content = FindResource("number 8 icon");
          tileArray[2, 2].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    private void Row2_Column3_EventListener()
    {
      // A mine at [2, 3] is handled the same way as in the other handlers, and the neighbours are
      // never checked.
      if (tileArray[2, 3].getHasBomb())
      {
        Row2_Column3.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 3].getHasBomb())
      {
        // The count for [2, 3], whose ring is rows 1 to 3 and columns 2 to 4.
        int labelVal = checkSurroundingTiles(2, 3);
        if (labelVal == 0)
        {
          Row2_Column3.Content = FindResource("clickedTile");
          // Flagged before the ring, as in the other handlers, so that the spread from any blank
          // neighbour cannot reopen [2, 3].
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;

          if (!tileArray[1, 2].getIsClicked())
          {
            Row1_Column2.Content = NeighbourContent(1, 2);
            tileArray[1, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 3].getIsClicked())
          {
            Row1_Column3.Content = NeighbourContent(1, 3);
            tileArray[1, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 4].getIsClicked())
          {
            Row1_Column4.Content = NeighbourContent(1, 4);
            tileArray[1, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          // [2, 2] and [2, 4] are the neighbours in the same row. Opening either of them here,
          // when it is blank, runs the spread from NeighbourContent rather than that square's own
          // handler.
          if (!tileArray[2, 2].getIsClicked())
          {
            Row2_Column2.Content = NeighbourContent(2, 2);
            tileArray[2, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 4].getIsClicked())
          {
            Row2_Column4.Content = NeighbourContent(2, 4);
            tileArray[2, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 2].getIsClicked())
          {
            Row3_Column2.Content = NeighbourContent(3, 2);
            tileArray[3, 2].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 3].getIsClicked())
          {
            Row3_Column3.Content = NeighbourContent(3, 3);
            tileArray[3, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 4].getIsClicked())
          {
            Row3_Column4.Content = NeighbourContent(3, 4);
            tileArray[3, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // At 40, a blank [2, 3] with eight unclicked numbered neighbours adds 9 and ends at 49,
          // so Win does not run. Reaching 54 from 40 would need a blank neighbour whose area adds
          // exactly five more.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 1)
        {
          // Count 1: the square shows "number 1 icon" and is counted. The win test then runs just
          // as in the blank branch.
          Row2_Column3.Content = FindResource("number 1 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column3.Content = FindResource("number 2 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column3.Content = FindResource("number 3 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column3.Content = FindResource("number 4 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column3.Content = FindResource("number 5 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column3.Content = FindResource("number 6 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column3.Content = FindResource("number 7 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          Row2_Column3.Content = FindResource("number 8 icon");
          tileArray[2, 3].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    private void Row2_Column4_EventListener()
    {
      // The mine check comes first, so a mine square never reaches checkSurroundingTiles or the
      // counter.
      if (tileArray[2, 4].getHasBomb())
      {
        Row2_Column4.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 4].getHasBomb())
      {
        // The count for [2, 4]. Zero opens the ring of rows 1 to 3 and columns 3 to 5. Any listed
        // number opens only this square.
        int labelVal = checkSurroundingTiles(2, 4);
        if (labelVal == 0)
        {
          Row2_Column4.Content = FindResource("clickedTile");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;

          // Each ring square is passed to NeighbourContent with the same coordinates as the named
          // button that receives the image. The tileArray flag and the shown image therefore refer
          // to the same square.
          if (!tileArray[1, 3].getIsClicked())
          {
            Row1_Column3.Content = NeighbourContent(1, 3);
            tileArray[1, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 4].getIsClicked())
          {
            Row1_Column4.Content = NeighbourContent(1, 4);
            tileArray[1, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 5].getIsClicked())
          {
            Row1_Column5.Content = NeighbourContent(1, 5);
            tileArray[1, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 3].getIsClicked())
          {
            // [2, 3] may already have been opened by its own handler or by a spread. In either
            // case this guard skips it and the counter stays as it is.
            Row2_Column3.Content = NeighbourContent(2, 3);
            tileArray[2, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 5].getIsClicked())
          {
            Row2_Column5.Content = NeighbourContent(2, 5);
            tileArray[2, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 3].getIsClicked())
          {
            Row3_Column3.Content = NeighbourContent(3, 3);
            tileArray[3, 3].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 4].getIsClicked())
          {
            Row3_Column4.Content = NeighbourContent(3, 4);
            tileArray[3, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 5].getIsClicked())
          {
            Row3_Column5.Content = NeighbourContent(3, 5);
            tileArray[3, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // A single check after the ring. The counter only ever grows within this branch, so the
          // value tested is the total after the whole spread.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 1)
        {
          // Numbered branch for [2, 4]. It opens only this square and adds one before the same win
          // test.
          Row2_Column4.Content = FindResource("number 1 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column4.Content = FindResource("number 2 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column4.Content = FindResource("number 3 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column4.Content = FindResource("number 4 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column4.Content = FindResource("number 5 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column4.Content = FindResource("number 6 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column4.Content = FindResource("number 7 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          Row2_Column4.Content = FindResource("number 8 icon");
          tileArray[2, 4].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    /// <summary>
    /// Handler for [2, 5]. It follows the same steps as [2, 4], with the ring moved one column to
    /// the right.
    /// </summary>
    private void Row2_Column5_EventListener()
    {
      if (tileArray[2, 5].getHasBomb())
      {
        Row2_Column5.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 5].getHasBomb())
      {
        // The count for [2, 5], whose ring is rows 1 to 3 and columns 4 to 6.
        int labelVal = checkSurroundingTiles(2, 5);
        if (labelVal == 0)
        {
          Row2_Column5.Content = FindResource("clickedTile");
          // Flagged before any neighbour is opened. A blank [2, 4] or [2, 6] spreading back over
          // this square then skips it.
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;

          // The spread from a blank [1, 4] can reach squares outside this ring, such as [0, 3].
          // Those squares are shown through board.Children inside NeighbourContent instead of
          // through a named button here.
          if (!tileArray[1, 4].getIsClicked())
          {
            Row1_Column4.Content = NeighbourContent(1, 4);
            tileArray[1, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 5].getIsClicked())
          {
            Row1_Column5.Content = NeighbourContent(1, 5);
            tileArray[1, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 6].getIsClicked())
          {
            Row1_Column6.Content = NeighbourContent(1, 6);
            tileArray[1, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 4].getIsClicked())
          {
            Row2_Column4.Content = NeighbourContent(2, 4);
            tileArray[2, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 6].getIsClicked())
          {
            Row2_Column6.Content = NeighbourContent(2, 6);
            tileArray[2, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 4].getIsClicked())
          {
            Row3_Column4.Content = NeighbourContent(3, 4);
            tileArray[3, 4].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 5].getIsClicked())
          {
            Row3_Column5.Content = NeighbourContent(3, 5);
            tileArray[3, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 6].getIsClicked())
          {
            Row3_Column6.Content = NeighbourContent(3, 6);
            tileArray[3, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // The win test runs only after all eight guards have run, never partway through the
          // ring.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 1)
        {
          // A count of 1 shows its image, marks the square and counts it. The neighbours stay
          // closed.
          Row2_Column5.Content = FindResource("number 1 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column5.Content = FindResource("number 2 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column5.Content = FindResource("number 3 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column5.Content = FindResource("number 4 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column5.Content = FindResource("number 5 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column5.Content = FindResource("number 6 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column5.Content = FindResource("number 7 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          Row2_Column5.Content = FindResource("number 8 icon");
          tileArray[2, 5].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    /// <summary>
    /// Handler for [2, 6]. Its ring reaches column 7, the last column, so every ring square is
    /// still on the board.
    /// </summary>
    private void Row2_Column6_EventListener()
    {
      if (tileArray[2, 6].getHasBomb())
      {
        Row2_Column6.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 6].getHasBomb())
      {
        // The count for [2, 6], whose ring is rows 1 to 3 and columns 5 to 7.
        int labelVal = checkSurroundingTiles(2, 6);
        if (labelVal == 0)
        {
          Row2_Column6.Content = FindResource("clickedTile");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;

          if (!tileArray[1, 5].getIsClicked())
          {
            Row1_Column5.Content = NeighbourContent(1, 5);
            tileArray[1, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 6].getIsClicked())
          {
            Row1_Column6.Content = NeighbourContent(1, 6);
            tileArray[1, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          // Column 7 is the board's last column. [2, 6] is therefore the rightmost square in this
          // row with a full ring of eight.
          if (!tileArray[1, 7].getIsClicked())
          {
            Row1_Column7.Content = NeighbourContent(1, 7);
            tileArray[1, 7].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 5].getIsClicked())
          {
            Row2_Column5.Content = NeighbourContent(2, 5);
            tileArray[2, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[2, 7].getIsClicked())
          {
            Row2_Column7.Content = NeighbourContent(2, 7);
            tileArray[2, 7].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 5].getIsClicked())
          {
            Row3_Column5.Content = NeighbourContent(3, 5);
            tileArray[3, 5].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 6].getIsClicked())
          {
            Row3_Column6.Content = NeighbourContent(3, 6);
            tileArray[3, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 7].getIsClicked())
          {
            Row3_Column7.Content = NeighbourContent(3, 7);
            tileArray[3, 7].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // Same single win test after the opening as in the other handlers.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 1)
        {
          // Numbered result: one square is opened and counted, and no spread runs.
          Row2_Column6.Content = FindResource("number 1 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column6.Content = FindResource("number 2 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column6.Content = FindResource("number 3 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column6.Content = FindResource("number 4 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          Row2_Column6.Content = FindResource("number 5 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 6)
        {
          Row2_Column6.Content = FindResource("number 6 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 7)
        {
          Row2_Column6.Content = FindResource("number 7 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 8)
        {
          Row2_Column6.Content = FindResource("number 8 icon");
          tileArray[2, 6].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
      }
    }

    /// <summary>
    /// Handles a click on [2, 7] on the right edge with the same steps as the other handlers. Its
    /// ring has only five squares, rows 1 to 3 in columns 6 and 7, because there is no column 8.
    /// </summary>
    private void Row2_Column7_EventListener()
    {
      if (tileArray[2, 7].getHasBomb())
      {
        Row2_Column7.Content = FindResource("clickedBomb");
        numSuccesfullClicks = 0;
        face.Content = FindResource("deadFaceIcon");
        return;
      }
      else if (!tileArray[2, 7].getHasBomb())
      {
        // The count for [2, 7]. The chain below stops at 5, so any larger value opens nothing and
        // adds nothing.
        int labelVal = checkSurroundingTiles(2, 7);
        if (labelVal == 0)
        {
          Row2_Column7.Content = FindResource("clickedTile");
          // Flagged before the five neighbours, so the spread from a blank [2, 6] or [1, 6] skips
          // this square.
          tileArray[2, 7].setIsClicked(true);
          numSuccesfullClicks++;

          // Only columns 6 and 7 are visited. The cells to the right would fall outside the
          // 8-column board, so no guard for them exists here.
          if (!tileArray[1, 6].getIsClicked())
          {
            Row1_Column6.Content = NeighbourContent(1, 6);
            tileArray[1, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[1, 7].getIsClicked())
          {
            Row1_Column7.Content = NeighbourContent(1, 7);
            tileArray[1, 7].setIsClicked(true);
            numSuccesfullClicks++;
          }
          // [2, 6] is the only same-row neighbour. If it is blank, its spread can reach as far as
          // column 5.
          if (!tileArray[2, 6].getIsClicked())
          {
            Row2_Column6.Content = NeighbourContent(2, 6);
            tileArray[2, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 6].getIsClicked())
          {
            Row3_Column6.Content = NeighbourContent(3, 6);
            tileArray[3, 6].setIsClicked(true);
            numSuccesfullClicks++;
          }
          if (!tileArray[3, 7].getIsClicked())
          {
            Row3_Column7.Content = NeighbourContent(3, 7);
            tileArray[3, 7].setIsClicked(true);
            numSuccesfullClicks++;
          }

          // With five neighbours, this ring adds at most 1 + 5 = 6, plus what a blank neighbour
          // opens in turn. From 48 safe squares, the ring alone reaches 54 only when all five
          // neighbours were still unopened.
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 1)
        {
          // A square in the last column has five neighbours, and the numbered branches stop at 5.
          // Each one shows the image, marks the square and counts it.
          Row2_Column7.Content = FindResource("number 1 icon");
          tileArray[2, 7].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 2)
        {
          Row2_Column7.Content = FindResource("number 2 icon");
          tileArray[2, 7].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 3)
        {
          Row2_Column7.Content = FindResource("number 3 icon");
          tileArray[2, 7].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 4)
        {
          Row2_Column7.Content = FindResource("number 4 icon");
          tileArray[2, 7].setIsClicked(true);
          numSuccesfullClicks++;
          if (numSuccesfullClicks == 54)
          {
            Win();
          }
        }
        else if (labelVal == 5)
        {
          // The last branch. For any value past 5, [2, 7] keeps its image and is not marked, so a
          // later click on it runs this handler again.
          Row2_Column7.Content = FindResource("number 5 icon");
          tileArray[2, 7].setIsClicked(true);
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
