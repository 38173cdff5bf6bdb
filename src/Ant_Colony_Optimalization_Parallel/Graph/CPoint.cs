/*
 * Integer 2D coordinate with value equality on X and Y; CNode equality and CEdge length are built
 * on it, so a separate (3, 4) instance equals another (3, 4).
 */
using System;

namespace Ant_Colony_Optimalization_Parallel.Graph
{
    public class CPoint : IEquatable<CPoint>
    {
        private int _x;

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public CPoint(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }

        public bool Equals(CPoint other)
        {
            return this.X.Equals(other.X) && this.Y.Equals(other.Y);
        }
        
    }
}
