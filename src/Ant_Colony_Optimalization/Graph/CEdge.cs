using System;
using System.Drawing;
using System.Linq;
using Ant_Colony_Optimalization.Graphic.Object;
namespace Ant_Colony_Optimalization.Graph
{
    /// <summary>
    /// This specific class defines edge from one node(CNode) to the another node(CNode).
    /// </summary>
    public class CEdge : IComparable
    {
        
        public double Id {
            get { return _id; }
            set { _id = value; }
        }

        public double Pheromone {
            get { return _pheromone; }
            set { _pheromone = value; }
        }
        
        public double Distance {
            get { return _distance; }
            set { _distance = value; }
        }
        
        public CNode Node1 {
            get { return _node1; }
            set { _node1 = value; }
        }

        public CNode Node2 {
            get { return _node2; }
            set { _node2 = value; }
        }

        //Private
        private double _id;
        private double _pheromone;
        private double _distance;
        private CNode _node1;
        private CNode _node2;
        private Random random = new Random();

        //Contructors
        /// <summary>
        /// Constructor for count of edge length.
        /// </summary>
        /// <param name="id">Unique value for specification of class.</param>
        /// <param name="node1">Point 1</param>
        /// <param name="node2">Point 2</param>
        public CEdge(int id, CNode node1, CNode node2)
        {
            // The edge is handed to both nodes before Node1, Node2, Pheromone and Distance are
            // set, so AddEdge sees those still at their defaults (null and 0).
            this.Id = id;
            //Tell the nodes about this edge
            node1.AddEdge(this);
            node2.AddEdge(this);
            Node1 = node1;
            Node2 = node2;
            // Every new edge starts with pheromone 0.5, whichever constructor is used.
            Pheromone = 0.5;
            this.Distance = CalculateDistance(node1, node2);
        }

        public CEdge(int id, CNode node1, CNode node2, double distance)
        {
            this.Id = id;
            //Tell the nodes about this edge
            node1.AddEdge(this);
            node2.AddEdge(this);
            Node1 = node1;
            Node2 = node2;
            Pheromone = 0.5;
            // The given distance is stored as is, without rounding, unlike the computed one.
            this.Distance = distance;
        }
        /// <summary>
        /// Returns the edge id increased by one. The minimum and maximum amounts are not used.
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <returns></returns>
        public double GetRandomNumber(double minimum, double maximum)
        {
            return this.Id+1;
        }
        /// <summary>
        /// For the given node n this function will return the other node that this edge is linked to. If n is not Node1 this function will return Node1
        /// </summary>
        /// <param name="node"></param>
        /// <returns>CNode instance</returns>
        public CNode GetNeighbor(CNode node)
        {
            // A node that is neither end of this edge also gets Node1 back, so callers must pass
            // one of the two ends.
            if (this.Node1.Equals(node))
            {
                return this.Node2;
            }
            else
            {
                return this.Node1;
            }
        }
        /// <summary>
        /// Counts distance between two nodes.
        /// </summary>
        /// <param name="node1">Node 1.</param>
        /// <param name="node2">Node 2</param>
        /// <returns>length of edge in double</returns>
        private double CalculateDistance(CNode node1, CNode node2)
        {
            double xDistance = node1.Point.X - node2.Point.X;
            double yDistance = node1.Point.Y - node2.Point.Y;
            double x = xDistance * xDistance;
            double y = yDistance * yDistance;
            double z = x + y;
            // Euclidean length rounded to 3 decimals; points (0,0) and (1,1) give sqrt(2) = 1.414.
            double distance = System.Math.Round(Math.Sqrt(z), 3);
            return distance;
        }
        
        public CEdgeLine ToCEdgeLine()
        {
            return new CEdgeLine(Node1.Point, Node2.Point);
        }
        /// <summary>
        /// Kills the Edge. Removes it from both of its nodes
        /// </summary>
        internal void Destroy()
        {
            // Node1 and Node2 stay set after removal, so the edge still knows its ends.
            this.Node1.RemoveEdge(this);
            this.Node2.RemoveEdge(this);
        }

        public int CompareTo(object obj)
        {
            // Orders edges by ascending Distance. Passing anything other than a CEdge throws on
            // the cast.
            return Distance.CompareTo(((CEdge)obj).Distance);
        }
    }

}
