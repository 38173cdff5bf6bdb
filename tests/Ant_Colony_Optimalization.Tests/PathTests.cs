/*
 * Drives the shortest-path panel on a 5 x 4 grid from node 0 to node 19. It checks the best
 * length, the drawn way, the heat map, step drawing, pause and resume timing, and the stop after
 * no improvement. The workers are reached through TSPResultsTests.Worker, and assertions only run
 * after driver.WaitFor sees the named worker idle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.UserControls;
using Xunit;

namespace Ant_Colony_Optimalization.Tests
{
    public class PathTests
    {
        /// <summary>
        /// The lines follow each other from the start point, each one cell long.
        /// </summary>
        private static void AssertWay(LinkedList<CEdgeLine> way, CNode start, int cellWidth, int cellHeight)
        {
            // Starts at the start node's point; each line must begin where the last one ended and
            // move exactly one cell along one axis only.
            CNodePoint point = start.Point;
            foreach (CEdgeLine line in way)
            {
                Assert.Equal(point, line.Point1);
                int dx = Math.Abs(line.Point2.X - point.X);
                int dy = Math.Abs(line.Point2.Y - point.Y);
                Assert.True((dx == cellWidth && dy == 0) || (dx == 0 && dy == cellHeight));
                // The next line must continue from this line's end point.
                point = line.Point2;
            }
        }

        /// <summary>
        /// Path panel: a 5 x 4 grid from node 0 to node 19, Create; returns the results panel.
        /// </summary>
        private static UserControlPathResult Create(FormDriver driver)
        {
            // The grid size is set on the numeric controls before Generate, so the generated grid
            // is 5 x 4.
            driver.Click("buttonShortestPath");
            driver.Find<NumericUpDown>("numericUpDownColumnCount").Value = 5;
            driver.Find<NumericUpDown>("numericUpDownRowCount").Value = 4;
            driver.Click("buttonGenerate");
            driver.Click("buttonRun");
            // After Run the results panel is found by its name.
            return driver.Find<UserControlPathResult>("UserControlPathResult");
        }

        [Fact]
        public void RunFindsTheShortestWayWithTheHeatMapAndStepsDrawsOneAntsWay()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("buttonShortestPath");
                driver.Find<NumericUpDown>("numericUpDownColumnCount").Value = 5;
                driver.Find<NumericUpDown>("numericUpDownRowCount").Value = 4;
                driver.Click("buttonGenerate");
                driver.Click("ButtonClear");
                // Clear leaves no grid, so Run is expected to be disabled until the next Generate.
                Assert.False(driver.Find<Button>("buttonRun").Enabled);
                driver.Click("buttonGenerate");
                // The finish defaults to the last node: 5 x 4 = 20 nodes, ids 0 to 19.
                Assert.Equal(19, driver.Find<NumericUpDown>("numericUpDownFinish").Value);
                //Changed after Generate: the heat map keeps the generated grid
                driver.Find<NumericUpDown>("numericUpDownColumnCount").Value = 3;
                driver.Click("buttonRun");
                // The graph keeps 5 columns although the control now says 3.
                Assert.Equal(5, driver.Form.GraphPanelUserControl.GraphicHolder.PathColumnCount);
                Assert.Equal(4, driver.Form.GraphPanelUserControl.GraphicHolder.PathRowCount);

                UserControlPathResult results = driver.Find<UserControlPathResult>("UserControlPathResult");
                UserControlGraph graph = driver.Form.GraphPanelUserControl;
                CNode[] nodes = graph.GraphicHolder.NormalNodes;
                // Cell size is the panel size divided by the column and row counts, with integer
                // division as in the layout.
                int cellWidth = graph.PanelWidth / 5;
                int cellHeight = graph.PanelHeight / 4;
                driver.Find<RadioButton>("radioButtonAfterCount").Checked = true;
                driver.Find<NumericUpDown>("numericUpDownIterationCount").Value = 40;

                driver.Click("buttonRun");
                driver.WaitFor(() => !TSPResultsTests.Worker(results, "backgroundWorker3").IsBusy);
                // Corner to opposite corner takes 4 horizontal and 3 vertical steps; with 160 x
                // 150 cells that is 640 + 450 = 1090, shown rounded.
                Assert.Equal(Math.Round(4.0 * cellWidth + 3.0 * cellHeight).ToString(), driver.Find<Label>("labelBestLength").Text);
                AssertWay(graph.GraphicHolder.ResultEdges, nodes[0], cellWidth, cellHeight);
                // The last line of the best way ends on node 19.
                Assert.Equal(nodes[19].Point, graph.GraphicHolder.ResultEdges.Last().Point2);
                // One heat-map strength per node, 20 in all, and at least one at the top colour
                // value 255.
                Assert.Equal(20, graph.GraphicHolder.NodePheromoneStrenge.Count);
                Assert.Contains(graph.GraphicHolder.NodePheromoneStrenge, strenge => strenge.StrengeColorValue == 255);

                driver.Click("buttonNextStep");
                //Steps again while the ant still walks
                driver.Click("buttonNextStep");
                driver.WaitFor(() => !TSPResultsTests.Worker(results, "backgroundWorker1").IsBusy);
                // The stepped ant's way must be drawn and must be a valid grid walk from node 0.
                Assert.NotEmpty(graph.GraphicHolder.AntWay);
                AssertWay(graph.GraphicHolder.AntWay, nodes[0], cellWidth, cellHeight);
            }
        }

        [Fact]
        public void RunAfterPauseKeepsTheTimeOfTheBestWayFromTheStart()
        {
            using (FormDriver driver = new FormDriver())
            {
                UserControlPathResult results = Create(driver);
                // A limit of 1000000 keeps the run going until Cancel.
                driver.Find<NumericUpDown>("numericUpDownNoImprovement").Value = 1000000;

                //Without pumping the better ways found before the pause are shown after Run
                driver.Find<Button>("buttonRun").PerformClick();
                // Runs 100 ms, then stays paused for a whole second before Run is clicked again.
                System.Threading.Thread.Sleep(100);
                driver.Find<Button>("buttonPause").PerformClick();
                System.Threading.Thread.Sleep(1000);
                driver.Find<Button>("buttonRun").PerformClick();
                driver.Pump(200);
                // The time shown is still counted from the first start, so it includes the paused
                // second.
                Assert.True(TimeSpan.Parse(driver.Find<Label>("labelInTimeValue").Text) >= TimeSpan.FromSeconds(1));

                driver.Find<Button>("buttonCancel").PerformClick();
                // Waits for the worker to stop, so no run is left going when the form is disposed.
                driver.WaitFor(() => !TSPResultsTests.Worker(results, "backgroundWorker3").IsBusy);
            }
        }

        [Fact]
        public void NoImprovementEndsTheCountAfterTheLastBetterWay()
        {
            using (FormDriver driver = new FormDriver())
            {
                UserControlPathResult results = Create(driver);
                // The run stops after 50 iterations in a row without a better way.
                driver.Find<NumericUpDown>("numericUpDownNoImprovement").Value = 50;

                driver.Click("buttonRun");
                driver.WaitFor(() => !TSPResultsTests.Worker(results, "backgroundWorker3").IsBusy);

                //50 × 20 ants without a better way; the first one is found once 100 ants have arrived
                int lastBetterAnt = int.Parse(driver.Find<Label>("labelBestAnt").Text);
                // Ant numbers start at 0, so the 100th ant to arrive is number 99.
                Assert.True(lastBetterAnt >= 99);
                // For example, a last better way at ant 120 makes the last ant 120 + 50 × 20 - 1 =
                // 1119.
                Assert.Equal((lastBetterAnt + 50 * 20 - 1).ToString(), driver.Find<Label>("labelAntActualValue").Text);
            }
        }
    }
}
