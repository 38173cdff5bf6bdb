/*
 * Checks the node and edge generators on an 800 x 600 panel: random, grid, circle and cell-array
 * node layouts, and the edges between neighbouring grid cells. Each layout must number its nodes
 * from 0 in output order. Several expected coordinates are derived from HEIGHT and WIDTH, so
 * changing those constants changes the numbers these tests expect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ant_Colony_Optimalization.Generator;
using Ant_Colony_Optimalization.Graph;
using Xunit;

namespace Ant_Colony_Optimalization.Tests
{
    public class GeneratorTests
    {
        private const int HEIGHT = 600;
        private const int WIDTH = 800;
        /// <summary>
        /// The constructor takes the height first, then the width.
        /// </summary>
        private readonly CNodeGenerator generator = new CNodeGenerator(HEIGHT, WIDTH);

        [Fact]
        public void RandomNodesLieInsideThePanelAtDistinctPointsWithIdsInListOrder()
        {
            CNode[] nodes = generator.GetRandom(300);

            Assert.Equal(Enumerable.Range(0, 300), nodes.Select(node => node.id));
            //Room for the circle and the label
            Assert.All(nodes, node => Assert.InRange(node.Point.X, 5, WIDTH - 25));
            Assert.All(nodes, node => Assert.InRange(node.Point.Y, 5, HEIGHT - 20));
            // 300 nodes must land on 300 different coordinates.
            Assert.Equal(300, nodes.Select(node => node.Point.Point).Distinct().Count());
        }

        [Fact]
        public void SiteNodesFormAnEvenGrid()
        {
            // 8 and 7 give 8 rows and 7 columns here: 7 distinct x values, 8 distinct y values, 56
            // nodes.
            CNode[] nodes = generator.GetSiteList(8, 7);

            Assert.Equal(Enumerable.Range(0, 56), nodes.Select(node => node.id));
            int[] xs = nodes.Select(node => node.Point.X).Distinct().OrderBy(x => x).ToArray();
            int[] ys = nodes.Select(node => node.Point.Y).Distinct().OrderBy(y => y).ToArray();
            Assert.Equal(7, xs.Length);
            Assert.Equal(8, ys.Length);
            // Differences between consecutive sorted coordinates must all be the same value, so
            // the grid is evenly spaced.
            Assert.Single(xs.Skip(1).Select((x, i) => x - xs[i]).Distinct());
            Assert.Single(ys.Skip(1).Select((y, i) => y - ys[i]).Distinct());
        }

        [Fact]
        public void CircleNodesAreEvenlySpacedOnACircleInTheMiddle()
        {
            CNode[] nodes = generator.GetCircle(500, 50);

            Assert.Equal(Enumerable.Range(0, 50), nodes.Select(node => node.id));
            // Every node lies 250 ± 1 pixels from the centre (400, 300), so the argument 500 acts
            // as the diameter; the tolerance absorbs rounding to whole pixels.
            Assert.All(nodes, node => Assert.InRange(Distance(node.Point.X - WIDTH / 2, node.Point.Y - HEIGHT / 2), 249, 251));
            // Distance from each node to the next one, with the last wrapping round to the first;
            // a spread of at most 2 pixels counts as even spacing.
            double[] steps = nodes.Select((node, i) => Distance(node.Point.X - nodes[(i + 1) % 50].Point.X, node.Point.Y - nodes[(i + 1) % 50].Point.Y)).ToArray();
            Assert.InRange(steps.Max() - steps.Min(), 0, 2);
        }

        [Fact]
        public void SiteArrayPutsEachNodeInTheMiddleOfItsCellWithIdsInForeachOrder()
        {
            CNode[,] nodes = generator.GetSiteArray(10, 6);

            Assert.Equal(Enumerable.Range(0, 60), nodes.Cast<CNode>().Select(node => node.id));
            for (int row = 0; row < 6; row++)
            {
                for (int column = 0; column < 10; column++)
                {
                    // 10 columns over 800 pixels give 80-pixel cells and 6 rows over 600 give
                    // 100-pixel cells, with each node at the cell centre: row 1, column 2 is (200,
                    // 150).
                    Assert.Equal(new System.Drawing.Point(80 * column + 40, 100 * row + 50), nodes[row, column].Point.Point);
                }
            }
        }

        [Fact]
        public void GridEdgesJoinOnlyHorizontalAndVerticalNeighbours()
        {
            CNode[,] nodes = generator.GetSiteArray(5, 3);

            LinkedList<CEdge> edges = new CEdgeGenerator().CalculateEdges(nodes);

            // 3 rows of 4 horizontal edges plus 5 columns of 2 vertical edges: 22 edges.
            Assert.Equal(3 * 4 + 5 * 2, edges.Count);
            Assert.All(nodes.Cast<CNode>(), node => Assert.DoesNotContain(null, node.EdgeArray));
            // A corner has 2 neighbours, a border cell 3 and an inner cell 4, and no EdgeArray
            // slot may stay null.
            Assert.Equal(2, nodes[0, 0].EdgeArray.Length);
            Assert.Equal(3, nodes[0, 1].EdgeArray.Length);
            Assert.Equal(4, nodes[1, 1].EdgeArray.Length);
            //Cells of 160 x 200
            Assert.All(edges, edge => Assert.Contains(edge.Distance, new[] { 160.0, 200.0 }));
        }

        /// <summary>
        /// Euclidean length of an integer offset, used for the circle checks.
        /// </summary>
        private static double Distance(int dx, int dy)
        {
            return Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
