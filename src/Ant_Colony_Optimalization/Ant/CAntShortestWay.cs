namespace Ant_Colony_Optimalization.Ant
{
    using Ant_Colony_Optimalization.Ant.PheromoneActualization;
    using Ant_Colony_Optimalization.Generator;
    using Ant_Colony_Optimalization.Graph;
    using Ant_Colony_Optimalization_Parallel.Other;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Ant that walks from the start node toward the end node without ever entering a node twice.
    /// Ants compare by the total distance walked.
    /// </summary>
    public class CAntShortestWay : IAnt, IComparable
    {
        private int visitedNodesCount;
        private int stepNumber = 1;
        private double alpha;
        private double beta;
        private int[] visitedEdgesIndex;
        private LinkedList<CEdge> visitedEdges;
        private LinkedList<CNode> visitedNodes;
        private CNode actualNode;
        private CNode startingNode;
        private CNode endingNode;

        /// <summary>
        /// Indexy přeskakovaných vrcholů
        /// </summary>
        public int[] VisitedEdgesIndex { get => visitedEdgesIndex; set => visitedEdgesIndex = value; }

        /// <summary>
        /// Projité hrany
        /// </summary>
        public LinkedList<CEdge> VisitedEdges { get => visitedEdges; set => visitedEdges = value; }

        /// <summary>
        /// Projité vrcholy
        /// </summary>
        public LinkedList<CNode> VisitedNodes { get => visitedNodes; set => visitedNodes = value; }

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
        /// Metoda pro zvyšování feromonu
        /// </summary>
        private IPheromoneIncrease PheromonIncreaseFunction { get => pheromonIncreaseFunction; set => pheromonIncreaseFunction = value; }
        private IPheromoneIncrease pheromonIncreaseFunction;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="nodeCount">Počet vrcholů použitý k alokování polí</param>
        public CAntShortestWay(CNode startingNode, CNode endingNode, int nodeCount, double alpha, double beta, IPheromoneIncrease increaseFunction)
        {
            EndingNode = endingNode;
            this.alpha = alpha;
            this.beta = beta;
            visitedNodesCount = 1;
            VisitedEdges = new LinkedList<CEdge>();
            VisitedNodes = new LinkedList<CNode>();
            VisitedEdgesIndex = new int[nodeCount];
            VisitedNodes.AddLast(startingNode);
            ActualNode = startingNode;
            StartingNode = startingNode;
            Distance = 0;
            PathFound = false;
            PheromonIncreaseFunction = increaseFunction;
        }

        /// <summary>
        /// Metoda pro přesunutí na dalsi vrchol
        /// </summary>
        /// <returns>Vrací false pokud byl přesun neuspěšný</returns>
        public bool MoveToNextNode()
        {
            // The start node is put in VisitedNodes by the constructor, so the ant can never step
            // back onto it.
            Tuple<int, CEdge>[] notVisitedEdgesArray = GetEdgesToNotVisitedNodes();

            //If there are no edges to not visited nodes return false;
            if (notVisitedEdgesArray.Count() == 0)
            {
                //Not going to end node. Found dead end.
                PathFound = false;
                // Dead end: every neighbour is already visited. Returning false stops the walk and
                // PathFound stays false.
                return false;
            }

            //Choose next node indexs
            int nextEdgeIndex = ChooseNextNodeIndex2(notVisitedEdgesArray);

            //Get edge asociated with chosen index
            CEdge newEdge = GetEdgeByIndex(nextEdgeIndex);

            // Distance is the sum of the distances of the edges taken so far.
            Distance += newEdge.Distance;

            //Get neighbour on this edge
            CNode newActualNode = GetNeighboringNodeOnEdge(newEdge);

            //Add stepnumber
            VisitedEdges.AddLast(newEdge);
            // Step n writes slot n-1. Each slot holds the index into the node's EdgeArray, not the
            // position in the candidate list. No node is entered twice, so at most nodeCount-1
            // steps fit the array.
            VisitedEdgesIndex[stepNumber - 1] = nextEdgeIndex;
            VisitedNodes.AddLast(newActualNode);
            stepNumber++;

            //Set new actual node
            ActualNode = newActualNode;
            visitedNodesCount++;

            // CNode.Equals compares points, so any node at the end node's coordinates ends the
            // walk. False is also returned here, so false only means stop; PathFound tells success
            // from a dead end.
            if (newActualNode.Equals(EndingNode))
            {
                PathFound = true;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Choose new neighbour node
        /// </summary>
        /// <returns></returns>
        private int ChooseNextNodeIndex()
        {
            double[] cumProbArray = ActualNode.CumulProbabilityArray;
            double choice = CRandomProvider.GetThreadRandom().NextDouble();

            int index = 0;
            if (choice == 1)
            {
                index = cumProbArray.Count() - 1;
            }

            // Picks the first index whose cumulative value is not below the draw.
            while (choice > cumProbArray[index])
            {
                index++;
            }

            return index;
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
            LinkedList<Tuple<int, CEdge>> incidentEdgeNotVisitedList = new LinkedList<Tuple<int, CEdge>>();

            //move throw array and if node is in visited array remove
            for (int i = 0; i < incidentEdgeArray.Count(); i++)
            {
                CNode neighbour = incidentEdgeArray[i].GetNeighbor(ActualNode);

                // LinkedList.Contains uses CNode.Equals, so nodes are matched by point, not by
                // reference.
                if (!VisitedNodes.Contains(neighbour))
                {
                    // The index i is kept so the chosen edge can be fetched again through
                    // GetEdgeByIndex.
                    incidentEdgeNotVisitedList.AddLast(new Tuple<int, CEdge>(i, incidentEdgeArray[i]));
                }
            }

            return incidentEdgeNotVisitedList.ToArray();
        }

        /// <summary>
        /// Choose new neighbour node
        /// </summary>
        /// <param name="notVisitedEdgesArray">Array of edges to not visited neighbours</param>
        /// <returns></returns>
        private int ChooseNextNodeIndex2(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            //Only one option
            if (notVisitedEdgesArray.Count() == 1)
            {
                // With a single candidate no random number is drawn.
                return notVisitedEdgesArray[0].Item1;
            }

            // Weights come from CalculateTauete2, which uses only pheromone, so alpha, beta and
            // distance do not affect the choice.
            double[] probabilityArray = RecalculateProbabilityArray(notVisitedEdgesArray);
            double[] cumulProbabilityArray = RecalculateCumulProbabilityArray(probabilityArray);

            double randomNumber = GetRandomNumber(0, 1);

            int index = 0;

            // The last entry is forced to 1 and the draw is below 1, so the loop stays inside the
            // array. Example: weights 1 and 3 give 0.25 and 1; a draw of 0.1 picks 0, and a draw
            // of 0.25 picks 1.
            while (randomNumber >= cumulProbabilityArray[index])
            {
                index++;
            }

            // Returns the EdgeArray index stored with the candidate.
            return notVisitedEdgesArray[index].Item1;
        }

        private double[] RecalculateProbabilityArray(Tuple<int, CEdge>[] notVisitedEdgesArray)
        {
            LinkedList<double> probabilityList = new LinkedList<double>();

            //Calculates probability arrays
            for (int i = 0; i < notVisitedEdgesArray.Count(); i++)
            {
                //Get notVisitedEdge
                CEdge edge = notVisitedEdgesArray[i].Item2;
                //Calculates probability
                probabilityList.AddLast(CalculateTauete2(edge.Pheromone, edge.Distance));
            }

            return probabilityList.ToArray();
        }

        public double[] RecalculateCumulProbabilityArray(double[] probabilityArray)
        {
            // Index 0 is written unconditionally, so the array must hold at least one weight.
            double[] cumulProbabilityArray = new double[probabilityArray.Count()];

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

            // Set to exactly 1 so rounding in the running sum cannot leave the end below a draw
            // close to 1.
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
            // Reference comparison here, not the point-based Equals.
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
            // Example: pheromone 2, alpha 3, distance 4, beta 2 gives 8 * 1/16 = 0.5.
            double tauete = Math.Pow(pheromone, alpha) * Math.Pow((1 / distance), beta);
            return tauete;
        }

        public double CalculateTauete2(double pheromone, double distance)
        {
            double tauete = pheromone;
            return tauete;
        }

        /// <summary>
        /// Actualizuje feromony na hranách kterými vedla cesta
        /// </summary>
        public void ActualizePheromone(double pheromoneIncrease)
        {
            foreach (var edge in this.VisitedEdges)
            {
                if (edge != null)
                {
                    // Edges at 5 or more are left as they are. Below 0.2 the factor is tripled.
                    // Example: increase 1.5 turns 0.1 into 0.45 and 1 into 1.5.
                    if (edge.Pheromone < 5)
                    {
                        if (edge.Pheromone < 0.2)
                        {
                            edge.Pheromone = edge.Pheromone * pheromoneIncrease * 3;
                        }
                        else
                        {
                            edge.Pheromone = edge.Pheromone * pheromoneIncrease;
                        }
                    }
                }
            }
        }

        private double GetRandomNumber(double minimum, double maximum)
        {
            Random random = CRandomProvider.GetThreadRandom();// threadsafe instance of Random class
            // Maps NextDouble's [0, 1) onto [minimum, maximum).
            return random.NextDouble() * (maximum - minimum) + minimum;
        }

        public int CompareTo(object obj)
        {
            // The cast throws for any other type. Sorting ants puts the shortest distance first.
            return Distance.CompareTo(((CAntShortestWay)obj).Distance);
        }

        public void ActualizePheromone()
        {
            // Hands the walked edges, in walking order, to the strategy given to the constructor.
            PheromonIncreaseFunction.IncreasePheromone(VisitedEdges.ToArray());
        }
    }
}
