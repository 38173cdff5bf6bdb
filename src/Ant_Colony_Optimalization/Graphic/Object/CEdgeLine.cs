namespace Ant_Colony_Optimalization.Graphic.Object
{
    /// <summary>
    /// Line of an edge from one node point to the another one.
    /// </summary>
    public class CEdgeLine
    {
        public CNodePoint Point1 {
            get { return _point1; }
            set { _point1 = value; }
        }

        public CNodePoint Point2 {
            get { return _point2; }
            set { _point2 = value; }
        }

        //Private
        private CNodePoint _point1;
        private CNodePoint _point2;

        /// <summary>
        /// Drawing geometry of an edge: holds only two points, not nodes or the CEdge.
        /// </summary>
        public CEdgeLine(CNodePoint point1, CNodePoint point2)
        {
            Point1 = point1;
            Point2 = point2;
        }
    }
}
