/*
 * Graph vertex holding its coordinates, a fixed-capacity array of incident edges filled by CEdge
 * constructors, and a parallel array of neighbouring nodes. After the edges are added,
 * RecalculateNeighbor aligns NeighborNodeArray[i] with the far end of EdgeArray[i], which ants
 * rely on when choosing moves. The node can also compute its own selection probabilities using the
 * fixed ALPHA and BETA constants, separately from each ant's exponents. Equality is by point
 * coordinates, not by id.
 */
using System;
using System.Linq;

namespace Ant_Colony_Optimalization_Parallel.Graph
{
    public class CNode : IEquatable<CNode>
    {
        #region Konstanty

        /// <summary>
        /// Used by this class's CalculateTauete; CAntCompleteGraph takes its exponents from its own
        /// constructor instead.
        /// </summary>
        public const double ALPHA = 3;
        public const double BETA = 2;

        #endregion
        #region Fields

        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private CEdge[] _edgeArray;

        public CEdge[] EdgeArray
        {
            get { return _edgeArray; }
            set { _edgeArray = value; }
        }

        private CNode[] _neighborNodeArray;

        public CNode[] NeighborNodeArray
        {
            get { return _neighborNodeArray; }
            set { _neighborNodeArray = value; }
        }

        private double[] _probabilityArray;

        public double[] ProbabilityArray
        {
            get { return _probabilityArray; }
            set { _probabilityArray = value; }
        }

        private double[] _cumulProbabilityArray;

        public double[] CumulProbabilityArray
        {
            get { return _cumulProbabilityArray; }
            set { _cumulProbabilityArray = value; }
        }

        private CPoint _point;

        public CPoint Point
        {
            get { return _point; }
            set { _point = value; }
        }

        private int _edgeCount;

        public int edgeCount
        {
            get { return _edgeCount; }
            set { _edgeCount = value; }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// The edgeCount argument sets array capacity only; the edgeCount property starts at 0 and
        /// counts the edges added by AddEdge.
        /// </summary>
        public CNode(int id, CPoint point, int edgeCount)
        {
            this.id = id;
            this.Point = point;
            this.EdgeArray = new CEdge[edgeCount];
            this.NeighborNodeArray = new CNode[edgeCount];
            this.edgeCount = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends at the next free slot; adding more edges than the constructor's capacity throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void AddEdge(CEdge edge)
        {
            this.EdgeArray[this.edgeCount] = edge;
            this.edgeCount++;
        }

        public void RecalculateNeighbor()
        {
            // Slots from edgeCount up to the array length stay null.
            this.NeighborNodeArray = new CNode[this.EdgeArray.Length];
            for (int i = 0; i < this.edgeCount; i++)
            {
                NeighborNodeArray[i] = this.EdgeArray[i].GetNeighbor(this.id);
            }
        }

        /// <summary>
        /// Allocates both probability arrays, so it must run before
        /// RecalculateCumulProbabilityArray; it reads every EdgeArray slot, so null slots must be
        /// removed first.
        /// </summary>
        public void RecalculateProbabilityArray()
        {
            this.ProbabilityArray = new double[this.EdgeArray.Count()];
            this.CumulProbabilityArray = new double[this.EdgeArray.Count()];


            for (int i = 0; i < this.EdgeArray.Count(); i++)
            {
                CEdge edge = this.EdgeArray[i];

                double teute = this.CalculateTauete(edge.Pheromone, edge.Distance);
                ProbabilityArray[i] = teute;
            }
        }

        public void RecalculateCumulProbabilityArray()
        {
            double sum = this.ProbabilityArray.Sum();

            // Unlike the ant's version, the last entry is not pinned to 1 and may end slightly
            // below it through rounding. Example: weights [2, 2] give [0.5, 1.0].
            this.CumulProbabilityArray[0] = this.ProbabilityArray[0] / sum;
            for (int i = 1; i < this.ProbabilityArray.Count(); i++)
            {
                double a = this.CumulProbabilityArray[i - 1];
                double b = this.ProbabilityArray[i] / sum;

                this.CumulProbabilityArray[i] = a + b;
            }
        }

        #endregion

        #region Calculations

        public double CalculateTauete(double pheromone, double distance)
        {
            double tauAlpha = Math.Pow(pheromone, ALPHA);
            double etaBeta = Math.Pow((1 / distance), BETA);
            double teute = tauAlpha * etaBeta;
            return teute;
        }

        #endregion

        public override string ToString()
        {
            return this.id.ToString();
        }

        #region IEquatable<Node> Members

        /// <summary>
        /// Two nodes at the same coordinates are equal even if their ids differ.
        /// </summary>
        public bool Equals(CNode other)
        {
            return this.Point.Equals(other.Point);
        }

        #endregion

        /// <summary>
        /// Replaces EdgeArray with empty slots of the given size; edgeCount and NeighborNodeArray
        /// are left unchanged.
        /// </summary>
        public void SetEdgeCount(int count)
        {
            EdgeArray = new CEdge[count];
        }

        public void RemoveNullEdges()
        {
            // Shrinks the array, so its Length afterwards counts only real edges.
            EdgeArray = EdgeArray.Where(x => x != null).ToArray();
        }

        public void RemoveEdge(CEdge edge)
        {
            for (int i = 0; i < EdgeArray.Count(); i++)
            {
                if (EdgeArray[i] != null)
                {
                    // CEdge does not override Equals, so this matches only the same instance.
                    if (EdgeArray[i].Equals(edge))
                    {
                        EdgeArray[i] = null;
                    }
                }
            }
        }

        #region Export

        public string ToStringExport()
        {
            // Produces "N x y", for example "N 3 4"; ToStringExportResult uses the prefix "NR"
            // instead.
            return "N " + this.Point.X + " " + this.Point.Y;
        }


        public string ToStringExportResult()
        {
            return "NR " + this.Point.X + " " + this.Point.Y;
        }

        #endregion
    }
}
