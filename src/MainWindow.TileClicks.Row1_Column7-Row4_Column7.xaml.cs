/*
 * Handles left and right clicks for the grid tiles from row 1, column 7 through row 4, column 7,
 * with per-tile handlers that read and update the matching cell of the shared tileArray by fixed
 * indices. A Checked handler opens its tile once. It marks the cell as clicked, then takes one of
 * two paths. On a bomb it ends the round: it shows the clicked bomb image, switches the face to
 * the dead icon, zeroes numSuccesfullClicks and calls ShowAllTiles. On a safe tile it passes
 * control to that tile's EventListener method. A right-click handler steps the cell through blank,
 * flag and question mark, keeping the button image and the cell's two booleans in step. Each
 * handler hard-codes both the control name and the array indices, so a tile's control and its
 * tileArray cell must name the same row and column.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Media;
using System.Windows.Threading;


namespace cyreLor
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
{ // ------- For Checkbox State 'Checked'---------//
    //
    // Desription: Sets the current check state of the button, checks if incurred by bomb
    //
    private void Row1_Column7_Checked(object sender, RoutedEventArgs e)
    {
        // A tile that is already open, whether pressed before, opened by a neighbour or
        // shown at the end of the round, is not opened or counted again.
        if (tileArray[1, 7].getIsClicked())
        {
            return;
        }
        // The cell is marked before the bomb test and before ShowAllTiles or the listener runs.
        // Any Checked event for this same tile raised during that work therefore stops at the
        // guard above instead of running the handler a second time.
        tileArray[1, 7].setIsClicked(true); 
        // Only the bomb flag of this one cell decides the outcome; no other cell of tileArray is
        // read in this handler.
        if (tileArray[1, 7].getHasBomb())
        {
            // FindResource searches the element's resource chain and throws if no resource named
            // clickedBomb is found, so the key must exist in the window or application resources.
            // This tile's image is set before ShowAllTiles runs.
            Row1_Column7.Content = FindResource("clickedBomb");
            // face is a shared control outside the grid, and every bomb branch here sets the same
            // dead face icon on it, whichever tile was pressed.
            face.Content = FindResource("deadFaceIcon");
            // Zeroing the shared counter on a loss drops any value built up from earlier clicks;
            // for example, after 12 safe tiles the field reads 0 once this line runs, before
            // ShowAllTiles is called.
            numSuccesfullClicks = 0;
            // ShowAllTiles is called last, after the clicked flag, the image and the counter are
            // set, so anything it reads from tileArray already shows this tile as clicked.
            ShowAllTiles();
        }
        else
        {
            // All further work for a safe tile is delegated to the per-tile listener. This handler
            // does nothing after it returns, and numSuccesfullClicks is not touched on this path.
            Row1_Column7_EventListener();
        }
    }

    // For checkbox when right click option is triggered
    private void Row1_Column7_MouseRightClick(object sender, RoutedEventArgs e)
    {
        // The three branches form a cycle, blank to flag to question mark to blank, chosen by the
        // cell's two booleans. With both false, the first branch runs; with the flag set, the
        // second; with only the mark set, the third. Each branch leaves at most one of them true,
        // so these handlers never put both on a cell.
        if (!tileArray[1, 7].getHasFlag() && !tileArray[1, 7].getHasQuestionMark())
        {
            // The image and the flag are set together so the button shows what the cell holds,
            // since the next right-click picks its branch from the cell, not from the picture.
            Row1_Column7.Content = FindResource("flagIcon");
            // Trace: a fresh tile with flag false and mark false takes this branch and ends with
            // flag true, so the next right-click enters the second branch.
            tileArray[1, 7].setHasFlag(true);
        }
        else if (tileArray[1, 7].getHasFlag())
        {
            Row1_Column7.Content = FindResource("questionMark");
            // Clearing the flag while setting the mark leaves the cell in the question-mark state
            // alone, so the following right-click fails the first two tests and reaches the reset
            // branch.
            tileArray[1, 7].setHasFlag(false);
            tileArray[1, 7].setHasQuestionMark(true);

        }
        else if (tileArray[1, 7].getHasQuestionMark())
        {
            // The blankTile resource restores the unmarked look, and both booleans are cleared so
            // the next right-click matches the first branch again and starts the cycle over.
            Row1_Column7.Content = FindResource("blankTile");
            tileArray[1, 7].setHasFlag(false);
            tileArray[1, 7].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens the tile in row 2, column 0, the first cell of its row. The control name Row2_Column0
    /// and the indices [2, 0] must match, or a click would test and mark a different cell from the
    /// one shown.
    /// </summary>
    private void Row2_Column0_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 0].getIsClicked())
        {
            return;
        }
        // As in the other Checked handlers, clicked is set before the bomb test, so a Checked
        // event raised again for this tile returns early.
        tileArray[2, 0].setIsClicked(true); 
        if (tileArray[2, 0].getHasBomb())
        {
            Row2_Column0.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column0_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for tile [2, 0]. Starting blank, three right-clicks give a flag, then a
    /// question mark, then blank, leaving both booleans false as at the start.
    /// </summary>
    private void Row2_Column0_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 0].getHasFlag() && !tileArray[2, 0].getHasQuestionMark())
        {
            Row2_Column0.Content = FindResource("flagIcon");
            tileArray[2, 0].setHasFlag(true);
        }
        else if (tileArray[2, 0].getHasFlag())
        {
            Row2_Column0.Content = FindResource("questionMark");
            tileArray[2, 0].setHasFlag(false);
            tileArray[2, 0].setHasQuestionMark(true);

        }
        else if (tileArray[2, 0].getHasQuestionMark())
        {
            Row2_Column0.Content = FindResource("blankTile");
            tileArray[2, 0].setHasFlag(false);
            tileArray[2, 0].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 1]. A second Checked event for it returns at the guard, so the bomb branch
    /// and the listener each run at most once while isClicked stays true.
    /// </summary>
    private void Row2_Column1_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 1].getIsClicked())
        {
            return;
        }
        tileArray[2, 1].setIsClicked(true); 
        if (tileArray[2, 1].getHasBomb())
        {
            Row2_Column1.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            // ShowAllTiles follows the image changes, so the face and this tile already show the
            // loss when it runs.
            ShowAllTiles();
        }
        else
        {
            Row2_Column1_EventListener();
        }
    }

    /// <summary>
    /// Cycles the marker on tile [2, 1]. The branch is picked from the cell's booleans, not from
    /// the button's current Content.
    /// </summary>
    private void Row2_Column1_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 1].getHasFlag() && !tileArray[2, 1].getHasQuestionMark())
        {
            Row2_Column1.Content = FindResource("flagIcon");
            tileArray[2, 1].setHasFlag(true);
        }
        else if (tileArray[2, 1].getHasFlag())
        {
            Row2_Column1.Content = FindResource("questionMark");
            tileArray[2, 1].setHasFlag(false);
            tileArray[2, 1].setHasQuestionMark(true);

        }
        else if (tileArray[2, 1].getHasQuestionMark())
        {
            Row2_Column1.Content = FindResource("blankTile");
            tileArray[2, 1].setHasFlag(false);
            tileArray[2, 1].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 2]. On a bomb, the round-end steps run in a fixed order: tile image, face,
    /// counter reset, then ShowAllTiles.
    /// </summary>
    private void Row2_Column2_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 2].getIsClicked())
        {
            return;
        }
        tileArray[2, 2].setIsClicked(true); 
        if (tileArray[2, 2].getHasBomb())
        {
            Row2_Column2.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            // The listener called here is the one named for row 2, column 2, matching the indices
            // used above.
            Row2_Column2_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 2]. If a cell ever held both the flag and the mark, the second branch
    /// would run and clear the flag, leaving only the question mark.
    /// </summary>
    private void Row2_Column2_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 2].getHasFlag() && !tileArray[2, 2].getHasQuestionMark())
        {
            Row2_Column2.Content = FindResource("flagIcon");
            tileArray[2, 2].setHasFlag(true);
        }
        else if (tileArray[2, 2].getHasFlag())
        {
            Row2_Column2.Content = FindResource("questionMark");
            tileArray[2, 2].setHasFlag(false);
            tileArray[2, 2].setHasQuestionMark(true);

        }
        else if (tileArray[2, 2].getHasQuestionMark())
        {
            Row2_Column2.Content = FindResource("blankTile");
            tileArray[2, 2].setHasFlag(false);
            tileArray[2, 2].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 3] with the same guard, mark-first order and bomb test as the other Checked
    /// handlers.
    /// </summary>
    private void Row2_Column3_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 3].getIsClicked())
        {
            return;
        }
        tileArray[2, 3].setIsClicked(true); 
        if (tileArray[2, 3].getHasBomb())
        {
            Row2_Column3.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column3_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 3]. A right-click here changes only this cell and this button, and does
    /// not touch numSuccesfullClicks or face.
    /// </summary>
    private void Row2_Column3_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 3].getHasFlag() && !tileArray[2, 3].getHasQuestionMark())
        {
            Row2_Column3.Content = FindResource("flagIcon");
            tileArray[2, 3].setHasFlag(true);
        }
        else if (tileArray[2, 3].getHasFlag())
        {
            Row2_Column3.Content = FindResource("questionMark");
            tileArray[2, 3].setHasFlag(false);
            tileArray[2, 3].setHasQuestionMark(true);

        }
        else if (tileArray[2, 3].getHasQuestionMark())
        {
            Row2_Column3.Content = FindResource("blankTile");
            tileArray[2, 3].setHasFlag(false);
            tileArray[2, 3].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 4]. Worked case: a first click on a bomb-free cell sets isClicked to true and
    /// calls Row2_Column4_EventListener, and any later Checked event returns at once.
    /// </summary>
    private void Row2_Column4_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 4].getIsClicked())
        {
            return;
        }
        tileArray[2, 4].setIsClicked(true); 
        if (tileArray[2, 4].getHasBomb())
        {
            Row2_Column4.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column4_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 4]. From the question-mark state, one right-click returns the cell to
    /// blank with both booleans false.
    /// </summary>
    private void Row2_Column4_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 4].getHasFlag() && !tileArray[2, 4].getHasQuestionMark())
        {
            Row2_Column4.Content = FindResource("flagIcon");
            tileArray[2, 4].setHasFlag(true);
        }
        else if (tileArray[2, 4].getHasFlag())
        {
            Row2_Column4.Content = FindResource("questionMark");
            tileArray[2, 4].setHasFlag(false);
            tileArray[2, 4].setHasQuestionMark(true);

        }
        else if (tileArray[2, 4].getHasQuestionMark())
        {
            Row2_Column4.Content = FindResource("blankTile");
            tileArray[2, 4].setHasFlag(false);
            tileArray[2, 4].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 5]. The index pair [2, 5] appears in every tileArray access below and must
    /// stay in step with the Row2_Column5 control.
    /// </summary>
    private void Row2_Column5_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 5].getIsClicked())
        {
            return;
        }
        tileArray[2, 5].setIsClicked(true); 
        if (tileArray[2, 5].getHasBomb())
        {
            // Only this tile's Content is set to clickedBomb in this handler.
            Row2_Column5.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column5_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 5]: flag, then question mark, then blank, driven only by the cell's two
    /// booleans.
    /// </summary>
    private void Row2_Column5_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 5].getHasFlag() && !tileArray[2, 5].getHasQuestionMark())
        {
            Row2_Column5.Content = FindResource("flagIcon");
            tileArray[2, 5].setHasFlag(true);
        }
        else if (tileArray[2, 5].getHasFlag())
        {
            Row2_Column5.Content = FindResource("questionMark");
            tileArray[2, 5].setHasFlag(false);
            tileArray[2, 5].setHasQuestionMark(true);

        }
        else if (tileArray[2, 5].getHasQuestionMark())
        {
            Row2_Column5.Content = FindResource("blankTile");
            tileArray[2, 5].setHasFlag(false);
            tileArray[2, 5].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 6]. A bomb here zeroes numSuccesfullClicks regardless of how many tiles were
    /// opened before it.
    /// </summary>
    private void Row2_Column6_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 6].getIsClicked())
        {
            return;
        }
        tileArray[2, 6].setIsClicked(true); 
        if (tileArray[2, 6].getHasBomb())
        {
            Row2_Column6.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column6_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 6]. The flag is cleared in the same step that sets the question mark,
    /// so the next click reaches the reset branch.
    /// </summary>
    private void Row2_Column6_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 6].getHasFlag() && !tileArray[2, 6].getHasQuestionMark())
        {
            Row2_Column6.Content = FindResource("flagIcon");
            tileArray[2, 6].setHasFlag(true);
        }
        else if (tileArray[2, 6].getHasFlag())
        {
            Row2_Column6.Content = FindResource("questionMark");
            tileArray[2, 6].setHasFlag(false);
            tileArray[2, 6].setHasQuestionMark(true);

        }
        else if (tileArray[2, 6].getHasQuestionMark())
        {
            Row2_Column6.Content = FindResource("blankTile");
            tileArray[2, 6].setHasFlag(false);
            tileArray[2, 6].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [2, 7], column 7 of row 2. The body matches the one for [1, 7], with only the
    /// indices and the control name changed.
    /// </summary>
    private void Row2_Column7_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[2, 7].getIsClicked())
        {
            return;
        }
        tileArray[2, 7].setIsClicked(true); 
        if (tileArray[2, 7].getHasBomb())
        {
            Row2_Column7.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row2_Column7_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [2, 7]. Each right-click moves exactly one step, so two clicks from blank
    /// leave a question mark.
    /// </summary>
    private void Row2_Column7_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[2, 7].getHasFlag() && !tileArray[2, 7].getHasQuestionMark())
        {
            Row2_Column7.Content = FindResource("flagIcon");
            tileArray[2, 7].setHasFlag(true);
        }
        else if (tileArray[2, 7].getHasFlag())
        {
            Row2_Column7.Content = FindResource("questionMark");
            tileArray[2, 7].setHasFlag(false);
            tileArray[2, 7].setHasQuestionMark(true);

        }
        else if (tileArray[2, 7].getHasQuestionMark())
        {
            Row2_Column7.Content = FindResource("blankTile");
            tileArray[2, 7].setHasFlag(false);
            tileArray[2, 7].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 0]. The guard reads isClicked first, so an already-open cell leaves the face,
    /// the counter and the images untouched.
    /// </summary>
    private void Row3_Column0_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 0].getIsClicked())
        {
            return;
        }
        tileArray[3, 0].setIsClicked(true); 
        if (tileArray[3, 0].getHasBomb())
        {
            Row3_Column0.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column0_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 0]. The three resource keys flagIcon, questionMark and blankTile must
    /// all resolve, or FindResource throws during the click.
    /// </summary>
    private void Row3_Column0_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 0].getHasFlag() && !tileArray[3, 0].getHasQuestionMark())
        {
            Row3_Column0.Content = FindResource("flagIcon");
            tileArray[3, 0].setHasFlag(true);
        }
        else if (tileArray[3, 0].getHasFlag())
        {
            Row3_Column0.Content = FindResource("questionMark");
            tileArray[3, 0].setHasFlag(false);
            tileArray[3, 0].setHasQuestionMark(true);

        }
        else if (tileArray[3, 0].getHasQuestionMark())
        {
            Row3_Column0.Content = FindResource("blankTile");
            tileArray[3, 0].setHasFlag(false);
            tileArray[3, 0].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 1]. If it is safe, control passes to Row3_Column1_EventListener without any
    /// change to numSuccesfullClicks here.
    /// </summary>
    private void Row3_Column1_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 1].getIsClicked())
        {
            return;
        }
        tileArray[3, 1].setIsClicked(true); 
        if (tileArray[3, 1].getHasBomb())
        {
            Row3_Column1.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column1_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 1]. Three right-clicks bring both the image and the booleans back to
    /// where they started.
    /// </summary>
    private void Row3_Column1_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 1].getHasFlag() && !tileArray[3, 1].getHasQuestionMark())
        {
            Row3_Column1.Content = FindResource("flagIcon");
            tileArray[3, 1].setHasFlag(true);
        }
        else if (tileArray[3, 1].getHasFlag())
        {
            Row3_Column1.Content = FindResource("questionMark");
            tileArray[3, 1].setHasFlag(false);
            tileArray[3, 1].setHasQuestionMark(true);

        }
        else if (tileArray[3, 1].getHasQuestionMark())
        {
            Row3_Column1.Content = FindResource("blankTile");
            tileArray[3, 1].setHasFlag(false);
            tileArray[3, 1].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 2]. The bomb and safe branches are exclusive, so a single click either ends
    /// the round or calls the listener, never both.
    /// </summary>
    private void Row3_Column2_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 2].getIsClicked())
        {
            return;
        }
        tileArray[3, 2].setIsClicked(true); 
        if (tileArray[3, 2].getHasBomb())
        {
            Row3_Column2.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column2_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 2]. The three tests together cover all four combinations of flag and
    /// mark, so every right-click moves the cell to a new state.
    /// </summary>
    private void Row3_Column2_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 2].getHasFlag() && !tileArray[3, 2].getHasQuestionMark())
        {
            Row3_Column2.Content = FindResource("flagIcon");
            tileArray[3, 2].setHasFlag(true);
        }
        else if (tileArray[3, 2].getHasFlag())
        {
            Row3_Column2.Content = FindResource("questionMark");
            tileArray[3, 2].setHasFlag(false);
            tileArray[3, 2].setHasQuestionMark(true);

        }
        else if (tileArray[3, 2].getHasQuestionMark())
        {
            Row3_Column2.Content = FindResource("blankTile");
            tileArray[3, 2].setHasFlag(false);
            tileArray[3, 2].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 3]. Because the cell is marked clicked before the bomb test, even a losing
    /// click leaves isClicked true for it.
    /// </summary>
    private void Row3_Column3_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 3].getIsClicked())
        {
            return;
        }
        tileArray[3, 3].setIsClicked(true); 
        if (tileArray[3, 3].getHasBomb())
        {
            Row3_Column3.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column3_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 3], following the same blank, flag, question-mark order as the other
    /// right-click handlers.
    /// </summary>
    private void Row3_Column3_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 3].getHasFlag() && !tileArray[3, 3].getHasQuestionMark())
        {
            Row3_Column3.Content = FindResource("flagIcon");
            tileArray[3, 3].setHasFlag(true);
        }
        else if (tileArray[3, 3].getHasFlag())
        {
            Row3_Column3.Content = FindResource("questionMark");
            tileArray[3, 3].setHasFlag(false);
            tileArray[3, 3].setHasQuestionMark(true);

        }
        else if (tileArray[3, 3].getHasQuestionMark())
        {
            Row3_Column3.Content = FindResource("blankTile");
            tileArray[3, 3].setHasFlag(false);
            tileArray[3, 3].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 4]. On a bomb, the face and this tile change before ShowAllTiles, so those
    /// two images are already set when it runs.
    /// </summary>
    private void Row3_Column4_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 4].getIsClicked())
        {
            return;
        }
        tileArray[3, 4].setIsClicked(true); 
        if (tileArray[3, 4].getHasBomb())
        {
            Row3_Column4.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column4_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 4]. The booleans written here are the state the next right-click reads
    /// to choose its branch.
    /// </summary>
    private void Row3_Column4_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 4].getHasFlag() && !tileArray[3, 4].getHasQuestionMark())
        {
            Row3_Column4.Content = FindResource("flagIcon");
            tileArray[3, 4].setHasFlag(true);
        }
        else if (tileArray[3, 4].getHasFlag())
        {
            Row3_Column4.Content = FindResource("questionMark");
            tileArray[3, 4].setHasFlag(false);
            tileArray[3, 4].setHasQuestionMark(true);

        }
        else if (tileArray[3, 4].getHasQuestionMark())
        {
            Row3_Column4.Content = FindResource("blankTile");
            tileArray[3, 4].setHasFlag(false);
            tileArray[3, 4].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 5]. Worked case: with getHasBomb true, the cell ends with isClicked true, its
    /// button shows clickedBomb and numSuccesfullClicks reads 0.
    /// </summary>
    private void Row3_Column5_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 5].getIsClicked())
        {
            return;
        }
        tileArray[3, 5].setIsClicked(true); 
        if (tileArray[3, 5].getHasBomb())
        {
            Row3_Column5.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column5_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 5]. From the flag state, one right-click shows questionMark and sets
    /// the mark while clearing the flag.
    /// </summary>
    private void Row3_Column5_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 5].getHasFlag() && !tileArray[3, 5].getHasQuestionMark())
        {
            Row3_Column5.Content = FindResource("flagIcon");
            tileArray[3, 5].setHasFlag(true);
        }
        else if (tileArray[3, 5].getHasFlag())
        {
            Row3_Column5.Content = FindResource("questionMark");
            tileArray[3, 5].setHasFlag(false);
            tileArray[3, 5].setHasQuestionMark(true);

        }
        else if (tileArray[3, 5].getHasQuestionMark())
        {
            Row3_Column5.Content = FindResource("blankTile");
            tileArray[3, 5].setHasFlag(false);
            tileArray[3, 5].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 6]. The listener is reached only when the cell holds no bomb and had not been
    /// clicked before.
    /// </summary>
    private void Row3_Column6_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 6].getIsClicked())
        {
            return;
        }
        tileArray[3, 6].setIsClicked(true); 
        if (tileArray[3, 6].getHasBomb())
        {
            Row3_Column6.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column6_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 6]. Content and the booleans change in the same branch, so the image
    /// and the cell agree after each click.
    /// </summary>
    private void Row3_Column6_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 6].getHasFlag() && !tileArray[3, 6].getHasQuestionMark())
        {
            Row3_Column6.Content = FindResource("flagIcon");
            tileArray[3, 6].setHasFlag(true);
        }
        else if (tileArray[3, 6].getHasFlag())
        {
            Row3_Column6.Content = FindResource("questionMark");
            tileArray[3, 6].setHasFlag(false);
            tileArray[3, 6].setHasQuestionMark(true);

        }
        else if (tileArray[3, 6].getHasQuestionMark())
        {
            Row3_Column6.Content = FindResource("blankTile");
            tileArray[3, 6].setHasFlag(false);
            tileArray[3, 6].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [3, 7]. The cell at [3, 7] must exist before the first click, since every line
    /// here calls a method on it.
    /// </summary>
    private void Row3_Column7_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[3, 7].getIsClicked())
        {
            return;
        }
        tileArray[3, 7].setIsClicked(true); 
        if (tileArray[3, 7].getHasBomb())
        {
            Row3_Column7.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row3_Column7_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [3, 7]. A question-mark cell returns to blankTile with both booleans false.
    /// </summary>
    private void Row3_Column7_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[3, 7].getHasFlag() && !tileArray[3, 7].getHasQuestionMark())
        {
            Row3_Column7.Content = FindResource("flagIcon");
            tileArray[3, 7].setHasFlag(true);
        }
        else if (tileArray[3, 7].getHasFlag())
        {
            Row3_Column7.Content = FindResource("questionMark");
            tileArray[3, 7].setHasFlag(false);
            tileArray[3, 7].setHasQuestionMark(true);

        }
        else if (tileArray[3, 7].getHasQuestionMark())
        {
            Row3_Column7.Content = FindResource("blankTile");
            tileArray[3, 7].setHasFlag(false);
            tileArray[3, 7].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 0], the first cell of row 4. The flow is the same as for row 3, with indices
    /// [4, 0] and the control Row4_Column0.
    /// </summary>
    private void Row4_Column0_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 0].getIsClicked())
        {
            return;
        }
        tileArray[4, 0].setIsClicked(true); 
        if (tileArray[4, 0].getHasBomb())
        {
            Row4_Column0.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column0_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 0]: blank to flag, flag to question mark, question mark to blank.
    /// </summary>
    private void Row4_Column0_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 0].getHasFlag() && !tileArray[4, 0].getHasQuestionMark())
        {
            Row4_Column0.Content = FindResource("flagIcon");
            tileArray[4, 0].setHasFlag(true);
        }
        else if (tileArray[4, 0].getHasFlag())
        {
            Row4_Column0.Content = FindResource("questionMark");
            tileArray[4, 0].setHasFlag(false);
            tileArray[4, 0].setHasQuestionMark(true);

        }
        else if (tileArray[4, 0].getHasQuestionMark())
        {
            Row4_Column0.Content = FindResource("blankTile");
            tileArray[4, 0].setHasFlag(false);
            tileArray[4, 0].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 1]. The early return leaves an open cell's image and the shared face
    /// untouched.
    /// </summary>
    private void Row4_Column1_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 1].getIsClicked())
        {
            return;
        }
        tileArray[4, 1].setIsClicked(true); 
        if (tileArray[4, 1].getHasBomb())
        {
            Row4_Column1.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column1_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 1]. The first test needs both booleans false, so a fresh cell is
    /// flagged on its first right-click.
    /// </summary>
    private void Row4_Column1_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 1].getHasFlag() && !tileArray[4, 1].getHasQuestionMark())
        {
            Row4_Column1.Content = FindResource("flagIcon");
            tileArray[4, 1].setHasFlag(true);
        }
        else if (tileArray[4, 1].getHasFlag())
        {
            Row4_Column1.Content = FindResource("questionMark");
            tileArray[4, 1].setHasFlag(false);
            tileArray[4, 1].setHasQuestionMark(true);

        }
        else if (tileArray[4, 1].getHasQuestionMark())
        {
            Row4_Column1.Content = FindResource("blankTile");
            tileArray[4, 1].setHasFlag(false);
            tileArray[4, 1].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 2]. A losing click here calls ShowAllTiles from this handler, after the
    /// counter is zeroed.
    /// </summary>
    private void Row4_Column2_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 2].getIsClicked())
        {
            return;
        }
        tileArray[4, 2].setIsClicked(true); 
        if (tileArray[4, 2].getHasBomb())
        {
            Row4_Column2.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column2_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 2]. Each branch sets Content first and then writes the booleans.
    /// </summary>
    private void Row4_Column2_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 2].getHasFlag() && !tileArray[4, 2].getHasQuestionMark())
        {
            Row4_Column2.Content = FindResource("flagIcon");
            tileArray[4, 2].setHasFlag(true);
        }
        else if (tileArray[4, 2].getHasFlag())
        {
            Row4_Column2.Content = FindResource("questionMark");
            tileArray[4, 2].setHasFlag(false);
            tileArray[4, 2].setHasQuestionMark(true);

        }
        else if (tileArray[4, 2].getHasQuestionMark())
        {
            Row4_Column2.Content = FindResource("blankTile");
            tileArray[4, 2].setHasFlag(false);
            tileArray[4, 2].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 3]. On the safe path, control goes to Row4_Column3_EventListener and comes
    /// back here with nothing left to do.
    /// </summary>
    private void Row4_Column3_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 3].getIsClicked())
        {
            return;
        }
        tileArray[4, 3].setIsClicked(true); 
        if (tileArray[4, 3].getHasBomb())
        {
            Row4_Column3.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column3_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 3]. The else-if order means the flag test is checked before the mark
    /// test, so the flag branch wins whenever the flag is set.
    /// </summary>
    private void Row4_Column3_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 3].getHasFlag() && !tileArray[4, 3].getHasQuestionMark())
        {
            Row4_Column3.Content = FindResource("flagIcon");
            tileArray[4, 3].setHasFlag(true);
        }
        else if (tileArray[4, 3].getHasFlag())
        {
            Row4_Column3.Content = FindResource("questionMark");
            tileArray[4, 3].setHasFlag(false);
            tileArray[4, 3].setHasQuestionMark(true);

        }
        else if (tileArray[4, 3].getHasQuestionMark())
        {
            Row4_Column3.Content = FindResource("blankTile");
            tileArray[4, 3].setHasFlag(false);
            tileArray[4, 3].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 4] with the same guard, bomb test and listener hand-off as the Checked
    /// handlers above, bound to [4, 4].
    /// </summary>
    private void Row4_Column4_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 4].getIsClicked())
        {
            return;
        }
        tileArray[4, 4].setIsClicked(true); 
        if (tileArray[4, 4].getHasBomb())
        {
            Row4_Column4.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column4_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 4]. Starting from blank, four right-clicks end on the flag again.
    /// </summary>
    private void Row4_Column4_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 4].getHasFlag() && !tileArray[4, 4].getHasQuestionMark())
        {
            Row4_Column4.Content = FindResource("flagIcon");
            tileArray[4, 4].setHasFlag(true);
        }
        else if (tileArray[4, 4].getHasFlag())
        {
            Row4_Column4.Content = FindResource("questionMark");
            tileArray[4, 4].setHasFlag(false);
            tileArray[4, 4].setHasQuestionMark(true);

        }
        else if (tileArray[4, 4].getHasQuestionMark())
        {
            Row4_Column4.Content = FindResource("blankTile");
            tileArray[4, 4].setHasFlag(false);
            tileArray[4, 4].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 5]. numSuccesfullClicks is written only in the bomb branch of this handler.
    /// </summary>
    private void Row4_Column5_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 5].getIsClicked())
        {
            return;
        }
        tileArray[4, 5].setIsClicked(true); 
        if (tileArray[4, 5].getHasBomb())
        {
            Row4_Column5.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column5_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 5]. Three right-clicks from blank return the cell to blank.
    /// </summary>
    private void Row4_Column5_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 5].getHasFlag() && !tileArray[4, 5].getHasQuestionMark())
        {
            Row4_Column5.Content = FindResource("flagIcon");
            tileArray[4, 5].setHasFlag(true);
        }
        else if (tileArray[4, 5].getHasFlag())
        {
            Row4_Column5.Content = FindResource("questionMark");
            tileArray[4, 5].setHasFlag(false);
            tileArray[4, 5].setHasQuestionMark(true);

        }
        else if (tileArray[4, 5].getHasQuestionMark())
        {
            Row4_Column5.Content = FindResource("blankTile");
            tileArray[4, 5].setHasFlag(false);
            tileArray[4, 5].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 6]. isClicked is set before either branch, so it is true after either
    /// outcome.
    /// </summary>
    private void Row4_Column6_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 6].getIsClicked())
        {
            return;
        }
        tileArray[4, 6].setIsClicked(true); 
        if (tileArray[4, 6].getHasBomb())
        {
            Row4_Column6.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            Row4_Column6_EventListener();
        }
    }

    /// <summary>
    /// Marker cycle for [4, 6]. The button image follows the cell's state, chosen on each click by
    /// the two booleans.
    /// </summary>
    private void Row4_Column6_MouseRightClick(object sender, RoutedEventArgs e)
    {
        if (!tileArray[4, 6].getHasFlag() && !tileArray[4, 6].getHasQuestionMark())
        {
            Row4_Column6.Content = FindResource("flagIcon");
            tileArray[4, 6].setHasFlag(true);
        }
        else if (tileArray[4, 6].getHasFlag())
        {
            Row4_Column6.Content = FindResource("questionMark");
            tileArray[4, 6].setHasFlag(false);
            tileArray[4, 6].setHasQuestionMark(true);

        }
        else if (tileArray[4, 6].getHasQuestionMark())
        {
            Row4_Column6.Content = FindResource("blankTile");
            tileArray[4, 6].setHasFlag(false);
            tileArray[4, 6].setHasQuestionMark(false);
        }
    }

    /// <summary>
    /// Opens tile [4, 7] with the same early return, bomb branch and listener hand-off as the other
    /// tiles.
    /// </summary>
    private void Row4_Column7_Checked(object sender, RoutedEventArgs e)
    {
        if (tileArray[4, 7].getIsClicked())
        {
            return;
        }
        tileArray[4, 7].setIsClicked(true); 
        if (tileArray[4, 7].getHasBomb())
        {
            Row4_Column7.Content = FindResource("clickedBomb");
            face.Content = FindResource("deadFaceIcon");
            numSuccesfullClicks = 0;
            ShowAllTiles();
        }
        else
        {
            // The listener named for row 4, column 7 takes over for a safe click.
            Row4_Column7_EventListener();
        }
    }
}
}
