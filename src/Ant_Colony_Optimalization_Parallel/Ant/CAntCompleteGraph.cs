/*
 * Models one ant building a closed tour over a complete graph. From the start node it repeatedly
 * picks an unvisited neighbour by roulette-wheel selection, weighted by pheromone^alpha times
 * (1/distance)^beta, and adds each edge length to Distance. When no unvisited neighbour remains,
 * it takes the edge back to the start. MoveToNextNode is called until it returns false; the
 * visited-edge arrays then hold the whole tour, ActualizePheromone can deposit on it, and Reset
 * prepares the ant for another tour. Selection weights are cached on the CEdge objects, so every
 * ant reading those edges shares them.
 */
using Ant_Colony_Optimalization_Parallel.Graph;
using Ant_Colony_Optimalization_Parallel.Other;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ant_Colony_Optimalization_Parallel.Ant
{
    /// <summary>
    /// Implements IComparable so a collection of ants can be sorted by tour length, shortest first.
    /// </summary>
    public class CAntCompleteGraph : IComparable<CAntCompleteGraph>
    {
        #region Variables

        /// <summary>
        /// Counts nodes entered so far, starting at 1 for the start node; together with
        /// nodeEdgeCount it sizes the candidate array in GetEdgesToNotVisitedNodes.
        /// </summary>
        private int visitedNodesCount;
        private double alpha;
        private double beta;
        /// <summary>
        /// Edge count of the start node, read once; in a complete graph of nodeCount nodes this is
        /// nodeCount - 1 for every node.
        /// </summary>
        private int nodeEdgeCount;
        private int nodeCount;
        /// <summary>
        /// Step counter starting at 1; step k writes slot k - 1 of VisitedEdges and
        /// VisitedEdgesIndex.
        /// </summary>
        private int stepNumber;

        /// <summary>
        /// Indexed by node id, so ids must lie in 0..nodeCount-1; this is what
        /// GetEdgesToNotVisitedNodes checks, rather than searching VisitedNodes.
        /// </summary>
        public bool[] VisitedNodeFlags;

        #endregion
        #region Fields

        private int[] _visitedEdgesIndex;

        /// <summary>
        /// For each step, the position of the chosen edge within the EdgeArray of the node the ant
        /// stood on at that step.
        /// </summary>
        public int[] VisitedEdgesIndex
        {
            get { return _visitedEdgesIndex; }
            set { _visitedEdgesIndex = value; }
        }

        /// <summary>
        /// Edges of the tour in walking order; after the return to the start, all nodeCount slots
        /// are filled.
        /// </summary>
        private CEdge[] _visitedEdges;

        public CEdge[] VisitedEdges
        {
            get { return _visitedEdges; }
            set { _visitedEdges = value; }
        }

        private HashSet<CNode> _visitedNodes;

        public HashSet<CNode> VisitedNodes
        {
            get { return _visitedNodes; }
            set { _visitedNodes = value; }
        }

        private CNode _actualNode;

        private CNode ActualNode
        {
            get { return _actualNode; }
            set { _actualNode = value; }
        }

        private CNode _startingNode;

        private CNode StartingNode
        {
            get { return _startingNode; }
            set { _startingNode = value; }
        }

        private IPheromoneIncrease _pheromonIncreaseFunction;

        private IPheromoneIncrease PheromonIncreaseFunction
        {
            get { return _pheromonIncreaseFunction; }
            set { _pheromonIncreaseFunction = value; }
        }

        private bool pathFound;

        public bool PathFound
        {
            get { return pathFound; }
            set { pathFound = value; }
        }

        private double distance;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// max is the level that CIncreaseConstant raises tour edges to when ActualizePheromone
        /// runs.
        /// </summary>
        public CAntCompleteGraph(CNode startingNode, int nodeCount, double alpha, double beta, double max)
        {
            this.stepNumber = 1;
            this.nodeCount = nodeCount;
            this.nodeEdgeCount = startingNode.edgeCount;
            this.visitedNodesCount = 1;
            this.VisitedEdges = new CEdge[nodeCount];
            this.VisitedNodes = new HashSet<CNode>();
            this.VisitedEdgesIndex = new int[nodeCount];
            this.VisitedNodes.Add(startingNode);
            this.ActualNode = startingNode;
            this.StartingNode = startingNode;
            this.Distance = 0;
            this.alpha = alpha;
            this.beta = beta;
            this.PheromonIncreaseFunction = new CIncreaseConstant(max);
            this.VisitedNodeFlags = new bool[nodeCount];
            this.VisitedNodeFlags[startingNode.id] = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears per-tour state but keeps the start node, alpha, beta and the pheromone function,
        /// so the same ant can run another tour; it allocates new arrays rather than clearing the
        /// old ones.
        /// </summary>
        public void Reset()
        {
            this.stepNumber = 1;
            this.visitedNodesCount = 1;
            this.VisitedEdges = new CEdge[nodeCount];
            this.VisitedNodes = new HashSet<CNode>();
            this.VisitedEdgesIndex = new int[nodeCount];
            this.VisitedNodes.Add(this.StartingNode);
            this.ActualNode = this.StartingNode;
            this.Distance = 0;
            this.VisitedNodeFlags = new bool[nodeCount];
            this.VisitedNodeFlags[StartingNode.id] = true;
        }

        /// <summary>
        /// Returns true after one step to an unvisited node. Returns false once every node is
        /// visited, after MoveToStart has already closed the tour. Example with 4 nodes: three
        /// calls return true, and the fourth adds the edge back to the start and returns false.
        /// </summary>
        public bool MoveToNextNode()
        {
            //Ziskej pole volnych cest
            var likeRouletteArray = GetEdgesToNotVisitedNodes();

            // Empty means every neighbour is already flagged as visited.
            if (likeRouletteArray.Count() == 0)
            {
                MoveToStart();
                return false;
            }
            else
            {
                //Zvol dalsi hranu
                int nextNodeIndex = ChooseNextNodeIndex(likeRouletteArray);

                //ziskej hranu podle indexu
                CEdge edge = GetEdgeByIndex(nextNodeIndex);

                //inkrementuj vzdalenost
                this.Distance += edge.Distance;

                //nastav dalsi uzel
                CNode nextNode = GetNeighboringNodeOnEdge(edge);

                //Vloz nastaveni do pole
                this.VisitedEdges[this.stepNumber - 1] = edge;
                this.VisitedEdgesIndex[this.stepNumber - 1] = nextNodeIndex;

                //Uloz uzel, na kterem se nachazime
                this.VisitedNodes.Add(nextNode);
                // MoveToStart does not set this flag, because the start node is flagged from the
                // beginning.
                this.VisitedNodeFlags[nextNode.id] = true;

                //updatuj promenne
                this.stepNumber++;
                this.ActualNode = nextNode;
                this.visitedNodesCount++;

                return true;
            }
        }

        /// <summary>
        /// Scans the current node's edges for the first one whose far end equals StartingNode
        /// (CNode.Equals compares coordinates) and records it as the final step. After nodeCount -
        /// 1 moves, this writes slot nodeCount - 1.
        /// </summary>
        public void MoveToStart()
        {
            int nextNodeIndex = 0;
            while (!this.ActualNode.EdgeArray[nextNodeIndex].GetNeighbor(this.ActualNode.id).Equals(this.StartingNode))
            {
                nextNodeIndex++;
            }

            //ziskej hranu podle indexu
            CEdge edge = GetEdgeByIndex(nextNodeIndex);

            //inkrementuj vzdalenost
            this.Distance += edge.Distance;

            //nastav dalsi uzel
            CNode nextNode = GetNeighboringNodeOnEdge(edge);

            //Vloz nastaveni do pole
            this.VisitedEdges[this.stepNumber - 1] = edge;
            this.VisitedEdgesIndex[this.stepNumber - 1] = nextNodeIndex;

            //Uloz uzel, na kterem se nachazime
            this.VisitedNodes.Add(nextNode);

            //updatuj promenne
            this.stepNumber++;
            this.ActualNode = nextNode;
            this.visitedNodesCount++;

        }

        /// <summary>
        /// Ziskej nenavstivene ciste
        /// </summary>
        private Tuple<int, CEdge>[] GetEdgesToNotVisitedNodes()
        {
            CEdge[] edges = this.ActualNode.EdgeArray;
            CNode[] nearNodes = this.ActualNode.NeighborNodeArray;

            // Equals the number of unvisited nodes in a complete graph. With 5 nodes (edge count
            // 4) and only the start visited, 4 - 1 + 1 = 4; after all 5 are visited it is 0, and
            // the empty array triggers the return to the start.
            int leftBound = this.nodeEdgeCount - this.visitedNodesCount + 1;

            Tuple<int, CEdge>[] like_roulette_array = new Tuple<int, CEdge>[leftBound];

            // Relies on NeighborNodeArray[i] being the far end of EdgeArray[i], as
            // CNode.RecalculateNeighbor builds them. Each tuple keeps that shared index i so the
            // chosen edge can be fetched from EdgeArray later. The loop stops once leftBound
            // entries are filled.
            for (int s = 0, count = nearNodes.Count(), i = 0; i < count && s < leftBound; ++i)
            {
                CNode node = nearNodes[i];

                if (this.VisitedNodeFlags[node.id]) continue;
                like_roulette_array[s] = new Tuple<int, CEdge>(i, edges[i]);
                ++s;
            }

            return like_roulette_array;
        }

        /// <summary>
        /// A single candidate is returned without drawing a random number. Otherwise a value in [0,
        /// 1) from the thread's own Random is compared with the cumulative bounds, and the first
        /// bound greater than it wins. The result is an index into ActualNode.EdgeArray, not into
        /// the candidate array.
        /// </summary>
        private int ChooseNextNodeIndex(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            if (notVisitedEdgesArray.Count() == 1)
            {
                return notVisitedEdgesArray[0].Item1;
            }
            double[] probabilityArray = RecalculateProbabilityArray(notVisitedEdgesArray);
            double[] cumulProbabilityArray = RecalculateCumulProbabilityArray(probabilityArray);

            double random = CRandomProvider.GetThreadRandom().NextDouble();
            int i = 0;

            // Terminates because the last bound is forced to 1 and NextDouble stays below 1.
            while (random >= cumulProbabilityArray[i])
            {
                ++i;
            }
            return notVisitedEdgesArray[i].Item1;
        }

        /// <summary>
        /// If an edge's pheromone is unchanged since its weight was last cached, the cached
        /// TeuteOld is reused instead of calling Math.Pow again.
        /// </summary>
        private double[] RecalculateProbabilityArray(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            double[] probabilityArray = new double[notVisitedEdgesArray.Count()];
            for (int i = notVisitedEdgesArray.Count(), j = 0; j < i; ++j)
            {
                CEdge edge = notVisitedEdgesArray[j].Item2;
                if (edge.PheromoneChange())
                {
                    double teute = CalculateTauete(edge.Pheromone, edge.Distance);
                    probabilityArray[j] = teute;
                    // Setting TeuteOld also records the current pheromone as seen, so
                    // PheromoneChange returns false until the pheromone is set to a different
                    // value.
                    edge.TeuteOld = teute;
                }
                else
                {
                    probabilityArray[j] = edge.TeuteOld;
                }

            }
            return probabilityArray;
        }

        /// <summary>
        /// Normalises the weights into a running sum. Example: weights [1, 3] give [0.25, 1.0], and
        /// a draw of 0.3 then selects the second entry. Needs at least one element.
        /// </summary>
        public double[] RecalculateCumulProbabilityArray(double[] probabilityArray)
        {
            double[] cumulProbabilityArray = new double[probabilityArray.Count()];
            double sum = probabilityArray.Sum();

            cumulProbabilityArray[0] = probabilityArray[0] / sum;
            for (int count = probabilityArray.Count(), i = 1; i < count; ++i)
            {
                double a = cumulProbabilityArray[i - 1];
                double b = probabilityArray[i] / sum;
                cumulProbabilityArray[i] = a + b;
            }
            // Pins the last bound to exactly 1 so floating-point rounding cannot leave a draw
            // above every bound.
            cumulProbabilityArray[cumulProbabilityArray.Count() - 1] = 1;
            return cumulProbabilityArray;
        }

        private CEdge GetEdgeByIndex(int index)
        {
            return this.ActualNode.EdgeArray[index];
        }

        private CNode GetNeighboringNodeOnEdge(CEdge edge)
        {
            // Compares references, unlike CNode.Equals, which compares coordinates.
            return edge.Node1 == this.ActualNode ? edge.Node2 : edge.Node1;
        }

        /// <summary>
        /// Example: pheromone 0.5, alpha 1, distance 2, beta 2 gives 0.5 * 0.25 = 0.125.
        /// </summary>
        public double CalculateTauete(double pheromone, double distance)
        {
            double tauAlpha = Math.Pow(pheromone, alpha);
            double etaBeta = Math.Pow((1 / distance), beta);
            double teute = tauAlpha * etaBeta;
            return teute;
        }

        /// <summary>
        /// Call this after a finished tour, because CIncreaseConstant reads every slot of
        /// VisitedEdges and each slot must then hold an edge.
        /// </summary>
        public void ActualizePheromone()
        {
            this.PheromonIncreaseFunction.IncreasePheromone(this.VisitedEdges);
        }

        #endregion
        #region Compare

        /// <summary>
        /// Orders ants by Distance; this overload casts, so an argument of another type throws
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return distance.CompareTo(((CAntCompleteGraph)obj).distance);
        }

        public int CompareTo(CAntCompleteGraph other)
        {
            return distance.CompareTo(other.distance);
        }

        #endregion
    }
}
