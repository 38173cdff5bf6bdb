using Ant_Colony_Optimalization_Parallel.Graph;

namespace Ant_Colony_Optimalization.Graphic.Object
{
    /// <summary>
    /// Coordinates of a node, equal by coordinates (CPoint), with the point for the renderers.
    /// </summary>
    public class CNodePoint : CPoint
    {
        /// <summary>
        /// A fresh System.Drawing.Point is built from the inherited coordinates on every read.
        /// </summary>
        public System.Drawing.Point Point {
            get { return new System.Drawing.Point(X, Y); }
        }

        public CNodePoint(int x, int y) : base(x, y)
        {
        }
    }
}
