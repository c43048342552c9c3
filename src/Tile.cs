/*
 * Holds the state of one board cell, namely bomb, flag, question mark and clicked, all false until
 * set. The setters do no checking, so callers such as the right-click handler must keep the flag
 * and the question mark from both being true.
 */
namespace cyreLor
{
    public class Tile
    {
        bool hasBomb;
        bool hasFlag;
        bool hasQuestionMark;
        bool isClicked;
        public Tile()
        {

        }

        public bool getHasBomb()
        {
            return hasBomb;
        }
        public void setHasBomb(bool val)
        {
            hasBomb = val;
        }
        public bool getHasFlag()
        {
            return hasFlag;
        }
        public void setHasFlag(bool val)
        {
            hasFlag = val;
        }
        public bool getHasQuestionMark()
        {
            return hasQuestionMark;
        }
        public void setHasQuestionMark(bool val)
        {
            hasQuestionMark = val;
        }


        public bool getIsClicked()
        {
            return isClicked;
        }
        public void setIsClicked(bool val)
        {
            isClicked=val;
        }
    }       


}
