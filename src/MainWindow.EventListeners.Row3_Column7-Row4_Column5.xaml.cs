/*
 * Reacts to a click on each of seven board tiles, (3, 7) and (4, 0) through (4, 5), as parts of
 * MainWindow that share tileArray, numSuccesfullClicks, the named tile buttons and the face
 * control. Each handler first asks its tile in tileArray, indexed [row, column], whether it holds
 * a bomb; if so it shows the clicked-bomb image, sets the dead face and resets numSuccesfullClicks
 * to zero. Otherwise checkSurroundingTiles gives a count: zero shows the blank clicked image and
 * opens each listed neighbour not yet clicked through NeighbourContent, while a count from one up
 * shows the matching numbered icon. Every tile opened here is marked clicked and adds one to
 * numSuccesfullClicks, and each non-bomb branch ends by calling Win when that counter equals 54.
 */
using System.Runtime.Serialization.Formatters;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace cyreLor
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Handles a click on tileArray[3, 7]. Its blank branch looks only at columns 6 and 7 of
        /// rows 2 to 4, five tiles with none to the right, and its numbered branches stop at 5 to
        /// match that count.
        /// </summary>
        private void Row3_Column7_EventListener()
        {

            // The bomb test comes first, so this handler never asks checkSurroundingTiles about a
            // tile that holds a bomb. The else-if reads getHasBomb a second time instead of using
            // a plain else; both tests read the same tile.
            if (tileArray[3, 7].getHasBomb() == true)
            {

                // The bomb tile gets its image but no setIsClicked call, so its clicked flag keeps
                // whatever value it had.
                Row3_Column7.Content = FindResource("clickedBomb");

                // After the reset the count toward 54 starts again from zero; the clicked flags
                // already set on other tiles are not cleared here.
                numSuccesfullClicks = 0;


                // Only the shared face control and this tile's button change on a bomb; tileArray
                // and the other buttons are left as they are.
                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[3, 7].getHasBomb() == false)
            {

                // The count picks one branch below. Branches exist for 0 to 5 only; a value
                // outside that range matches none of them, and then the tile keeps its image,
                // stays unclicked and the counter does not move.
                int counter = checkSurroundingTiles(3, 7);

                if (counter == 0)
                {

                    // A count of zero shows the plain clicked image rather than a number, and only
                    // this branch opens surrounding tiles.
                    Row3_Column7.Content = FindResource("clickedTile");

                    
                    // The tile is marked before its neighbours are visited, so any getIsClicked
                    // test on (3, 7) made after this point, in this method or in code it calls,
                    // already finds it open.
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Each neighbour gets the image for its own count, and one with a count of
                    // zero goes on to open its own neighbours. The getIsClicked
                    // test keeps a tile that is already open from being counted a second time.
                    if (tileArray[2, 6].getIsClicked() == false)
                    {

                        // NeighbourContent(2, 6) runs while (2, 6) is still unmarked; its result
                        // becomes the button's content, and the flag and counter follow. The same
                        // three steps repeat for each neighbour below.
                        Row2_Column6.Content = NeighbourContent(2, 6);

                        tileArray[2, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // The five checks run in a fixed order: (2, 6) and (2, 7) above, (3, 6)
                    // beside, then (4, 6) and (4, 7) below. A tile opened by an earlier click or
                    // cascade fails its test and adds nothing.
                    if (tileArray[2, 7].getIsClicked() == false)

                    {

                        Row2_Column7.Content = NeighbourContent(2, 7);

                        tileArray[2, 7].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 6].getIsClicked() == false)
                    {

                        Row3_Column6.Content = NeighbourContent(3, 6);

                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 6].getIsClicked() == false)
                    {

                        Row4_Column6.Content = NeighbourContent(4, 6);

                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 7].getIsClicked() == false)
                    {

                        Row4_Column7.Content = NeighbourContent(4, 7);

                        tileArray[4, 7].setIsClicked(true);
                        numSuccesfullClicks++;

                    }


                    // The win test runs once, after all five neighbours are handled. Example: with
                    // the counter at 48 and none of the neighbours open, this click adds 6, one
                    // for (3, 7) and five for the neighbours, and reaches 54, so Win is called;
                    // from 47 it stops at 53.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows the matching icon and opens only this tile, so the
                    // counter rises by exactly one; from 53 this branch reaches 54 and calls Win.
                    Row3_Column7.Content = FindResource("number 1 icon");
                    tileArray[3, 7].setIsClicked(true);
                    numSuccesfullClicks++;

                    
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    // The branches for 2 to 5 repeat the same steps with another resource key: set
                    // the icon, mark the tile, add one, test for 54.
                    Row3_Column7.Content = FindResource("number 2 icon");
                    tileArray[3, 7].setIsClicked(true);

                    
                    numSuccesfullClicks++;

                    
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row3_Column7.Content = FindResource("number 3 icon");
                    tileArray[3, 7].setIsClicked(true);

                    
                    numSuccesfullClicks++;

                    
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row3_Column7.Content = FindResource("number 4 icon");
                    tileArray[3, 7].setIsClicked(true);

                    
                    numSuccesfullClicks++;

                    
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    // 5 is the highest count handled here, one for each of the five neighbours the
                    // blank branch checks.
                    Row3_Column7.Content = FindResource("number 5 icon");
                    tileArray[3, 7].setIsClicked(true);

                    
                    numSuccesfullClicks++;

                    
                    if (numSuccesfullClicks == 54)
                    {

                        Win();
                    }
                }
            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 0] in column 0. Its blank branch reaches the five tiles
        /// in columns 0 and 1 of rows 3 to 5 and no column below 0, and like the handler for (3, 7)
        /// its numbered branches end at 5.
        /// </summary>
        private void Row4_Column0_EventListener()
        {

            if (tileArray[4, 0].getHasBomb() == true)
            {

                Row4_Column0.Content = FindResource("clickedBomb");

                numSuccesfullClicks = 0;


                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 0].getHasBomb() == false)
            {

                // Reached only when (4, 0) holds no bomb; the count chooses among the branches for
                // 0 to 5, and any other value leaves the tile unopened.
                int counter = checkSurroundingTiles(4, 0);

                if (counter == 0)
                {

                    Row4_Column0.Content = FindResource("clickedTile");

                    // Marking (4, 0) here matters beyond this method: the blank branch of the
                    // handler for (4, 1) tests this same flag and skips (4, 0) once it is set.
                    tileArray[4, 0].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Neighbour order is (3, 0), (3, 1), (4, 1), (5, 0), (5, 1). Each is opened at
                    // most once here, since its flag is set right after its image.
                    if (tileArray[3, 0].getIsClicked() == false)
                    {

                        Row3_Column0.Content = NeighbourContent(3, 0);

                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 1].getIsClicked() == false)

                    {

                        Row3_Column1.Content = NeighbourContent(3, 1);

                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 1].getIsClicked() == false)
                    {

                        // (4, 1) is opened here without calling Row4_Column1_EventListener; in
                        // this method only its image, its flag and the counter change.
                        Row4_Column1.Content = NeighbourContent(4, 1);

                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 0].getIsClicked() == false)
                    {

                        Row5_Column0.Content = NeighbourContent(5, 0);

                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 1].getIsClicked() == false)
                    {

                        Row5_Column1.Content = NeighbourContent(5, 1);

                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Example: if (3, 0) and (3, 1) were already open, a blank click on (4, 0)
                    // adds 1 + 3 = 4; from a counter of 50 that reaches 54 and calls Win, from 49
                    // it stops at 53.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // Numbered branches skip the neighbours entirely; here the icon for 1 is shown
                    // and the counter rises by one.
                    Row4_Column0.Content = FindResource("number 1 icon");

                    tileArray[4, 0].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column0.Content = FindResource("number 2 icon");

                    tileArray[4, 0].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column0.Content = FindResource("number 3 icon");

                    tileArray[4, 0].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column0.Content = FindResource("number 4 icon");

                    tileArray[4, 0].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    // 5 is the last count handled for this tile, matching the five neighbours
                    // listed in the blank branch.
                    Row4_Column0.Content = FindResource("number 5 icon");

                    tileArray[4, 0].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 1], whose blank branch checks all eight tiles of rows 3
        /// to 5 and columns 0 to 2 around it, so its numbered branches run from 1 to 8.
        /// </summary>
        private void Row4_Column1_EventListener()
        {

            if (tileArray[4, 1].getHasBomb() == true)
            {

                Row4_Column1.Content = FindResource("clickedBomb");

                numSuccesfullClicks = 0;


                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 1].getHasBomb() == false)
            {

                // The count selects a branch from 0 to 8; unlike the five-neighbour handlers,
                // values 6, 7 and 8 have branches of their own here.
                int counter = checkSurroundingTiles(4, 1);

                if (counter == 0)
                {

                    Row4_Column1.Content = FindResource("clickedTile");

                    // Setting the flag before the neighbour checks means the handlers for (4, 0)
                    // and (4, 2), whose blank branches both test (4, 1), find it open and skip it.
                    tileArray[4, 1].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Eight checks in row order: (3, 0), (3, 1), (3, 2), then (4, 0) and (4, 2),
                    // then (5, 0), (5, 1), (5, 2).
                    if (tileArray[3, 0].getIsClicked() == false)
                    {

                        Row3_Column0.Content = NeighbourContent(3, 0);

                        tileArray[3, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 1].getIsClicked() == false)

                    {

                        Row3_Column1.Content = NeighbourContent(3, 1);

                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 2].getIsClicked() == false)

                    {

                        Row3_Column2.Content = NeighbourContent(3, 2);

                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 0) and (4, 1) open each other from their blank branches; whichever is
                    // opened first sets the flag, so the tile is counted once whichever handler
                    // reaches it.
                    if (tileArray[4, 0].getIsClicked() == false)
                    {

                        Row4_Column0.Content = NeighbourContent(4, 0);

                        tileArray[4, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 2].getIsClicked() == false)
                    {

                        Row4_Column2.Content = NeighbourContent(4, 2);

                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 0].getIsClicked() == false)
                    {

                        Row5_Column0.Content = NeighbourContent(5, 0);

                        tileArray[5, 0].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 1].getIsClicked() == false)
                    {

                        Row5_Column1.Content = NeighbourContent(5, 1);

                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 2].getIsClicked() == false)
                    {

                        Row5_Column2.Content = NeighbourContent(5, 2);

                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Example: with no neighbour open beforehand a blank click here adds 9, one
                    // for (4, 1) and eight for its neighbours; with (4, 0) and (3, 0) already open
                    // it adds 7, so from 47 it reaches 54 and calls Win.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows its icon and adds one; every numbered branch here keeps
                    // that same pattern up to 8.
                    Row4_Column1.Content = FindResource("number 1 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column1.Content = FindResource("number 2 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column1.Content = FindResource("number 3 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column1.Content = FindResource("number 4 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    Row4_Column1.Content = FindResource("number 5 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 6)
                {
                    // Counts 6 to 8 have branches here but not in the handlers for (3, 7) and (4,
                    // 0), whose blank branches list only five neighbours.
                    Row4_Column1.Content = FindResource("number 6 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 7)
                {
                    Row4_Column1.Content = FindResource("number 7 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 8)
                {
                    // 8 is the highest count handled; a larger value matches no branch and leaves
                    // the tile unopened.
                    Row4_Column1.Content = FindResource("number 8 icon");

                    tileArray[4, 1].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 2], checking in its blank branch the eight tiles of rows
        /// 3 to 5 and columns 1 to 3, with numbered branches from 1 to 8.
        /// </summary>
        private void Row4_Column2_EventListener()
        {

            if (tileArray[4, 2].getHasBomb() == true)
            {

                Row4_Column2.Content = FindResource("clickedBomb");

                numSuccesfullClicks = 0;


                // On a bomb the method ends after these three assignments, without calling
                // checkSurroundingTiles or Win.
                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 2].getHasBomb() == false)
            {

                int counter = checkSurroundingTiles(4, 2);

                if (counter == 0)
                {

                    Row4_Column2.Content = FindResource("clickedTile");

                    // The flag is set before the neighbours are checked; (4, 2) is itself among
                    // the tiles tested by the blank branches for (4, 1) and (4, 3), which then
                    // skip it.
                    tileArray[4, 2].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Order is row 3 from column 1 to 3, then (4, 1) and (4, 3), then row 5 from
                    // column 1 to 3. (3, 1) and (5, 1) are also in the lists for (4, 0) and (4,
                    // 1), so the flag test decides which handler counts them.
                    if (tileArray[3, 1].getIsClicked() == false)
                    {

                        Row3_Column1.Content = NeighbourContent(3, 1);

                        tileArray[3, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 2].getIsClicked() == false)

                    {

                        Row3_Column2.Content = NeighbourContent(3, 2);

                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 3].getIsClicked() == false)

                    {

                        Row3_Column3.Content = NeighbourContent(3, 3);

                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // A neighbour opened this way shows the image for its own count, which is
                    // computed here.
                    if (tileArray[4, 1].getIsClicked() == false)
                    {

                        Row4_Column1.Content = NeighbourContent(4, 1);

                        tileArray[4, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 3) is also reached from the blank branch for (4, 4); whichever runs
                    // first opens and counts it, and the other skips it.
                    if (tileArray[4, 3].getIsClicked() == false)
                    {

                        Row4_Column3.Content = NeighbourContent(4, 3);

                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 1].getIsClicked() == false)
                    {

                        Row5_Column1.Content = NeighbourContent(5, 1);

                        tileArray[5, 1].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 2].getIsClicked() == false)
                    {

                        Row5_Column2.Content = NeighbourContent(5, 2);

                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 3].getIsClicked() == false)
                    {

                        Row5_Column3.Content = NeighbourContent(5, 3);

                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Example: with (3, 1) and (4, 1) already open, a blank click on (4, 2) adds 1
                    // + 6 = 7; from 47 that gives 54 and Win runs, from 46 the counter stops at
                    // 53.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows its icon, marks (4, 2) and adds one, without touching any
                    // neighbour.
                    Row4_Column2.Content = FindResource("number 1 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column2.Content = FindResource("number 2 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column2.Content = FindResource("number 3 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column2.Content = FindResource("number 4 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    Row4_Column2.Content = FindResource("number 5 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 6)
                {
                    // Count 6 shows the icon for 6; like every numbered branch it opens no
                    // neighbour and adds exactly one.
                    Row4_Column2.Content = FindResource("number 6 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 7)
                {
                    Row4_Column2.Content = FindResource("number 7 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 8)
                {
                    // 8 is the top branch; an unlisted count leaves (4, 2) unopened and the
                    // counter as it was.
                    Row4_Column2.Content = FindResource("number 8 icon");

                    tileArray[4, 2].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 3]; its blank branch checks rows 3 to 5 across columns 2
        /// to 4, and counts from 1 to 8 have icons of their own.
        /// </summary>
        private void Row4_Column3_EventListener()
        {

            if (tileArray[4, 3].getHasBomb() == true)
            {

                Row4_Column3.Content = FindResource("clickedBomb");

                // Only this tile's image, the counter and the face change on a bomb; icons of
                // tiles opened earlier stay on their buttons.
                numSuccesfullClicks = 0;


                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 3].getHasBomb() == false)
            {

                // The count comes from checkSurroundingTiles(4, 3) and picks one of nine branches,
                // 0 to 8.
                int counter = checkSurroundingTiles(4, 3);

                if (counter == 0)
                {

                    Row4_Column3.Content = FindResource("clickedTile");

                    // Marked first so the blank branches for (4, 2) and (4, 4), which both test
                    // (4, 3), skip it once it is open.
                    tileArray[4, 3].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Checks run (3, 2), (3, 3), (3, 4), then (4, 2), (4, 4), then (5, 2), (5, 3),
                    // (5, 4). (3, 3) and (5, 3) are also in the lists for (4, 2) and (4, 4), and
                    // the flag test decides which handler counts them.
                    if (tileArray[3, 2].getIsClicked() == false)
                    {

                        Row3_Column2.Content = NeighbourContent(3, 2);

                        tileArray[3, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 3].getIsClicked() == false)

                    {

                        Row3_Column3.Content = NeighbourContent(3, 3);

                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 4].getIsClicked() == false)

                    {

                        Row3_Column4.Content = NeighbourContent(3, 4);

                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 2) and (4, 3) open each other from their blank branches; whichever is
                    // opened first sets its flag, and the other handler then skips it.
                    if (tileArray[4, 2].getIsClicked() == false)
                    {

                        Row4_Column2.Content = NeighbourContent(4, 2);

                        tileArray[4, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 4) gets its image, flag and count here; this method does not call
                    // Row4_Column4_EventListener for it.
                    if (tileArray[4, 4].getIsClicked() == false)
                    {

                        Row4_Column4.Content = NeighbourContent(4, 4);

                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 2].getIsClicked() == false)
                    {

                        Row5_Column2.Content = NeighbourContent(5, 2);

                        tileArray[5, 2].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 3].getIsClicked() == false)
                    {

                        Row5_Column3.Content = NeighbourContent(5, 3);

                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 4].getIsClicked() == false)
                    {

                        Row5_Column4.Content = NeighbourContent(5, 4);

                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Example: with every neighbour still closed, a blank click adds 9, so from 45
                    // it reaches 54 and calls Win. With (4, 2) already open it adds 8, and 45
                    // becomes 53.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows its icon and adds one to the counter before the win test.
                    Row4_Column3.Content = FindResource("number 1 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column3.Content = FindResource("number 2 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column3.Content = FindResource("number 3 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column3.Content = FindResource("number 4 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    Row4_Column3.Content = FindResource("number 5 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 6)
                {
                    // Count 6 is handled the same way as 1 to 5, only with the icon for 6.
                    Row4_Column3.Content = FindResource("number 6 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 7)
                {
                    Row4_Column3.Content = FindResource("number 7 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 8)
                {
                    // 8 is the highest count handled; each branch from 1 to 8 differs only in the
                    // resource key.
                    Row4_Column3.Content = FindResource("number 8 icon");

                    tileArray[4, 3].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 4], whose blank branch covers rows 3 to 5 in columns 3
        /// to 5 and whose numbered branches run from 1 to 8.
        /// </summary>
        private void Row4_Column4_EventListener()
        {

            if (tileArray[4, 4].getHasBomb() == true)
            {

                Row4_Column4.Content = FindResource("clickedBomb");

                numSuccesfullClicks = 0;


                // The loss branch here matches the other handlers: bomb image, counter back to
                // zero and the dead face, with (4, 4) left unmarked.
                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 4].getHasBomb() == false)
            {

                // The count picks one of the branches for 0 to 8; any other value leaves the tile
                // unopened and the counter unchanged.
                int counter = checkSurroundingTiles(4, 4);

                if (counter == 0)
                {

                    Row4_Column4.Content = FindResource("clickedTile");

                    // Set before the neighbours are visited; the blank branches for (4, 3) and (4,
                    // 5) both test this flag and skip (4, 4) once it is set.
                    tileArray[4, 4].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Checks run (3, 3), (3, 4), (3, 5), then (4, 3), (4, 5), then (5, 3), (5, 4),
                    // (5, 5), each skipped when already open.
                    if (tileArray[3, 3].getIsClicked() == false)
                    {

                        Row3_Column3.Content = NeighbourContent(3, 3);

                        tileArray[3, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 4].getIsClicked() == false)

                    {

                        Row3_Column4.Content = NeighbourContent(3, 4);

                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 5].getIsClicked() == false)

                    {

                        Row3_Column5.Content = NeighbourContent(3, 5);

                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 3) is opened by this branch and in turn opens (4, 4) from its own;
                    // whichever runs first counts the other once.
                    if (tileArray[4, 3].getIsClicked() == false)
                    {

                        Row4_Column3.Content = NeighbourContent(4, 3);

                        tileArray[4, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 5) lists (4, 4) among its own neighbours as well, so the same mutual
                    // guard applies between these two tiles.
                    if (tileArray[4, 5].getIsClicked() == false)
                    {

                        Row4_Column5.Content = NeighbourContent(4, 5);

                        tileArray[4, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 3].getIsClicked() == false)
                    {

                        Row5_Column3.Content = NeighbourContent(5, 3);

                        tileArray[5, 3].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 4].getIsClicked() == false)
                    {

                        Row5_Column4.Content = NeighbourContent(5, 4);

                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 5].getIsClicked() == false)
                    {

                        Row5_Column5.Content = NeighbourContent(5, 5);

                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // Example: with (3, 3), (4, 3) and (5, 3) already open, a blank click on (4,
                    // 4) adds 1 + 5 = 6; from 48 that reaches 54 and calls Win, from 47 it stops
                    // at 53.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows its icon and adds one; no neighbour is checked.
                    Row4_Column4.Content = FindResource("number 1 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column4.Content = FindResource("number 2 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column4.Content = FindResource("number 3 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column4.Content = FindResource("number 4 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    Row4_Column4.Content = FindResource("number 5 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 6)
                {
                    // Count 6 follows the same steps with the icon for 6.
                    Row4_Column4.Content = FindResource("number 6 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 7)
                {
                    Row4_Column4.Content = FindResource("number 7 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 8)
                {
                    // 8 is the highest count handled for (4, 4), one per tile in its neighbour
                    // list.
                    Row4_Column4.Content = FindResource("number 8 icon");

                    tileArray[4, 4].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

            }

        }


        /// <summary>
        /// Handles a click on tileArray[4, 5], whose blank branch checks rows 3 to 5 in columns 4
        /// to 6 and whose numbered branches run from 1 to 8.
        /// </summary>
        private void Row4_Column5_EventListener()
        {

            if (tileArray[4, 5].getHasBomb() == true)
            {
                Row4_Column5.Content = FindResource("clickedBomb");


                // The count toward 54 restarts from zero here too; the flags on tiles already
                // opened are left set.
                numSuccesfullClicks = 0;


                face.Content = FindResource("deadFaceIcon");



            }

            else if (tileArray[4, 5].getHasBomb() == false)
            {

                // Reached only for a tile without a bomb; the count chooses among the branches for
                // 0 to 8.
                int counter = checkSurroundingTiles(4, 5);

                if (counter == 0)
                {

                    Row4_Column5.Content = FindResource("clickedTile");

                    // Set before the neighbours are checked, so the blank branch for (4, 4), which
                    // tests (4, 5), finds it open and skips it.
                    tileArray[4, 5].setIsClicked(true);
                    numSuccesfullClicks++;
                    


                    // Cascade-opened neighbours get the image for their own count, and blank ones
                    // open further tiles themselves.
                    if (tileArray[3, 4].getIsClicked() == false)
                    {

                        Row3_Column4.Content = NeighbourContent(3, 4);

                        tileArray[3, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[3, 5].getIsClicked() == false)

                    {

                        Row3_Column5.Content = NeighbourContent(3, 5);

                        tileArray[3, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (3, 6) and (4, 6) are also in the list for (3, 7); whichever blank branch
                    // runs first opens them, and the other skips them.
                    if (tileArray[3, 6].getIsClicked() == false)

                    {

                        Row3_Column6.Content = NeighbourContent(3, 6);

                        tileArray[3, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    // (4, 4) and (4, 5) open each other from their blank branches; the flag set by
                    // whichever runs first keeps the second from counting it again.
                    if (tileArray[4, 4].getIsClicked() == false)
                    {

                        Row4_Column4.Content = NeighbourContent(4, 4);

                        tileArray[4, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[4, 6].getIsClicked() == false)
                    {

                        Row4_Column6.Content = NeighbourContent(4, 6);

                        tileArray[4, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 4].getIsClicked() == false)
                    {

                        Row5_Column4.Content = NeighbourContent(5, 4);

                        tileArray[5, 4].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 5].getIsClicked() == false)
                    {

                        Row5_Column5.Content = NeighbourContent(5, 5);

                        tileArray[5, 5].setIsClicked(true);
                        numSuccesfullClicks++;

                    }

                    if (tileArray[5, 6].getIsClicked() == false)
                    {

                        Row5_Column6.Content = NeighbourContent(5, 6);

                        tileArray[5, 6].setIsClicked(true);
                        numSuccesfullClicks++;

                    }
                    // Example: with none of the eight neighbours open a blank click adds 9; from
                    // 45 that reaches 54 and Win is called, while with (3, 6) and (4, 6) already
                    // open it adds 7 and 45 becomes 52.
                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }

                }

                else if (counter == 1)
                {
                    // A count of 1 shows its icon, marks (4, 5) and adds one, leaving the
                    // neighbours closed.
                    Row4_Column5.Content = FindResource("number 1 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 2)
                {
                    Row4_Column5.Content = FindResource("number 2 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 3)
                {
                    Row4_Column5.Content = FindResource("number 3 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 4)
                {
                    Row4_Column5.Content = FindResource("number 4 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }

                else if (counter == 5)
                {
                    Row4_Column5.Content = FindResource("number 5 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 6)
                {
                    // Count 6 follows the same steps as the lower counts with the icon for 6.
                    Row4_Column5.Content = FindResource("number 6 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 7)
                {
                    Row4_Column5.Content = FindResource("number 7 icon");

                    tileArray[4, 5].setIsClicked(true);

                    numSuccesfullClicks++;

                    if (numSuccesfullClicks == 54)
                    {
                        Win();
                    }
                }
                else if (counter == 8)
                {
                    // 8 is the last branch; a count above it matches nothing, so (4, 5) stays
                    // unopened and the counter does not change.
                    Row4_Column5.Content = FindResource("number 8 icon");

                    tileArray[4, 5].setIsClicked(true);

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
