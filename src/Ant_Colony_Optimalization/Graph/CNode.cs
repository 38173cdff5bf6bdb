using Ant_Colony_Optimalization.Graphic.Object;
using System;
using System.Linq;

namespace Ant_Colony_Optimalization.Graph
{
    /// <summary>
    /// This specific class defines a node, the basic of Graph.
    /// </summary>
    public class CNode : IEquatable<CNode>
    {
        //Alpha, Beta constants
        public const double ALPHA = 3;
        public const double BETA = 2;


        public int id {
            get { return _id; }
            set { _id = value; }
        }
        public CEdge[] EdgeArray {
            get { return _edge_array; }
            set { _edge_array = value; }
        }
        public double[] ProbabilityArray {
            get { return _probability_array; }
            set { _probability_array = value; }
        }
        /// <summary>
        /// Read by the ant's roulette choice. It must ascend, and its last entry must reach any
        /// draw.
        /// </summary>
        public double[] CumulProbabilityArray {
            get { return _cumul_probability_array; }
            set { _cumul_probability_array = value; }
        }
        public CNodePoint Point {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// Number of filled slots, which is also the next slot AddEdge writes.
        /// </summary>
        public int edgeCount {
            get { return _edge_count; }
            set { _edge_count = value; }
        }

        //Private
        private int _id;
        private CEdge[] _edge_array;
        private double[] _probability_array;
        private double[] _cumul_probability_array;
        private CNodePoint _point;
        private int _edge_count;

        #region Method
        /// <summary>
        /// Constructor for nodes.
        /// </summary>
        /// <param name="id">Nodel id.</param>
        /// <param name="point">CNodePoint instance which defines coordinates.</param>
        /// <param name="EdgeCount">Integer that define count of edges.</param>
        public CNode(int id, CNodePoint point, int EdgeCount)
        {
            this.id = id;
            Point = point;
            EdgeArray = new Graph.CEdge[EdgeCount];
            edgeCount = 0;
        }
        /// <summary>
        /// Adds edge from this node to the another one.
        /// </summary>
        /// <param name="edge">CEdge instance which define edge.</param>
        public void AddEdge(CEdge edge)
        {
            // No bound check. Adding past the size given in the constructor or SetEdgeCount
            // throws.
            EdgeArray[edgeCount] = edge;
            edgeCount++;
        }

        public override string ToString()
        {
            return id.ToString();
        }
        /// <summary>
        /// Checks if the nodes coordinates match
        /// </summary>
        /// <param name="other">node that should be compared</param>
        /// <returns></returns>
        public bool Equals(CNode other)
        {
            // Equality by point only, with ids ignored, so two nodes at the same coordinates are
            // equal. A null argument throws.
            return this.Point.Equals(other.Point);
        }
        /// <summary>
        /// Replaces the edge array with a new empty one of the given size.
        /// </summary>
        /// <param name="count">size of the new edge array</param>
        public void SetEdgeCount(int count)
        {
            // Drops all existing edges.
            EdgeArray = new CEdge[count];
            edgeCount = 0;
        }
        /// <summary>
        /// Removes null edges from edge array.
        /// </summary>
        public void RemoveNullEdges()
        {
                // Builds a new array with order kept. Edges after a removed slot move down, so
                // stored EdgeArray indexes no longer match.
                EdgeArray = EdgeArray
                    .Where(x_where => !(x_where == null))
                    .ToArray();
        }
        /// <summary>
        /// Removes the given edge from the edge array
        /// </summary>
        public void RemoveEdge(CEdge edge)
        {
            
            // Nulls the slot instead of shrinking, so other indexes stay valid until
            // RemoveNullEdges compacts the array.
            for (int i = 0; i < EdgeArray.Count(); i++)
            {
                if(EdgeArray[i] != null)
                {
                    if(EdgeArray[i].Equals(edge))
                    {
                        EdgeArray[i] = null;
                    }
                }
            }
        }
        public string ToStringExport()
        {
            // Example: point (120, 45) gives "N 120 45".
            return "N "+Point.X+" "+Point.Y;
        }
        #endregion Method
    }
}
