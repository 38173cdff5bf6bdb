/*
 * Pairs the index of the best ant with the distance it reached, which can be read and changed, and
 * renders the two as a single semicolon-separated string.
 */
namespace Ant_Colony_Optimalization.Other
{
    public class ProgressInfo
    {
        public int BestAnt {
            get { return _BestAnt; }
            set { _BestAnt = value; }
        }
        public double BestDistance {
            get { return _bestDistance; }
            set { _bestDistance = value;}
        }

        private int _BestAnt;
        private double _bestDistance;
        public ProgressInfo(int BestAnt, double BestDistance)
        {
            this.BestAnt = BestAnt;
            this.BestDistance = BestDistance;
        }
        public override string ToString()
        {
            // Distance comes first, then the ant: 12.5 and 3 give "12.5;3". The number uses the
            // current culture's format.
            return BestDistance + ";" + BestAnt;
        }
    }
}
