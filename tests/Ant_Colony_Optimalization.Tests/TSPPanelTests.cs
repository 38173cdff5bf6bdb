/*
 * Drives the TSP setup panel through generating random, grid and circle nodes, clearing, exporting
 * and importing. It also imports a result tour and checks that Create makes a complete graph and
 * hands the chosen settings to the results panel. Run is expected to be disabled whenever the
 * graph is empty. Tabs are selected with ShowTab before their controls are used.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Ant.PheromoneActualization;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Other;
using Ant_Colony_Optimalization.UserControls;
using Xunit;

namespace Ant_Colony_Optimalization.Tests
{
    public class TSPPanelTests
    {
        [Fact]
        public void GenerateDrawsRandomSiteAndCircleNodesAndClearEmptiesTheGraph()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("buttonTSP");
                UserControlGraph graph = driver.Form.GraphPanelUserControl;

                driver.Click("buttonGenerate");
                // The default random count gives 40 nodes.
                Assert.Equal(40, graph.GraphicHolder.NormalNodes.Length);
                Assert.True(driver.Find<Button>("buttonRun").Enabled);

                //Another kind empties the graph: nothing to create
                driver.Find<RadioButton>("radioButtonSite").Checked = true;
                Assert.False(driver.Find<Button>("buttonRun").Enabled);
                driver.Click("buttonGenerate");
                // The default grid gives 7 × 8 = 56 nodes.
                Assert.Equal(7 * 8, graph.GraphicHolder.NormalNodes.Length);

                driver.Find<RadioButton>("radioButtonCircle").Checked = true;
                driver.Click("buttonGenerate");
                // The default circle gives 50 nodes.
                Assert.Equal(50, graph.GraphicHolder.NormalNodes.Length);

                driver.Click("ButtonClear");
                Assert.Empty(graph.GraphicHolder.NormalNodes);
                Assert.False(driver.Find<Button>("buttonRun").Enabled);
            }
        }

        [Fact]
        public void ExportThenImportGivesTheSameNodes()
        {
            string file = Path.GetTempFileName();
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("buttonTSP");
                driver.Click("buttonGenerate");
                CNode[] generated = driver.Form.GraphPanelUserControl.GraphicHolder.NormalNodes;

                // The export controls sit on their own tab.
                ShowTab(driver, "tabPageExport");
                driver.SetText("textBoxExportFile", file);
                driver.Click("buttonExport");
                // Each exported line has the form "N x y".
                Assert.All(File.ReadAllLines(file), line => Assert.StartsWith("N ", line));

                // Reset comes first, so the nodes seen after import come from the file, not from
                // the earlier Generate.
                driver.Click("buttonReset");
                Import(driver, file);
                CNode[] imported = driver.Form.GraphPanelUserControl.GraphicHolder.NormalNodes;
                // The same points in the same order.
                Assert.Equal(generated.Select(node => node.Point.Point), imported.Select(node => node.Point.Point));
                // A plain node file draws no tour.
                Assert.Empty(driver.Form.GraphPanelUserControl.GraphicHolder.ResultEdges);
            }
        }

        [Fact]
        public void ImportOfAResultDrawsTheTourAndCreateWorksAfterIt()
        {
            string file = Path.GetTempFileName();
            // Four "NR" result lines, plus one other line that is skipped.
            File.WriteAllLines(file, new[] { "NR 100 100", "NR 300 100", "other line", "NR 300 300", "NR 100 300" });
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("buttonTSP");
                Import(driver, file);
                UserControlGraph graph = driver.Form.GraphPanelUserControl;
                Assert.Equal(4, graph.GraphicHolder.NormalNodes.Length);
                // Lines start in file order, and the last line ends at the first point, which
                // closes the tour.
                Assert.Equal(new[] { 100, 300, 300, 100 }, graph.GraphicHolder.ResultEdges.Select(line => line.Point1.X));
                Assert.Equal(graph.GraphicHolder.ResultEdges.First().Point1, graph.GraphicHolder.ResultEdges.Last().Point2);

                driver.Click("buttonRun");
                driver.Find<UserControlTSPResults>("UserControlTSPResults");
                // Create after the import: a complete graph on 4 nodes has 4 × 3 / 2 = 6 edges,
                // with 3 at each node.
                Assert.Equal(6, graph.GraphicHolder.AllEdges.Length);
                Assert.All(graph.GraphicHolder.NormalNodes, node => Assert.Equal(3, node.EdgeArray.Count(edge => edge != null)));
            }
        }

        [Fact]
        public void CreateMakesTheCompleteGraphAndHandsTheChosenSettingsToTheResults()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Click("buttonTSP");
                driver.SetText("textBoxRandomCount", "6");
                driver.Click("buttonGenerate");
                driver.Find<NumericUpDown>("numericUpDownAlfa").Value = 3;
                driver.Find<RadioButton>("radioButtonIPlus").Checked = true;
                driver.Find<RadioButton>("radioButtonDMinus").Checked = true;
                driver.Find<CheckBox>("checkBoxBetterThan").Checked = false;

                driver.Click("buttonRun");
                // 6 nodes give 15 edges.
                Assert.Equal(6 * 5 / 2, driver.Form.GraphPanelUserControl.GraphicHolder.AllEdges.Length);

                UserControlTSPResults results = driver.Find<UserControlTSPResults>("UserControlTSPResults");
                // The private runSettings field of the results panel is read by reflection.
                CSettingsHolder settings = (CSettingsHolder)typeof(UserControlTSPResults).GetField("runSettings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(results);
                Assert.Equal(3, settings.Aplha);
                // Beta 5 and BestCount 10 are left at their defaults, and the unchecked BetterThan
                // box gives 0.
                Assert.Equal(5, settings.Beta);
                Assert.Equal(10, settings.BestCount);
                Assert.Equal(0, settings.BetterThan);
                Assert.IsType<CIncreasePlus>(settings.PheromonIncreaseFunction);
                // The decrease rule is compared by its type name.
                Assert.Equal("CDecreaseMinus", settings.PheromonDecreaseFunction.GetType().Name);
            }
        }

        private static void ShowTab(FormDriver driver, string name)
        {
            TabPage page = driver.Find<TabPage>(name);
            ((TabControl)page.Parent).SelectedTab = page;
            // Pending messages are processed so the tab change takes effect before its controls
            // are used.
            Application.DoEvents();
        }

        private static void Import(FormDriver driver, string file)
        {
            ShowTab(driver, "tabPageImport");
            driver.SetText("textBoxImportFile", file);
            // Selects the import tab, enters the path and clicks Import.
            driver.Click("buttonImport");
        }
    }
}
