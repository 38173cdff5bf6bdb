/*
 * Lets the user build a node set for the travelling salesman problem by generating random, grid or
 * circle layouts, or by importing it from a text file, and lets them export it. It then turns the
 * parameter controls into a settings object for the main form. It shares the graph panel's
 * GraphicHolder with the main form, and every handler replaces or edits that holder and then
 * re-renders. The Load handler must run before any other handler, because it fetches the main form
 * and graph panel that the others use. Generate and Import enable the Run button, while Clear and
 * any change of layout choice disable it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Ant.PheromoneActualization;
using System.Collections.Concurrent;

namespace Ant_Colony_Optimalization.UserControls
{
    public partial class UserControlTSPPanel : UserControl
    {
        FormMain mainForm;
        UserControlGraph graphPanel;

        public UserControlTSPPanel()
        {
            InitializeComponent();
        }

        private void buttonBackToMainMenu_Click(object sender, EventArgs e)
        {
            mainForm.ShowMainMenu();
        }

        private void UserControlTSPPanel_Load(object sender, EventArgs e)
        {
            // The control is expected to sit two levels below FormMain, so this cast throws if the
            // grandparent is any other type.
            mainForm = (FormMain)this.Parent.Parent;
            graphPanel = mainForm.GraphPanelUserControl;            
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Complete edges are built only when the holder has none, so a second Run on the same
            // nodes reuses the existing edge array.
            if (graphPanel.GraphicHolder.AllEdges.Length == 0)
            {
                graphPanel.GraphicHolder.AllEdges = CalculateEdges(graphPanel.GraphicHolder.NormalNodes);
            }            
            graphPanel.RenderGraphic(ERenderMode.Graph);

            // The checked radio button picks the increase strategy. Constant gets only the amount,
            // while multiply and plus also receive the Max value. If no button is checked, the
            // strategy stays null and is passed on as null.
            IPheromoneIncrease pheromoneIncrease = null;
            if (radioButtonIConstant.Checked)
            {
                pheromoneIncrease = new CIncreaseConstant(Convert.ToDouble(numericUpDownIPheromone.Value));
            }
            else if (radioButtonIMultiplication.Checked)
            {
                pheromoneIncrease = new CIncreaseMultiply(Convert.ToDouble(numericUpDownIPheromone.Value), Convert.ToDouble(numericUpDownMax.Value));
            }
            else if (radioButtonIPlus.Checked)
            {
                pheromoneIncrease = new CIncreasePlus(Convert.ToDouble(numericUpDownIPheromone.Value), Convert.ToDouble(numericUpDownMax.Value));
            }

            // The decrease strategy is picked the same way, with the Min value going to the
            // multiply and minus variants.
            IPheromoneDecrease pheromoneDecrease = null;
            if (radioButtonDConstant.Checked)
            {
                pheromoneDecrease = new CDecreaseConstant(Convert.ToDouble(numericUpDownDPheromone.Value));
            }
            else if (radioButtonDMultiplication.Checked)
            {
                pheromoneDecrease = new CDecreaseMultiply(Convert.ToDouble(numericUpDownDPheromone.Value), Convert.ToDouble(numericUpDownMin.Value));
            }
            else if (radioButtonDMinus.Checked)
            {
                pheromoneDecrease = new CDecreaseMinus(Convert.ToDouble(numericUpDownDPheromone.Value), Convert.ToDouble(numericUpDownMin.Value));
            }

            // Unchecking the box sends 0 instead of the factor, which defaults to 1.03 in the
            // designer.
            double dblBetterThan;
            if (checkBoxBetterThan.Checked)
            {
                dblBetterThan = Convert.ToDouble(numericUpDownBetterThan.Value);
            }
            else
            {
                dblBetterThan = 0;
            }

            // The arguments go in this order: alpha, beta, a fixed 12, the privileged ant count,
            // the better-than factor, then the two strategies.
            Other.CSettingsHolder settingsHolder = new Other.CSettingsHolder(
                Convert.ToDouble(numericUpDownAlfa.Value),
                Convert.ToDouble(numericUpDownBeta.Value),
                12,
                Convert.ToInt32(numericUpDownBestCount.Value),
                dblBetterThan,
                pheromoneIncrease,
                pheromoneDecrease);

            mainForm.ShowResults(EProblemType.TSP, settingsHolder);
        }

        /// <summary>
        /// Builds a complete undirected graph with each unordered pair appearing once. Every node
        /// is first told it will hold n-1 edges. For 4 nodes this gives 4*3/2 = 6 edges, indexed
        /// 0..5 as (0,1),(0,2),(0,3),(1,2),(1,3),(2,3). Zero or one node gives an empty array.
        /// </summary>
        private Graph.CEdge[] CalculateEdges(Graph.CNode[] nodeArray)
        {
            foreach (Graph.CNode node in nodeArray)
            {
                node.SetEdgeCount(nodeArray.Length - 1);
            }

            int edgeIndex = 0;
            int edgeCount = (nodeArray.Length * (nodeArray.Length - 1)) / 2;
            Graph.CEdge[] edges = new Graph.CEdge[edgeCount];

            for (int x = 0; x < nodeArray.Length; x++)
            {
                for (int y = x + 1; y < nodeArray.Length; y++)
                {                 
                    edges[edgeIndex] = new Graph.CEdge(edgeIndex, nodeArray[x], nodeArray[y]);
                    edgeIndex++;
                }
            }

            return edges;
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            mainForm.ShowPanel(EProblemType.TSP);
        }

        /// <summary>
        /// Each branch replaces the whole holder, so old edges and results are dropped before the
        /// new nodes are stored. Convert.ToInt32 throws on text that is not a number.
        /// </summary>
        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            if (radioButtonRandom.Checked)
            {
                graphPanel.GraphicHolder = new Graphic.Object.CGraphicObjectHolder();
                graphPanel.GraphicHolder.NormalNodes = new Generator.CNodeGenerator(graphPanel.PanelHeight, graphPanel.PanelWidth).GetRandom(Convert.ToInt32(textBoxRandomCount.Text));
                graphPanel.RenderGraphic(ERenderMode.Graph);
            }
            else if (radioButtonSite.Checked)
            {
                graphPanel.GraphicHolder = new Graphic.Object.CGraphicObjectHolder();
                graphPanel.GraphicHolder.NormalNodes = new Generator.CNodeGenerator(graphPanel.PanelHeight, graphPanel.PanelWidth).GetSiteList(Convert.ToInt32(textBoxRowCount.Text), Convert.ToInt32(textBoxColumnCount.Text));                
                graphPanel.RenderGraphic(ERenderMode.Graph);
                // The grid layout also overwrites the user's Alfa value with 3.50.
                numericUpDownAlfa.Value = 3.50m;
            }
            else if (radioButtonCircle.Checked)
            {
                graphPanel.GraphicHolder = new Graphic.Object.CGraphicObjectHolder();
                // The radius argument uses the control's Height rather than PanelHeight, minus a
                // seventh of it. For example, a height of 700 gives 700 - 100 = 600.
                graphPanel.GraphicHolder.NormalNodes = new Generator.CNodeGenerator(graphPanel.PanelHeight, graphPanel.PanelWidth).GetCircle(graphPanel.Height - (graphPanel.Height / 7), Convert.ToInt32(textBoxCircleCount.Text));
                graphPanel.RenderGraphic(ERenderMode.Graph);
            }
            // Run is enabled even if no layout branch ran.
            buttonRun.Enabled = true;
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder = new Graphic.Object.CGraphicObjectHolder();
            graphPanel.RenderGraphic(ERenderMode.None);
            buttonRun.Enabled = false;
        }

        private void buttonChooseImportFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxImportFile.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Only lines starting with "N " or "NR" are read, and each is split on single spaces into
        /// x at index 1 and y at index 2. A line such as "N 10 20" is malformed if the spacing
        /// differs, and Convert then throws. Any "NR" line marks the file as a result. Unlike
        /// Generate, the holder itself is kept here, so any existing AllEdges survive.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            string[] lines = System.IO.File.ReadAllLines(textBoxImportFile.Text);

            List<Graph.CNode> nodeList = new List<Graph.CNode>();
            LinkedList<Graphic.Object.CEdgeLine> edgeLineList = new LinkedList<Graphic.Object.CEdgeLine>();
            int nodeIndex = 0;
            bool isResult = false;
            foreach (string line in lines)
            {
                if (line.StartsWith("N "))
                {
                    string[] split = line.Split(' ');
                    Graphic.Object.CNodePoint point = new Graphic.Object.CNodePoint(Convert.ToInt32(split[1]), Convert.ToInt32(split[2]));
                    nodeList.Add(new Graph.CNode(nodeIndex, point, 0));
                    nodeIndex++;
                }
                // "NR" lines never match the "N " test above, so no node is added twice.
                if (line.StartsWith("NR"))
                {
                    isResult = true;
                    string[] split = line.Split(' ');
                    Graphic.Object.CNodePoint point = new Graphic.Object.CNodePoint(Convert.ToInt32(split[1]), Convert.ToInt32(split[2]));
                    nodeList.Add(new Graph.CNode(nodeIndex, point, 0));
                    nodeIndex++;
                }
            }

            graphPanel.GraphicHolder.NormalNodes = nodeList.ToArray();

            // In a result file, all nodes, including plain "N " ones, are chained in file order
            // into a closed tour, and each node is given exactly two edges. isResult implies that
            // at least one node exists, so nodeList[0] is always valid here.
            if (isResult)
            {
                foreach (Graph.CNode node in nodeList)
                {
                    node.SetEdgeCount(2);
                }

                for (int x = 0; x < nodeList.Count - 1; x++)
                {
                    Graph.CEdge edge = new Graph.CEdge(x, nodeList[x], nodeList[x + 1]);
                    edgeLineList.AddLast(edge.ToCEdgeLine());
                }                
                // Closes the tour from the last node back to the first. For nodes A, B, C the
                // edges are A-B (index 0), B-C (index 1) and C-A (index 3). With a single node,
                // the loop adds nothing and this edge joins the node to itself.
                Graph.CEdge lastEdge = new Graph.CEdge(nodeList.Count, nodeList[nodeList.Count - 1], nodeList[0]);
                edgeLineList.AddLast(lastEdge.ToCEdgeLine());

                graphPanel.GraphicHolder.ResultEdges = edgeLineList;
                graphPanel.RenderGraphic(ERenderMode.Result);
            }
            else
            {
                // Without a result, any earlier result edges are cleared so that only the imported
                // nodes are drawn.
                graphPanel.GraphicHolder.ResultEdges = new LinkedList<Graphic.Object.CEdgeLine>();
                graphPanel.RenderGraphic(ERenderMode.All);
            }

            buttonRun.Enabled = true;
        }

        private void buttonChooseExportFile_Click(object sender, EventArgs e)
        {
            // An "export" folder is created in the working directory, although the dialog itself
            // opens at the working directory.
            if (!System.IO.Directory.Exists("export"))
            {
                System.IO.Directory.CreateDirectory("export");
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                textBoxExportFile.Text = saveFileDialog.FileName;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // The StreamWriter overwrites any existing file and writes one line per node. Because
            // the message box sits inside the using block, the file is only flushed and closed
            // after the user dismisses it.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(textBoxExportFile.Text))
            {
                foreach (Graph.CNode node in graphPanel.GraphicHolder.NormalNodes)
                {
                    file.WriteLine(node.ToStringExport());
                }
                
                MessageBox.Show("OK");
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing and the button gaining the check, so
        /// switching layouts runs these handlers twice. Each run empties NormalNodes but keeps the
        /// rest of the holder.
        /// </summary>
        private void radioButtonRandom_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder.NormalNodes = new Graph.CNode[0];
            graphPanel.RenderGraphic(ERenderMode.All);
            buttonRun.Enabled = false;
        }

        private void radioButtonSite_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder.NormalNodes = new Graph.CNode[0];
            graphPanel.RenderGraphic(ERenderMode.All);
            buttonRun.Enabled = false;
        }

        private void radioButtonCircle_CheckedChanged(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder.NormalNodes = new Graph.CNode[0];
            graphPanel.RenderGraphic(ERenderMode.All);
            buttonRun.Enabled = false;
        }
    }
}
