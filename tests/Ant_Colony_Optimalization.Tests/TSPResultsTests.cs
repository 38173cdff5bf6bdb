/*
 * Drives the TSP results panel after Create through full runs, single rounds, pause, resume and
 * cancel, step drawing, and clicks on nodes and table rows. Its helpers are shared with PathTests.
 * Create builds a random graph and opens the results panel. Worker reads a private
 * BackgroundWorker field by name, and AssertClosedTour checks a drawn tour. Runs go through
 * backgroundWorker3 and steps through backgroundWorker1, and each test waits for the worker to go
 * idle before reading labels, the graph or the log files in "log".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.UserControls;
using Xunit;

namespace Ant_Colony_Optimalization.Tests
{
    public class TSPResultsTests
    {
        /// <summary>
        /// TSP panel: random nodes, Create; returns the results panel.
        /// </summary>
        internal static UserControlTSPResults Create(FormDriver driver, int nodeCount)
        {
            driver.Click("buttonTSP");
            // The node count is typed into the random-count box before Generate.
            driver.SetText("textBoxRandomCount", nodeCount.ToString());
            driver.Click("buttonGenerate");
            driver.Click("buttonRun");
            return driver.Find<UserControlTSPResults>("UserControlTSPResults");
        }

        internal static BackgroundWorker Worker(Control results, string name)
        {
            // GetField returns null if no private field has this name, so the cast and GetValue
            // call then fail.
            return (BackgroundWorker)results.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(results);
        }

        /// <summary>
        /// Each node of the closed tour is the end of two of its lines.
        /// </summary>
        internal static void AssertClosedTour(CNode[] nodes, LinkedList<CEdgeLine> tour)
        {
            // A closed tour of n nodes has n lines.
            Assert.Equal(nodes.Length, tour.Count);
            foreach (CNode node in nodes)
            {
                // Each node is the end point of exactly two lines, one arriving and one leaving,
                // found by comparing points with Equals.
                Assert.Equal(2, tour.Count(line => line.Point1.Equals(node.Point)) + tour.Count(line => line.Point2.Equals(node.Point)));
            }
        }

        [Fact]
        public void RunFindsATourShowsItsLengthAndWritesTheLog()
        {
            using (FormDriver driver = new FormDriver())
            {
                //More nodes than the 10 privileged ants of an iteration
                UserControlTSPResults results = Create(driver, 12);
                driver.Find<RadioButton>("radioButtonAfterCount").Checked = true;
                driver.Find<NumericUpDown>("numericUpDownIterationCount").Value = 20;
                // One second before the run, so a log written in the same second as the start
                // still counts.
                DateTime start = DateTime.Now.AddSeconds(-1);

                driver.Click("buttonRun");
                BackgroundWorker worker = Worker(results, "backgroundWorker3");
                driver.WaitFor(() => !worker.IsBusy);

                CNode[] nodes = driver.Form.GraphPanelUserControl.GraphicHolder.NormalNodes;
                LinkedList<CEdgeLine> tour = driver.Form.GraphPanelUserControl.GraphicHolder.ResultEdges;
                AssertClosedTour(nodes, tour);
                // The tour length is recomputed: each line is rounded to 3 decimals, then summed
                // and compared with the label to 3 places.
                double length = tour.Sum(line => Math.Round(Math.Sqrt(Math.Pow(line.Point1.X - line.Point2.X, 2) + Math.Pow(line.Point1.Y - line.Point2.Y, 2)), 3));
                Assert.Equal(length, double.Parse(driver.Find<Label>("labelBestLength").Text, CultureInfo.CurrentCulture), 3);
                // 20 iterations × 12 ants = 240 ants, numbered from 0, so the last one is 239.
                Assert.Equal((20 * 12 - 1).ToString(), driver.Find<Label>("labelAntActualValue").Text);

                //Other runs may have written theirs in the same second
                string log = Directory.GetFiles("log", "log-*.csv").OrderBy(File.GetLastWriteTime).Last();
                Assert.True(File.GetLastWriteTime(log) >= start);
                // The header line carries the node count.
                Assert.Equal("distance;iteration;ant;time;nodeCount=12", File.ReadLines(log).First());
                Assert.True(driver.Find<Button>("buttonRun").Enabled);

                //A second run writes its own log: one header and only its own better tours
                string firstRecord = File.ReadLines(log).ElementAt(1);
                driver.Click("buttonRun");
                driver.WaitFor(() => !worker.IsBusy);
                log = Directory.GetFiles("log", "log-*.csv").OrderBy(File.GetLastWriteTime).Last();
                // Exactly one header line.
                Assert.Single(File.ReadLines(log), line => line.StartsWith("distance;"));
                Assert.DoesNotContain(firstRecord, File.ReadLines(log));
            }
        }

        [Fact]
        public void EveryAntOfAnIterationActualizesThePheromoneAlsoWithFewerAntsThanPrivileged()
        {
            using (FormDriver driver = new FormDriver())
            {
                //3 nodes, 10 privileged ants: all 3 tours cover the 3 edges; +1, then ×0.90 after each ant
                driver.Click("buttonTSP");
                driver.SetText("textBoxRandomCount", "3");
                driver.Click("buttonGenerate");
                driver.Find<RadioButton>("radioButtonIPlus").Checked = true;
                driver.Find<NumericUpDown>("numericUpDownIPheromone").Value = 1;
                driver.Click("buttonRun");
                UserControlTSPResults results = driver.Find<UserControlTSPResults>("UserControlTSPResults");
                driver.Find<RadioButton>("radioButtonAfterCount").Checked = true;
                driver.Find<NumericUpDown>("numericUpDownIterationCount").Value = 1;

                driver.Click("buttonRun");
                driver.WaitFor(() => !Worker(results, "backgroundWorker3").IsBusy);

                // One iteration with 3 ants: the last ant is number 2.
                Assert.Equal("2", driver.Find<Label>("labelAntActualValue").Text);
                // The expression starts from 0.5: 1.5 × 0.9 = 1.35, then 2.35 × 0.9 = 2.115, then
                // 3.115 × 0.9 = 2.8035 on every edge.
                Assert.All(driver.Form.GraphPanelUserControl.GraphicHolder.AllEdges, edge => Assert.Equal((((0.5 + 1) * 0.9 + 1) * 0.9 + 1) * 0.9, edge.Pheromone, 6));
            }
        }

        [Fact]
        public void NextIterationRunsOneRoundAndRunThenTheWholeCount()
        {
            using (FormDriver driver = new FormDriver())
            {
                UserControlTSPResults results = Create(driver, 12);
                driver.Find<RadioButton>("radioButtonAfterCount").Checked = true;
                driver.Find<NumericUpDown>("numericUpDownIterationCount").Value = 20;
                BackgroundWorker worker = Worker(results, "backgroundWorker3");

                driver.Click("buttonNextRound");
                driver.WaitFor(() => !worker.IsBusy);
                Assert.Equal("0", driver.Find<Label>("labelAntActualValue").Text);
                Assert.True(TimeSpan.Parse(driver.Find<Label>("labelInTimeValue").Text) < TimeSpan.FromMinutes(1));

                driver.Click("buttonRun");
                driver.WaitFor(() => !worker.IsBusy);
                // Run after the single round still reaches the whole count, ending at ant 239.
                Assert.Equal((20 * 12 - 1).ToString(), driver.Find<Label>("labelAntActualValue").Text);
            }
        }

        [Fact]
        public void PauseHoldsTheRunRunGoesOnAndCancelStopsIt()
        {
            using (FormDriver driver = new FormDriver())
            {
                //More nodes than the 10 privileged ants of an iteration
                UserControlTSPResults results = Create(driver, 12);
                // A limit of 1000000 keeps the run going until Cancel.
                driver.Find<NumericUpDown>("numericUpDownNoImprovement").Value = 1000000;
                Label antLabel = driver.Find<Label>("labelAntActualValue");

                //The worker reports every ant: clicks follow without pumping, as the queue would grow meanwhile
                driver.Find<Button>("buttonRun").PerformClick();
                System.Threading.Thread.Sleep(50);
                driver.Find<Button>("buttonPause").PerformClick();
                // Messages are pumped after Pause, the label is read, then pumped again: it must
                // not change while paused.
                driver.Pump(300);
                string paused = antLabel.Text;
                driver.Pump(300);
                Assert.Equal(paused, antLabel.Text);

                driver.Find<Button>("buttonRun").PerformClick();
                System.Threading.Thread.Sleep(50);
                // Cancel after resuming, once the ant label has moved past its paused value.
                driver.Find<Button>("buttonCancel").PerformClick();
                driver.WaitFor(() => !Worker(results, "backgroundWorker3").IsBusy);
                Assert.True(int.Parse(antLabel.Text) > int.Parse(paused));
                // Cancel returns to the TSP panel with the graph emptied.
                driver.Find<UserControlTSPPanel>("UserControlTSPPanel");
                Assert.Empty(driver.Form.GraphPanelUserControl.GraphicHolder.NormalNodes);
            }
        }

        [Fact]
        public void StepsDrawsOneAntsTourEdgeByEdge()
        {
            using (FormDriver driver = new FormDriver())
            {
                UserControlTSPResults results = Create(driver, 4);
                // Collects every AntWay length seen while waiting.
                HashSet<int> drawnCounts = new HashSet<int>();

                driver.Click("buttonNextStep");
                //Steps again while the ant still walks
                driver.Click("buttonNextStep");
                BackgroundWorker worker = Worker(results, "backgroundWorker1");
                // Each poll adds the current length to the set; "&& false" makes that part always
                // false, so the wait ends only when the worker is idle.
                driver.WaitFor(() => drawnCounts.Add(driver.Form.GraphPanelUserControl.GraphicHolder.AntWay.Count) && false || !worker.IsBusy);

                // Lengths 1 to 4 must each have been seen, ignoring 0: the 4-node tour is drawn
                // one edge at a time.
                Assert.Equal(new[] { 1, 2, 3, 4 }, drawnCounts.Where(count => count > 0).OrderBy(count => count));
                AssertClosedTour(driver.Form.GraphPanelUserControl.GraphicHolder.NormalNodes, driver.Form.GraphPanelUserControl.GraphicHolder.AntWay);
            }
        }

        [Fact]
        public void ClickOnANodeShowsItsEdgesAndClickOnARowHighlightsTheEdge()
        {
            using (FormDriver driver = new FormDriver())
            {
                UserControlTSPResults results = Create(driver, 5);
                UserControlGraph graph = driver.Form.GraphPanelUserControl;
                CNode node = graph.GraphicHolder.NormalNodes[2];

                // The click lands 3 pixels right of and 3 above the node's point, and is raised on
                // the handler by its name.
                FormDriver.Raise(graph, "panelGraph_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, node.Point.X + 3, node.Point.Y - 3, 0));
                Assert.Equal("Node : 2", driver.Find<Label>("labelNodeInfo").Text);
                DataGridView grid = driver.Find<DataGridView>("dataGridView1");
                DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).ToArray();
                // In a complete graph of 5 nodes each node has 4 edges, one row each.
                Assert.Equal(4, rows.Length);
                // The probabilities must sum to 1 to 2 decimal places.
                Assert.Equal(1, rows.Sum(row => double.Parse((string)row.Cells[3].Value, CultureInfo.CurrentCulture)), 2);

                grid.CurrentCell = rows[1].Cells[0];
                // Row 1 is made current before the handler runs; the highlighted line must be the
                // node's EdgeArray[1], so row order follows EdgeArray order.
                FormDriver.Raise(results, "dataGridView1_CellClick", new DataGridViewCellEventArgs(0, 1));
                CEdgeLine highlighted = graph.GraphicHolder.HighlightedEdges.Single();
                Assert.Equal(node.EdgeArray[1].Node1.Point, highlighted.Point1);
                Assert.Equal(node.EdgeArray[1].Node2.Point, highlighted.Point2);
            }
        }
    }
}
