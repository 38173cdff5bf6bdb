/*
 * Runs the separate parallel solver through its assembly entry point and checks its file contract.
 * It reads "N x y" lines, skips any other line and writes the tour as "NR x y" lines. The file
 * also checks the first move of an ant on a fresh parallel graph, and the exit code when file
 * arguments are missing.
 */
using System.IO;
using System.Linq;
using Xunit;
using Parallel = Ant_Colony_Optimalization_Parallel.Graph;

namespace Ant_Colony_Optimalization.Tests
{
    public class ParallelProgramTests
    {
        private static int Run(params string[] args)
        {
            // The entry point is invoked with the argument array, and its return value is cast to
            // int as the exit code.
            return (int)typeof(Ant_Colony_Optimalization_Parallel.Graph.CNode).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void SolvesTheExportedNodesAndWritesTheTourForImport()
        {
            // Eight points listed in their order around a rough square ring.
            string[] nodeLines = { "N 10 10", "N 200 15", "N 390 20", "N 400 200", "N 380 390", "N 210 400", "N 20 380", "N 15 190" };
            string nodes = Path.GetTempFileName();
            string result = Path.GetTempFileName();
            //Not in the order of the ring
            File.WriteAllLines(nodes, new[] { nodeLines[0], nodeLines[4], nodeLines[2], nodeLines[6], "other line", nodeLines[1], nodeLines[5], nodeLines[3], nodeLines[7] });

            // Exit code 0 is expected when both files are given.
            Assert.Equal(0, Run(nodes, result, "20"));

            string[] tour = File.ReadAllLines(result);
            Assert.All(tour, line => Assert.StartsWith("NR ", line));
            // Turning "NR x y" back into "N x y" lets the tour be compared directly with the input
            // lines.
            string[] tourNodes = tour.Select(line => "N" + line.Substring(2)).ToArray();
            Assert.Equal(nodeLines.OrderBy(line => line), tourNodes.OrderBy(line => line));
            //The points lie on a ring: the best tour follows it one way or the other
            int start = System.Array.IndexOf(nodeLines, tourNodes[0]);
            // The second tour node decides the direction: step 1 follows the list forwards, and
            // step 7 is one step backwards modulo 8.
            int step = tourNodes[1] == nodeLines[(start + 1) % 8] ? 1 : 7;
            Assert.Equal(Enumerable.Range(0, 8).Select(i => nodeLines[(start + i * step) % 8]), tourNodes);
        }

        [Fact]
        public void TheFirstAntOnAFreshGraphChoosesByDistance()
        {
            // The near node is 1 unit away and the far node 100, so distance alone decides the
            // first move.
            Parallel.CNode start = new Parallel.CNode(0, new Parallel.CPoint(0, 0), 2);
            Parallel.CNode far = new Parallel.CNode(1, new Parallel.CPoint(100, 0), 2);
            Parallel.CNode near = new Parallel.CNode(2, new Parallel.CPoint(1, 0), 2);
            new Parallel.CEdge(0, start, far);
            new Parallel.CEdge(1, start, near);
            new Parallel.CEdge(2, far, near);
            foreach (Parallel.CNode node in new[] { start, far, near })
            {
                // Called on each node only after all three edges exist and before any ant moves.
                node.RecalculateNeighbor();
            }

            Ant_Colony_Optimalization_Parallel.Ant.CAntCompleteGraph ant = new Ant_Colony_Optimalization_Parallel.Ant.CAntCompleteGraph(start, 3, 2, 5, 5);
            ant.MoveToNextNode();

            // The ant is expected to have moved to the node 100 times closer.
            Assert.Contains(near, ant.VisitedNodes);
        }

        [Fact]
        public void WithoutFilesItPrintsItsUsage()
        {
            // With only one argument the program returns 1.
            Assert.Equal(1, Run("nodes.txt"));
        }
    }
}
