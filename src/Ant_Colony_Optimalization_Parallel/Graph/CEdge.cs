/*
 * Undirected edge between two nodes that registers itself in both nodes' edge arrays, stores its
 * Euclidean length, and carries pheromone plus a cached selection weight. The Pheromone and
 * TeuteOld setters both update pheromoneOld, and PheromoneChange compares that value with the
 * current pheromone. As a result, ants recompute the weight only after the pheromone has been set
 * to a new value.
 */
using System;

namespace Ant_Colony_Optimalization_Parallel.Graph
{
    public class CEdge
    {
        private double pheromone;
        private double pheromoneOld;
        private double teuteOld;

        private Random random = new Random();

        #region Fields

        private double _id;

        public double Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public double Pheromone
        {
            get
            {
                return pheromone;
            }
            set
            {
                this.pheromoneOld = this.pheromone;
                this.pheromone = value;
            }
        }

        public double TeuteOld
        {
            get
            {
                return teuteOld;
            }
            set
            {
                this.pheromoneOld = this.pheromone;
                this.teuteOld = value;
            }
        }

        private double _distance;

        public double Distance
        {
            get { return _distance; }
            set { _distance = value; }
        }


        private CNode _node1;

        public CNode Node1
        {
            get { return _node1; }
            set { _node1 = value; }
        }


        private CNode _node2;

        public CNode Node2
        {
            get { return _node2; }
            set { _node2 = value; }
        }

        #endregion


        /// <summary>
        /// Each node must still have a free slot in its EdgeArray, since AddEdge writes at the next
        /// index.
        /// </summary>
        public CEdge(int id, CNode node1, CNode node2)
        {
            this.Id = id;

            node1.AddEdge(this);
            node2.AddEdge(this);

            this.Node1 = node1;
            this.Node2 = node2;
            this.Pheromone = 0.5;
            //Differs from the pheromone: no weight is cached yet
            this.pheromoneOld = 0;

            this.Distance = CalculateDistance(node1, node2);
        }

        public CNode GetNeighbor(int id)
        {
            return this.Node1.id == id ? this.Node2 : this.Node1;
        }

        /// <summary>
        /// Euclidean length rounded to 3 decimals: (0,0) to (3,4) gives 5, and (0,0) to (1,1) gives
        /// 1.414.
        /// </summary>
        private double CalculateDistance(CNode node1, CNode node2)
        {
            double dx = node1.Point.X - node2.Point.X;
            double dy = node1.Point.Y - node2.Point.Y;

            double pow_x = dx * dx;
            double pow_y = dy * dy;

            double sum = pow_x + pow_y;

            double result = Math.Round(Math.Sqrt(sum), 3);
            return result;
        }

        /// <summary>
        /// Leaves null slots in both nodes' arrays; CNode.RemoveNullEdges compacts them afterwards.
        /// </summary>
        internal void Destroy()
        {
            this.Node1.RemoveEdge(this);
            this.Node2.RemoveEdge(this);
        }

        /// <summary>
        /// Orders edges by length; the cast throws for a non-CEdge argument.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.Distance.CompareTo(((CEdge)obj).Distance);
        }


        #region Export

        /// <summary>
        /// Example output: EDGE_RESULT:[N 0 0-N 3 4].
        /// </summary>
        public string ToStringExport()
        {
            return "EDGE_RESULT:[" + this.Node1.ToStringExport() + "-" + this.Node2.ToStringExport() + "]";
        }
        #endregion
        #region RecalculateTeute

        public bool PheromoneChange()
        {
            if (this.pheromone == this.pheromoneOld) return false;
            else return true;
        }

        #endregion
    }
}
