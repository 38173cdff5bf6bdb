/*
 * Unit tests for the pheromone rules of both the main and parallel projects, the node analyzer's
 * table, and the complete-graph and shortest-way ants. Rule tests build edges on throwaway node
 * pairs, so only the pheromone values matter. AssertRule applies a rule to a new array and
 * compares every resulting pheromone in order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Ant;
using Ant_Colony_Optimalization.Ant.PheromoneActualization;
using Ant_Colony_Optimalization.Generator;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.Other;
using Xunit;
using Parallel = Ant_Colony_Optimalization_Parallel;

namespace Ant_Colony_Optimalization.Tests
{
    public class RuleTests
    {
        private static CEdge[] Edges(params double[] pheromones)
        {
            // Each edge gets its own pair of nodes, at (0, i) and (3, i + 4), always 5 apart.
            return pheromones.Select((pheromone, i) => new CEdge(i, new CNode(0, new CNodePoint(0, i), 1), new CNode(1, new CNodePoint(3, i + 4), 1)) { Pheromone = pheromone }).ToArray();
        }

        private static Parallel.Graph.CEdge[] ParallelEdges(params double[] pheromones)
        {
            // The same layout, built from the parallel project's types.
            return pheromones.Select((pheromone, i) => new Parallel.Graph.CEdge(i, new Parallel.Graph.CNode(0, new Parallel.Graph.CPoint(0, i), 1), new Parallel.Graph.CNode(1, new Parallel.Graph.CPoint(3, i + 4), 1)) { Pheromone = pheromone }).ToArray();
        }

        private static void AssertRule(Action<CEdge[]> rule, double[] before, double[] after)
        {
            CEdge[] edges = Edges(before);
            rule(edges);
            Assert.Equal(after, edges.Select(edge => edge.Pheromone));
        }

        [Fact]
        public void IncreaseRulesRaiseOnlyEdgesBelowTheirMaximum()
        {
            // Plus with 2 and 5 turns 1 into 3, and the edge at 6 is above 5 and stays.
            AssertRule(new CIncreasePlus(2, 5).IncreasePheromone, new[] { 1.0, 6 }, new[] { 3.0, 6 });
            // Multiply with 2 and 5 turns 1 into 2, and again 6 stays.
            AssertRule(new CIncreaseMultiply(2, 5).IncreasePheromone, new[] { 1.0, 6 }, new[] { 2.0, 6 });
            // Constant 5 sets both edges to 5, the one at 6 included.
            AssertRule(new CIncreaseConstant(5).IncreasePheromone, new[] { 1.0, 6 }, new[] { 5.0, 5 });
        }

        [Fact]
        public void DecreaseRulesLowerOnlyEdgesAboveTheirMinimum()
        {
            // CDecreaseMinus is created by reflection from its full name, with arguments 1.0 and
            // 1.0, and is used through IPheromoneDecrease.
            IPheromoneDecrease minus = (IPheromoneDecrease)Activator.CreateInstance(typeof(CDecreaseConstant).Assembly.GetType("Ant_Colony_Optimalization.Ant.PheromoneActualization.CDecreaseMinus"), 1.0, 1.0);

            // Multiply by 0.5 with minimum 1 turns 4 into 2, and 0.5 is already below the minimum
            // and stays.
            AssertRule(new CDecreaseMultiply(0.5, 1).DecreasePheromone, new[] { 4.0, 0.5 }, new[] { 2.0, 0.5 });
            // Minus 1 turns 4 into 3, and 0.5 stays.
            AssertRule(minus.DecreasePheromone, new[] { 4.0, 0.5 }, new[] { 3.0, 0.5 });
            // Constant 0.2 sets both edges to 0.2, the one at 0.5 included.
            AssertRule(new CDecreaseConstant(0.2).DecreasePheromone, new[] { 4.0, 0.5 }, new[] { 0.2, 0.2 });
        }

        [Fact]
        public void ParallelRulesRaiseToTheMaximumAndEvaporateDownToTheMinimum()
        {
            Parallel.Graph.CEdge[] edges = ParallelEdges(1, 6);
            new Parallel.Ant.CIncreaseConstant(5).IncreasePheromone(edges);
            // Unlike the main project's constant rule, this one leaves the edge at 6 unchanged.
            Assert.Equal(new[] { 5.0, 6 }, edges.Select(edge => edge.Pheromone));

            edges = ParallelEdges(4, 0.5);
            new Parallel.Ant.CDecreaseMultiply(0.5, 1).DecreasePheromone(edges);
            Assert.Equal(new[] { 2.0, 0.5 }, edges.Select(edge => edge.Pheromone));
        }

        [Fact]
        public void NodeAnalyzatorProbabilitiesFollowPheromoneAndDistanceAndSumToOne()
        {
            // The node has room for three edges, at distances 5, 10 and 10.
            CNode node = new CNode(0, new CNodePoint(0, 0), 3);
            new CEdge(0, node, new CNode(1, new CNodePoint(3, 4), 1)) { Pheromone = 1 };
            new CEdge(1, node, new CNode(2, new CNodePoint(6, 8), 1)) { Pheromone = 1 };
            new CEdge(2, node, new CNode(3, new CNodePoint(-6, 8), 1)) { Pheromone = 2 };
            // The analyzer fills four columns, and the probability is read from the fourth.
            DataGridView grid = new DataGridView();
            grid.Columns.Add("Id", "Id");
            grid.Columns.Add("Pheromone", "Pheromone");
            grid.Columns.Add("Distance", "Distance");
            grid.Columns.Add("Probability", "Probability");

            CNodeAnalyzator analyzator = new CNodeAnalyzator(grid, node, 1, 1);
            analyzator.ShowEdgesInfo();

            //1/5 : 1/10 : 2/10
            Assert.Equal(new[] { 0.4, 0.2, 0.4 }, grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => double.Parse((string)row.Cells[3].Value)));
            Assert.Equal(5, analyzator.GetShortestEdgeLength());
            Assert.Equal(10, analyzator.GetSecontShortestEdgeLength());
            // 2 matches the largest pheromone among the node's three edges.
            Assert.Equal(2, analyzator.GetPheremoneStrenge(node).Strenge);
        }

        [Fact]
        public void CompleteGraphAntVisitsEveryNodeOnceAndComesBackToItsStart()
        {
            // 15 random nodes, each with room for 14 edges, then one edge per unordered pair: 15 ×
            // 14 / 2 = 105 edges.
            CNode[] nodes = new CNodeGenerator(600, 800).GetRandom(15);
            foreach (CNode node in nodes)
            {
                node.SetEdgeCount(14);
            }
            for (int x = 0, id = 0; x < 15; x++)
            {
                for (int y = x + 1; y < 15; y++)
                {
                    new CEdge(id++, nodes[x], nodes[y]);
                }
            }

            CAntCompleteGraph ant = new CAntCompleteGraph(0, nodes[3], 15, 2, 5, new CIncreaseConstant(5));
            // The ant walks until MoveToNextNode returns false.
            while (ant.MoveToNextNode()) { }

            Assert.Same(nodes[3], ant.VisitedNodes[0]);
            // 16 visited entries: the start is repeated at the end to close the tour, and the
            // first 15 must all differ.
            Assert.Same(nodes[3], ant.VisitedNodes[15]);
            Assert.Equal(15, ant.VisitedNodes.Take(15).Distinct().Count());
            for (int i = 0; i < 15; i++)
            {
                // Each visited edge joins consecutive visited nodes.
                Assert.Same(ant.VisitedNodes[i + 1], ant.VisitedEdges[i].GetNeighbor(ant.VisitedNodes[i]));
            }
            // The ant's Distance must equal the sum of its edges to 6 decimal places.
            Assert.Equal(ant.VisitedEdges.Sum(edge => edge.Distance), ant.Distance, 6);
        }

        [Fact]
        public void ShortestWayAntWalksGridNeighboursWithoutCyclesAndStopsAtTheFinish()
        {
            CNode[,] grid = new CNodeGenerator(500, 500).GetSiteArray(5, 5);
            new CEdgeGenerator().CalculateEdges(grid);
            int found = 0;

            // 50 ants, because one ant may run into a dead end; at least one must reach the
            // finish.
            for (int i = 0; i < 50; i++)
            {
                CAntShortestWay ant = new CAntShortestWay(grid[0, 0], grid[4, 4], 25, 2, 5, new CIncreaseConstant(5));
                while (ant.MoveToNextNode()) { }

                CNode[] way = ant.VisitedNodes.ToArray();
                Assert.Same(grid[0, 0], way[0]);
                // No node appears twice, so the way has no cycle.
                Assert.Equal(way.Length, way.Distinct().Count());
                // Edge i must lead from node i to node i + 1 of the way.
                Assert.Equal(way.Skip(1), ant.VisitedEdges.Select((edge, step) => edge.GetNeighbor(way[step])));
                if (ant.PathFound)
                {
                    Assert.Same(grid[4, 4], way.Last());
                    found++;
                }
                else
                {
                    //A dead end: every neighbour visited
                    Assert.All(way.Last().EdgeArray, edge => Assert.Contains(edge.GetNeighbor(way.Last()), way));
                }
            }
            Assert.NotEqual(0, found);
        }
    }
}
