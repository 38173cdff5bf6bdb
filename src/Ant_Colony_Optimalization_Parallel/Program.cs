/*
 * Command-line solver for the travelling salesman tour over nodes read from a text file; it writes
 * the best tour found to another file. Main builds the complete graph and creates one ant per
 * start node. Each iteration it runs all ants in parallel, keeps the shortest tour seen so far,
 * lets up to ten best ants deposit pheromone, then passes all edges to the decrease step. The
 * pheromone steps run only after every ant of the iteration has finished its walk.
 */
using Ant_Colony_Optimalization_Parallel.Ant;
using Ant_Colony_Optimalization_Parallel.Graph;
using Ant_Colony_Optimalization_Parallel.Other;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Ant_Colony_Optimalization_Parallel
{
    static class Program
    {
        //Defaults of the TSP panel
        private const double ALPHA = 2;
        private const double BETA = 5;
        private const double PHEROMONE_MAX = 5;
        private const double DECREASE = 0.90;
        private const double DECREASE_MIN = 0.1;
        /// <summary>
        /// How many of the sorted ants deposit pheromone each iteration.
        /// </summary>
        private const int BEST_COUNT = 10;
        private const int ITERATIONS = 100;

        /// <summary>
        /// Solves the travelling salesman tour of the exported nodes: NODES RESULT [ITERATIONS]
        /// </summary>
        static int Main(string[] args)
        {
            // Exits with 1 on missing arguments and 0 after writing the result. A non-numeric
            // third argument makes Convert.ToInt32 throw.
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: Ant_Colony_Optimalization_Parallel.exe NODES RESULT [ITERATIONS]");
                return 1;
            }
            int iterations = args.Length > 2 ? Convert.ToInt32(args[2]) : ITERATIONS;

            CGraphObjectHolder holder = new CGraphObjectHolder();
            holder.NormalNodes = ReadNodes(args[0]);
            holder.AllEdges = CalculateEdges(holder.NormalNodes);

            //One ant for each start node
            CNode[] nodes = holder.NormalNodes;
            // ants[i] starts at nodes[i], so the best ant's index gives its start node.
            CAntCompleteGraph[] ants = nodes.Select(startNode => new CAntCompleteGraph(startNode, nodes.Length, ALPHA, BETA, PHEROMONE_MAX)).ToArray();
            CDecreaseMultiply decrease = new CDecreaseMultiply(DECREASE, DECREASE_MIN);
            double bestResult = Double.MaxValue;
            CNode bestStartNode = null;

            for (int iteration = 0; iteration < iterations; iteration++)
            {
                Parallel.ForEach(ants, ant =>
                {
                    ant.Reset();
                    while (ant.MoveToNextNode()) { }
                });

                // Sorting a clone keeps ants in node order for the IndexOf below. The code takes
                // bestAnts[0] as the shortest tour, so the ants' ordering must put the shortest
                // distance first.
                CAntCompleteGraph[] bestAnts = (CAntCompleteGraph[])ants.Clone();
                Array.Sort(bestAnts);

                // Strictly less, so a tie keeps the earlier tour. The edges are copied into a new
                // list, so the stored result does not track the ant's later walks.
                if (bestAnts[0].Distance < bestResult)
                {
                    bestResult = bestAnts[0].Distance;
                    bestStartNode = nodes[Array.IndexOf(ants, bestAnts[0])];
                    holder.ResultEdges = new LinkedList<CEdge>(bestAnts[0].VisitedEdges);
                    Console.WriteLine("Iteration " + iteration + " : " + bestResult);
                }

                // With 25 ants the 10 shortest tours deposit; with 4 ants all 4 do.
                for (int i = 0; i < Math.Min(BEST_COUNT, bestAnts.Length); i++)
                {
                    bestAnts[i].ActualizePheromone();
                }
                // The decrease follows the deposits within the same iteration.
                decrease.DecreasePheromone(holder.AllEdges);
            }

            //The best tour in its order, each node once
            List<string> lines = new List<string>();
            // Each node is written before leaving it by its edge. A tour of n edges back to its
            // start therefore writes n lines and does not repeat the start.
            CNode node = bestStartNode;
            foreach (CEdge edge in holder.ResultEdges)
            {
                lines.Add(node.ToStringExportResult());
                node = edge.GetNeighbor(node.id);
            }
            File.WriteAllLines(args[1], lines);
            return 0;
        }

        /// <summary>
        /// Reads the N x y lines of the TSP panel's export, other lines are ignored.
        /// </summary>
        private static CNode[] ReadNodes(string fileName)
        {
            // Splits on single spaces, so "N 120 45" gives the point (120, 45). Extra fields are
            // ignored; missing or non-integer ones throw.
            List<CPoint> points = new List<CPoint>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                if (line.StartsWith("N "))
                {
                    string[] split = line.Split(' ');
                    points.Add(new CPoint(Convert.ToInt32(split[1]), Convert.ToInt32(split[2])));
                }
            }

            CNode[] nodes = new CNode[points.Count];
            for (int i = 0; i < nodes.Length; i++)
            {
                // Ids follow file order. points.Count - 1 is the number of edges CalculateEdges
                // gives each node: with 5 nodes, 4 each.
                nodes[i] = new CNode(i, points[i], points.Count - 1);
            }
            return nodes;
        }

        /// <summary>
        /// Edges of the complete graph.
        /// </summary>
        private static CEdge[] CalculateEdges(CNode[] nodes)
        {
            List<CEdge> edges = new List<CEdge>();
            // Each unordered pair once, x < y: 5 nodes give 10 edges, with ids 0 to 9 taken from
            // the list count.
            for (int x = 0; x < nodes.Length; x++)
            {
                for (int y = x + 1; y < nodes.Length; y++)
                {
                    edges.Add(new CEdge(edges.Count, nodes[x], nodes[y]));
                }
            }

            // Runs only after every edge exists.
            foreach (CNode node in nodes)
            {
                node.RecalculateNeighbor();
            }
            return edges.ToArray();
        }
    }
}
