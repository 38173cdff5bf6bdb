namespace Ant_Colony_Optimalization.Ant
{
    using Ant_Colony_Optimalization.Ant.PheromoneActualization;
    using Ant_Colony_Optimalization.Graph;
    using System;
    using System.Linq;

    /// <summary>
    /// An ant that builds one closed tour over a complete graph. It starts at startingNode, visits
    /// every node once and then returns to startingNode.
    /// </summary>
    public class CAntCompleteGraph : IAnt, IComparable
    {
        private int id;
        private int visitedNodesCount;
        private Random random;
        private double alpha;
        private double beta;
        private int[] visitedEdgesIndex;
        private CEdge[] visitedEdges;
        private CNode[] visitedNodes;
        private CNode actualNode;
        private CNode startingNode;
        private CNode endingNode;
        private IPheromoneIncrease pheromonIncreaseFunction;
        /// <summary>
        /// This is the number of the next move. Move k writes edge slot k-1 and node slot k, so
        /// node slot 0 keeps the start.
        /// </summary>
        private int stepNumber = 1;

        /// <summary>
        /// Indexy přeskakovaných vrcholů
        /// </summary>
        public int[] VisitedEdgesIndex { get => visitedEdgesIndex; set => visitedEdgesIndex = value; }

        /// <summary>
        /// Projité hrany
        /// </summary>
        public CEdge[] VisitedEdges { get => visitedEdges; set => visitedEdges = value; }

        /// <summary>
        /// Projité vrcholy
        /// </summary>
        public CNode[] VisitedNodes { get => visitedNodes; set => visitedNodes = value; }

        /// <summary>
        /// Aktuální vrchol
        /// </summary>
        private CNode ActualNode { get => actualNode; set => actualNode = value; }

        /// <summary>
        /// Startovní vrchol
        /// </summary>
        private CNode StartingNode { get => startingNode; set => startingNode = value; }

        /// <summary>
        /// Koncový vrchol
        /// </summary>
        private CNode EndingNode { get => endingNode; set => endingNode = value; }

        /// <summary>
        /// Metoda pro zvyšování feromonu
        /// </summary>
        private IPheromoneIncrease PheromonIncreaseFunction { get => pheromonIncreaseFunction; set => pheromonIncreaseFunction = value; }

        /// <summary>
        /// Flag jestli mravenec našel cestu
        /// </summary>
        public bool PathFound { get => pathFound; set => pathFound = value; }
        private bool pathFound;

        /// <summary>
        /// Délka trasy
        /// </summary>
        public double Distance { get => distance; set => distance = value; }
        private double distance;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="nodeCount">Počet vrcholů použitý k alokování polí</param>
        public CAntCompleteGraph(int id, CNode startingNode, int nodeCount, double alpha, double beta, IPheromoneIncrease pheromonIncreaseFunction)
        {
            this.id = id;
            // The count includes the starting node, and GetEdgesToNotVisitedNodes relies on that
            // when it sizes its array.
            visitedNodesCount = 1;
            // There are nodeCount edges because there are nodeCount-1 moves to new nodes plus the
            // closing edge back to the start.
            VisitedEdges = new CEdge[nodeCount];
            // There are nodeCount+1 nodes because the start appears at both ends of the tour. For
            // example, 4 nodes give 5 entries.
            VisitedNodes = new CNode[nodeCount + 1];
            VisitedEdgesIndex = new int[nodeCount];
            VisitedNodes[0] = startingNode;
            ActualNode = startingNode;
            StartingNode = startingNode;
            random = new Random();
            Distance = 0;
            this.alpha = alpha;
            this.beta = beta;
            PheromonIncreaseFunction = pheromonIncreaseFunction;
        }

        /// <summary>
        /// Metoda pro přesunutí na dalsi vrchol
        /// </summary>
        /// <returns>Vrací false pokud byl přesun neuspěšný</returns>
        public bool MoveToNextNode()
        {
            Tuple<int, CEdge>[] notVisitedEdgesArray = GetEdgesToNotVisitedNodes();
            //If there are no edges to not visited nodes return false;
            if (notVisitedEdgesArray.Count() == 0)
            {
                // With no unvisited neighbour left, the tour is closed here. So false means "tour
                // finished", and the return edge is already counted in Distance.
                MoveToStart();
                return false;
            }

            //Choose next node indexs
            int nextEdgeIndex = ChooseNextNodeIndex(notVisitedEdgesArray);

            //Get edge asociated with chosen index
            CEdge newEdge = GetEdgeByIndex(nextEdgeIndex);

            Distance += newEdge.Distance;

            //Get neighbour on this edge
            CNode newActualNode = GetNeighboringNodeOnEdge(newEdge);

            //Add stepnumber
            VisitedEdges[stepNumber - 1] = newEdge;
            // The stored index points into the EdgeArray of the node the ant left, not the node it
            // arrived at.
            VisitedEdgesIndex[stepNumber - 1] = nextEdgeIndex;
            VisitedNodes[stepNumber] = newActualNode;
            stepNumber++;

            //Set version values
            ActualNode = newActualNode;
            visitedNodesCount++;

            return true;
        }

        /// <summary>
        /// Metoda slouží k přesunu do skoncovacího vrcholu za pomoci univerzální metody: MoveToNextNode
        /// </summary>
        public void MoveToStart()
        {
            // This linear search assumes the current node has an incident edge leading to
            // StartingNode. A complete graph provides one for every node except the start itself.
            int nextEdgeIndex = 0;

            while (!ActualNode.EdgeArray[nextEdgeIndex].GetNeighbor(ActualNode).Equals(StartingNode))
            {
                nextEdgeIndex++;
            }

            CEdge newEdge = GetEdgeByIndex(nextEdgeIndex);

            Distance += newEdge.Distance;

            //Get neighbour on this edge
            CNode newActualNode = GetNeighboringNodeOnEdge(newEdge);

            //Add stepnumber
            VisitedEdges[stepNumber - 1] = newEdge;
            VisitedEdgesIndex[stepNumber - 1] = nextEdgeIndex;
            VisitedNodes[stepNumber] = newActualNode;
            stepNumber++;

            //Set version values
            ActualNode = newActualNode;
            visitedNodesCount++;
        }

        /// <summary>
        /// Vrátí incidentní vrcholy s aktuálním Nodem a které nepatří mezi
        /// již navštívené
        /// </summary>
        /// <param name="actualNode"></param>
        /// <returns></returns>
        private Tuple<int, CEdge>[] GetEdgesToNotVisitedNodes()
        {

            CEdge[] incidentEdgeArray = ActualNode.EdgeArray;
            // The exact size holds only in a complete graph. Each node has n-1 edges and
            // visitedNodesCount already includes the current node. For example, n=5 with 2 visited
            // gives 4-2+1=3 unvisited neighbours.
            Tuple<int, CEdge>[] incidentEdgeNotVisitedArray = new Tuple<int, CEdge>[(incidentEdgeArray.Count() - visitedNodesCount) + 1];

            //move throw array and if node is in visited array remove
            int index = 0;
            for (int i = 0; i < incidentEdgeArray.Count(); i++)
            {
                CNode neighbour = incidentEdgeArray[i].GetNeighbor(ActualNode);

                // Unfilled slots of VisitedNodes are null, so only real nodes can match here.
                if (!VisitedNodes.Contains(neighbour))
                {
                    incidentEdgeNotVisitedArray[index] = new Tuple<int, CEdge>(i, incidentEdgeArray[i]);
                    index++;
                }
            }

            return incidentEdgeNotVisitedArray;
        }

        /// <summary>
        /// Choose new neighbour node
        /// </summary>
        /// <param name="notVisitedEdgesArray">Array of edges to not visited neighbours</param>
        /// <returns></returns>
        private int ChooseNextNodeIndex(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            //Only one option
            if (notVisitedEdgesArray.Count() == 1)
            {
                return notVisitedEdgesArray[0].Item1;
            }

            double[] probabilityArray = RecalculateProbabilityArray(notVisitedEdgesArray);
            double[] cumulProbabilityArray = RecalculateCumulProbabilityArray(probabilityArray);

            double randomNumber = random.NextDouble();

            int index = 0;

            // This is a roulette-wheel choice. Weights 1 and 3 give cumulative values 0.25 and 1,
            // so r=0.3 picks the second edge. The loop stops because NextDouble is below 1 and the
            // last entry is 1.
            while (randomNumber >= cumulProbabilityArray[index])
            {
                index++;
            }

            // This returns the incident-edge index stored in Item1, not the position in
            // notVisitedEdgesArray.
            return notVisitedEdgesArray[index].Item1;
        }

        /// <summary>
        /// This picks the first element after sorting the tuples, which order by the edge and then
        /// by the index. It returns that element's incident-edge index.
        /// </summary>
        private int ChooseNextNodeIndexNearestNeighbor(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            //Only one option
            if (notVisitedEdgesArray.Count() == 1)
            {
                return notVisitedEdgesArray[0].Item1;
            }

            Tuple<CEdge, int>[] edgeArray = new Tuple<CEdge, int>[notVisitedEdgesArray.Length];

            for (int i = 0; i < notVisitedEdgesArray.Count(); i++)
            {
                edgeArray[i] = new Tuple<CEdge, int>(notVisitedEdgesArray[i].Item2, notVisitedEdgesArray[i].Item1);
            }

            Array.Sort(edgeArray);

            return edgeArray[0].Item2;
        }

        private double[] RecalculateProbabilityArray(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            double[] probabilityArray = new double[notVisitedEdgesArray.Count()];
           
            //Calculates probability arrays
            for (int i = 0; i < notVisitedEdgesArray.Count(); i++)
            {
                //Get notVisitedEdge
                CEdge edge = notVisitedEdgesArray[i].Item2;
                //Calculates probability
                probabilityArray[i] = CalculateTauete(edge.Pheromone, edge.Distance);
            }

            return probabilityArray;
        }

        public double[] RecalculateCumulProbabilityArray(double[] probabilityArray)
        {
            double[] cumulProbabilityArray = new double[probabilityArray.Count()];

            // The array must be non-empty, because entry 0 is written unconditionally.
            double sumOfProbabilitys = probabilityArray.Sum();

            //Calculate cumulative probability
            cumulProbabilityArray[0] = probabilityArray[0] / sumOfProbabilitys;
            for (int i = 1; i < probabilityArray.Count(); i++)
            {
                //Calculate cumultative probability
                double valueprev = cumulProbabilityArray[i - 1];
                double value = probabilityArray[i] / sumOfProbabilitys;

                cumulProbabilityArray[i] = valueprev + value;
            }

            // Forcing the last entry to 1 absorbs rounding error in the running sum, so the
            // roulette loop cannot run past the end.
            cumulProbabilityArray[cumulProbabilityArray.Count() - 1] = 1;

            return cumulProbabilityArray;
        }

        /// <summary>
        /// Gets edge by incident index
        /// </summary>
        /// <param name="index">index of incident edge</param>
        /// <returns></returns>
        private CEdge GetEdgeByIndex(int index)
        {
            CEdge edge = ActualNode.EdgeArray[index];
            return edge;
        }

        /// <summary>
        /// Gets incicident node on edge
        /// </summary>
        /// <param name="edge">CEdge</param>
        /// <returns>Neigbor on edge</returns>
        private CNode GetNeighboringNodeOnEdge(CEdge edge)
        {      
            // Whichever endpoint is not the current node is returned, so the edge may be stored in
            // either direction.
            if (edge.Node1 == ActualNode)
            {
                return edge.Node2;
            }
            else
            {
                return edge.Node1;
            }
        }

        /// <summary>
        /// Spočítá feromon
        /// </summary>
        /// <param name="pheromone"></param>
        /// <param name="distance"></param>
        /// <returns></returns>
        public double CalculateTauete(double pheromone, double distance)
        {
            // This computes pheromone^alpha times (1/distance)^beta. For example, pheromone 2,
            // alpha 1, distance 4 and beta 2 give 2 * 1/16 = 0.125.
            double tauete = Math.Pow(pheromone, alpha) * Math.Pow((1 / distance), beta);
            return tauete;
        }

        /// <summary>
        /// Actualizuje feromony na hranách kterými vedla cesta
        /// </summary>
        public void ActualizePheromone()
        {
            // Call this only after the tour is closed. Before that, the later slots of
            // VisitedEdges are still null.
            PheromonIncreaseFunction.IncreasePheromone(VisitedEdges);
        }

        public int CompareTo(object obj)
        {
            // This orders ants by tour length, shortest first. The argument must be a
            // CAntCompleteGraph or the cast throws.
            return Distance.CompareTo(((CAntCompleteGraph)obj).Distance);
        }
    }
}
