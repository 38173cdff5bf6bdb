/*
 * Runs an ant colony search for a path between two chosen graph nodes and shows its progress.
 * backgroundWorker3 sends one ant after another, keeps every ant that reaches the finish, and
 * every 100 successful ants lets the top-ranked ones update pheromone, the best drawn route and
 * node colouring on the shared graph panel. Each ant ends with a progress report to the UI thread,
 * which updates the labels and re-renders the panel. The pause, run and cancel buttons open and
 * close the _busy gate that the worker waits on after each ant. backgroundWorker1 instead animates
 * a single ant's route for the Steps button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Ant;
using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Generator;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.Other;
using Ant_Colony_Optimalization_Parallel.Other;
using Timer = System.Windows.Forms.Timer;

namespace Ant_Colony_Optimalization.UserControls
{
    public class UserControlPathResult : UserControl
    {
        /// <summary>
        /// Set on Load from the hosting form, so the workers and handlers need Load to have run
        /// first.
        /// </summary>
        private FormMain mainForm;
        private UserControlGraph graphPanel;
        private double bestResult;

        /// <summary>
        /// Gate between ants: created closed, so a started worker blocks after its first ant until
        /// ResumeWorker calls Set.
        /// </summary>
        private readonly ManualResetEvent _busy = new ManualResetEvent(false);
        private bool firstRun;
        /// <summary>
        /// Taken from the graph panel at the start of each worker run while firstRun is true, and
        /// read by both workers.
        /// </summary>
        private CNode[] nodeList;
        private CEdge[] edgeArray;
        private CNode selectedNode;

        /// <summary>
        /// Number of ants the search loop sends; the termination radio buttons reassign it at the
        /// start of each search run.
        /// </summary>
        private int roundCount;
        private CSettingsHolder runSettings;
        private DateTime startTime;
        /// <summary>
        /// Collects one text entry per new best result reported to the UI.
        /// </summary>
        private LinkedList<string> logRecordList;
        private GroupBox groupBox3;
        private NumericUpDown numericUpDownNoImprovement;
        private NumericUpDown numericUpDownIterationCount;
        private RadioButton radioButtonNoImprovement;
        private RadioButton radioButtonAfterCount;
        private Label labelNodeInfo;
        private GroupBox groupBox2;
        private Label labelIterationValue;
        private Label labelAntCount;
        private Label labelBestAnt;
        private Label label2;
        private Label labelInTimeValue;
        private Label labelTime;
        private Label labelBestResult;
        private Label labelBestLength;
        private GroupBox groupBox1;
        private Label labelIterationActualValue;
        private Label labelIterationActual;
        private Label labelAntActual;
        private Label labelAntActualValue;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnPheromone;
        private DataGridViewTextBoxColumn ColumnDistance;
        private DataGridViewTextBoxColumn ColumnProbability;
        private Label labelTSP;
        private GroupBox groupBoxRun;
        private Button buttonNextRound;
        private Button buttonNextStep;
        private Button buttonRun;
        private Button buttonPause;
        private Button buttonCancel;
        private Button buttonBackToMainMenu;
        private BackgroundWorker backgroundWorker1;
        private BackgroundWorker backgroundWorker3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControlPathResult(CSettingsHolder runSettings)
        {
            InitializeComponent();
            // Starting at Double.MaxValue means the first found path counts as an improvement.
            bestResult = Double.MaxValue;
            firstRun = true;
            this.runSettings = runSettings;
            logRecordList = new LinkedList<string>();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CancelWorker();
            mainForm.ShowPanel(EProblemType.ShortesPath);
        }

        private void UserControlResults_Load(object sender, EventArgs e)
        {
            // The control must sit two parents below a FormMain; otherwise the cast throws
            // InvalidCastException.
            mainForm = (FormMain) Parent.Parent;
            graphPanel = mainForm.GraphPanelUserControl;
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            // Only Pause is disabled while paused, so the user can resume, step or advance from
            // here.
            buttonPause.Enabled = false;
            buttonRun.Enabled = true;
            buttonNextRound.Enabled = true;
            buttonNextStep.Enabled = true;
            PauseWorker();
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Renders the current pheromone view before the worker is resumed or started.
            graphPanel.RenderGraphic(ERenderMode.Pheromone);
            buttonPause.Enabled = true;
            buttonRun.Enabled = false;
            buttonNextRound.Enabled = false;
            buttonNextStep.Enabled = false;
            ResumeWorker();
        }

        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            // A step run is ignored while a previous step animation is still busy.
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }


        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // Running maximum of node pheromone strength for this run, used to scale node colours.
            double maxStrenge = Double.MinValue;
            if (firstRun)
            {
                nodeList = graphPanel.GraphicHolder.NormalNodes;
                edgeArray = graphPanel.GraphicHolder.AllEdges;
            }
         
            // ElementAt uses the settings' ids as array positions into nodeList.
            CNode start = nodeList.ElementAt(runSettings.StartNodeId);
            CNode end = nodeList.ElementAt(runSettings.FinishNodeId);
            List<CAntShortestWay> antPool = new List<CAntShortestWay>();
            if (radioButtonAfterCount.Checked)
            {
                // The user value is in iterations, each being one ant per node; for example 100
                // iterations on a 20-node graph gives 2000 ants.
                roundCount = Convert.ToInt32(numericUpDownIterationCount.Value) * graphPanel.GraphicHolder.NormalNodes.Count();
            }

            if (radioButtonNoImprovement.Checked)
            {
                // With no ant limit, the loop ends only through the no-improvement counter or
                // cancellation.
                roundCount = Int32.MaxValue;
            }
            
            int noImprovementCount = 0;
            for (int i = 0; i <= roundCount - 1; i++)
            {
                // Each ant walks until MoveToNextNode returns false; PathFound then tells whether
                // it reached the finish node.
                CAntShortestWay ant = new CAntShortestWay(start, end, nodeList.Length, runSettings.Aplha, runSettings.Beta, runSettings.PheromonIncreaseFunction);
                while (ant.MoveToNextNode())
                {
                }     

                if (ant.PathFound)
                {
                    // The pool is never cleared, so each ranking covers every successful ant of
                    // this run.
                    antPool.Add(ant);

                    // Ranking and pheromone updates happen only on every 100th successful ant; the
                    // pool is sorted by the ant type's own ordering and the first BestCount
                    // entries are used.
                    if (antPool.Count%100 == 0)
                    {
                        antPool.Sort();

                        for (int j = 0; j < runSettings.BestCount; j++)
                        {
                            CAntShortestWay antJ = antPool.ElementAt(j);
                            // An ant shorter than bestResult scaled by BetterThan first triggers
                            // evaporation on all edges and then deposits pheromone with factor
                            // 1.35; this repeats for each qualifying ant in the top group.
                            if (antJ.Distance < bestResult*runSettings.BetterThan)
                            {
                                runSettings.PheromonDecreaseFunction.DecreasePheromone(edgeArray);
                                antJ.ActualizePheromone(1.35);
                            }

                            // A new best copies the drawn route into PreviousResultEdges before a
                            // fresh ResultEdges list replaces it.
                            if (antJ.Distance < bestResult)
                            {
                                graphPanel.GraphicHolder.PreviousResultEdges =
                                    new LinkedList<CEdgeLine>(graphPanel.GraphicHolder.ResultEdges);
                                graphPanel.GraphicHolder.ResultEdges = new LinkedList<CEdgeLine>();

                                // For n visited nodes this adds n-1 segments: the k-th visited
                                // node's edge at VisitedEdgesIndex[k] leads to the next node, and
                                // its neighbour gives the line's end point.
                                for (int k = 0; k < antJ.VisitedNodes.Count() - 1; k++)
                                {
                                    CNode antPreviousNode = antJ.VisitedNodes.ElementAt(k);
                                    CNode antactualnode = antJ.VisitedNodes.ElementAt(k).EdgeArray[antJ.VisitedEdgesIndex.ElementAt(
                                            k)].GetNeighbor(
                                                antJ.VisitedNodes.ElementAt(
                                                    k));
                                    graphPanel.GraphicHolder.ResultEdges.AddLast(
                                        new CEdgeLine(antPreviousNode.Point, antactualnode.Point));
                                }
                                bestResult = antJ.Distance;
                                // Resetting here makes the no-improvement limit count only ants
                                // since the latest new best.
                                noImprovementCount = 0;

                           
                                // Every node's pheromone strength is recomputed and sorted; the
                                // last entry's Strenge can raise maxStrenge, which then scales
                                // every node's colour.
                                List<CNodePhoremoneStrenge> nodePhoremoneStrenges = new List<CNodePhoremoneStrenge>();
                                foreach (CNode cNode in nodeList)
                                {
                                    nodePhoremoneStrenges.Add(
                                        new CNodeAnalyzator().GetPheremoneStrenge(cNode));
                                }
                                nodePhoremoneStrenges.Sort();

                                double strenge = nodePhoremoneStrenges.Last().Strenge;
                                if (strenge > maxStrenge)
                                {
                                    maxStrenge = strenge;
                                }
                                foreach (CNodePhoremoneStrenge t in nodePhoremoneStrenges)
                                {
                                    t.RecalculateColorValue(maxStrenge);
                                }
                                graphPanel.GraphicHolder.NodePheromoneStrenge =
                                    new LinkedList<CNodePhoremoneStrenge>(nodePhoremoneStrenges);

                         

                                // Extra decay after a new best: an edge at 1.0 drops to 0.95,
                                // while one at 0.1 or less is left unchanged.
                                foreach (CEdge t in edgeArray)
                                {
                                    if (t.Pheromone > 0.1)
                                    {
                                        t.Pheromone = t.Pheromone*0.95;
                                    }
                                }
                                // Passing a ProgressInfo makes the UI refresh the best-result
                                // labels and log; the percentage argument carries the ant index i.
                                backgroundWorker3.ReportProgress(i, new ProgressInfo(i, antJ.Distance));
                            }
                            if (antPool.Count % 100 == 0)
                            {
                                // Recolours the nodes the same way, but scales each colour by this
                                // pass's own top strength.
                                List<CNodePhoremoneStrenge> nodePhoremoneStrenges = new List<CNodePhoremoneStrenge>();
                                foreach (CNode cNode in nodeList)
                                {
                                    nodePhoremoneStrenges.Add(
                                        new CNodeAnalyzator().GetPheremoneStrenge(cNode));
                                }
                                nodePhoremoneStrenges.Sort();

                                double strenge = nodePhoremoneStrenges.Last().Strenge;
                                if (strenge > maxStrenge)
                                {
                                    maxStrenge = strenge;
                                }
                                foreach (CNodePhoremoneStrenge t in nodePhoremoneStrenges)
                                {
                                    t.RecalculateColorValue(strenge);
                                }
                                graphPanel.GraphicHolder.NodePheromoneStrenge =
                                    new LinkedList<CNodePhoremoneStrenge>(nodePhoremoneStrenges);
                                // A null state updates only the running counters on the UI.
                                backgroundWorker3.ReportProgress(i, null);
                            }
                            
                        }
                    }
                }
                // Reported for every ant, successful or not, so the counters follow the loop
                // index.
                backgroundWorker3.ReportProgress(i, null);
                // Blocks here while paused; the current ant is always finished before the pause
                // takes effect.
                _busy.WaitOne();
                // Setting i to Int32.MaxValue - 1 makes the loop's i++ give Int32.MaxValue, which
                // fails i <= roundCount - 1 for any roundCount, so the loop ends without overflow.
                if (backgroundWorker3.CancellationPending)
                {
                    i = Int32.MaxValue - 1;
                }

                if (radioButtonNoImprovement.Checked)
                {
                    // Counts every ant, including unsuccessful ones; with 1000 and 20 nodes the
                    // search stops after 20000 ants in a row without a new best.
                    noImprovementCount++;
                    if (noImprovementCount == Convert.ToInt32(numericUpDownNoImprovement.Value)*graphPanel.GraphicHolder.NormalNodes.Count())
                    {
                        i = Int32.MaxValue - 1;
                    }
                }
                
            }
        }
        
        /// <summary>
        /// Runs on the UI thread for both workers; ProgressPercentage holds the ant index rather
        /// than a percentage.
        /// </summary>
        private void backgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int nodeCount = graphPanel.GraphicHolder.NormalNodes.Count();
            if (e.UserState != null)
            {
                ProgressInfo progInfo = (ProgressInfo)e.UserState;
                labelBestLength.Text = Math.Round(progInfo.BestDistance).ToString();
                labelBestAnt.Text = progInfo.BestAnt.ToString();
                // Integer division turns the ant index into an iteration number, for example ant
                // 450 on 20 nodes shows iteration 22.
                labelIterationValue.Text = (progInfo.BestAnt / nodeCount).ToString();
                String time = (DateTime.Now - startTime).ToString();
                // Cuts a TimeSpan text such as 00:01:23.4567890 to 00:01:23.45; without a
                // fractional part LastIndexOf returns -1 and only the first two characters remain.
                labelInTimeValue.Text = time.Substring(0, time.LastIndexOf('.') + 3);
                logRecordList.AddLast(progInfo.ToString());
            }
            labelIterationActualValue.Text = (e.ProgressPercentage/nodeCount).ToString();
            labelAntActualValue.Text = e.ProgressPercentage.ToString();
            // The graph is re-rendered only when the ant index is a multiple of 100.
            if (e.ProgressPercentage % 100 == 0)
            {
                graphPanel.RenderGraphic(ERenderMode.Pheromone);
            }
        }

        private void buttonBackToMainMenu_Click(object sender, EventArgs e)
        {
            mainForm.ShowMainMenu();
        }

        /// <summary>
        /// Remembers the node so a later grid click can look up its edges, and fills the grid with
        /// that node's edge data using the run's alpha and beta.
        /// </summary>
        public void ShowNodeInfo(CNode node)
        {
            selectedNode = node;
            new CNodeAnalyzator(dataGridView1, node, runSettings.Aplha, runSettings.Beta).ShowEdgesInfo();
            labelNodeInfo.Text = "Node : " + (node.id).ToString();
        }
        /// <summary>
        /// The start time is recorded only when the worker actually starts; resuming a paused run
        /// keeps the original start time.
        /// </summary>
        public void ResumeWorker()
        {
            if (!backgroundWorker3.IsBusy) { startTime = DateTime.Now; backgroundWorker3.RunWorkerAsync(); }
            _busy.Set();
        }

        /// <summary>
        /// Closing the gate lets the current ant finish, then the worker waits at WaitOne.
        /// </summary>
        public void PauseWorker()
        {
            _busy.Reset();
        }

        /// <summary>
        /// After a cancel request the gate must be opened so a waiting worker reaches its
        /// CancellationPending check; if no worker is busy the gate stays closed.
        /// </summary>
        public void CancelWorker()
        {
            PauseWorker();
            if (backgroundWorker3.IsBusy)
            {
                backgroundWorker3.CancelAsync();
                _busy.Set();
            }
        }

        /// <summary>
        /// Shared by both workers, so a finished step animation also shows this message and
        /// re-enables the buttons.
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show("Work finished");
            buttonRun.Enabled = true;
            buttonNextRound.Enabled = true;
            buttonNextStep.Enabled = true;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The first column's value is used as an index into the selected node's EdgeArray, so
            // it needs a prior ShowNodeInfo call.
            int id = Convert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value);
            // Replaces any earlier highlight with the single clicked edge.
            graphPanel.GraphicHolder.HighlightedEdges = new LinkedList<CEdgeLine>();
            graphPanel.GraphicHolder.HighlightedEdges.AddLast(new CEdgeLine(selectedNode.EdgeArray[id].Node1.Point, selectedNode.EdgeArray[id].Node2.Point));
            graphPanel.RenderGraphic(ERenderMode.EdgeHighlighted);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
          
        }

        private void labelNodeInfo_TextChanged(object sender, EventArgs e)
        {
            // Fires when ShowNodeInfo changes the label and needs the grid to have at least one
            // row.
            dataGridView1.Rows[0].Selected = true;
        }

        private void buttonNextRound_Click(object sender, EventArgs e)
        {
            // Sets one ant, though the search worker reassigns roundCount whenever either
            // termination radio button is checked.
            roundCount = 1;
            ResumeWorker();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (firstRun)
            {
                nodeList = graphPanel.GraphicHolder.NormalNodes;
                edgeArray = graphPanel.GraphicHolder.AllEdges;
            }
            CNode start = nodeList.ElementAt(runSettings.StartNodeId);
            CNode end = nodeList.ElementAt(runSettings.FinishNodeId);
            CAntShortestWay ant = new CAntShortestWay(start, end, nodeList.Length, runSettings.Aplha,
                runSettings.Beta, runSettings.PheromonIncreaseFunction);
            // The ant runs to completion first; its route is then drawn segment by segment.
            while (ant.MoveToNextNode())
            {
            }
            graphPanel.GraphicHolder.AntWay = new LinkedList<CEdgeLine>();
            for (int j = 0; j < ant.VisitedNodes.Count() - 1; j++)
            {
                CNode antPreviousNode = ant.VisitedNodes.ElementAt(j);
                CNode antactualnode = ant.VisitedNodes.ElementAt(j).EdgeArray[ant.VisitedEdgesIndex.ElementAt(j)].GetNeighbor(ant.VisitedNodes.ElementAt(j));
                graphPanel.GraphicHolder.AntWay.AddLast(new CEdgeLine(antPreviousNode.Point, antactualnode.Point));
                // Re-rendering after each segment plus the 500 ms sleep animates the route, so six
                // visited nodes take five steps of about 2.5 seconds in total.
                graphPanel.RenderGraphic(ERenderMode.AntWay);
                Thread.Sleep(500);
            }
        }
        /// <summary>
        /// Maps NextDouble from [0, 1) onto [minimum, maximum); for example 2, 5 and a draw of 0.5
        /// give 3.5.
        /// </summary>
        private double GetRandomNumber(double minimum, double maximum)
        {
            Random random = CRandomProvider.GetThreadRandom();
            return random.NextDouble() * (maximum - minimum) + minimum;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPathResult));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDownNoImprovement = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIterationCount = new System.Windows.Forms.NumericUpDown();
            this.radioButtonNoImprovement = new System.Windows.Forms.RadioButton();
            this.radioButtonAfterCount = new System.Windows.Forms.RadioButton();
            this.labelNodeInfo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelIterationValue = new System.Windows.Forms.Label();
            this.labelAntCount = new System.Windows.Forms.Label();
            this.labelBestAnt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelInTimeValue = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelBestResult = new System.Windows.Forms.Label();
            this.labelBestLength = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelIterationActualValue = new System.Windows.Forms.Label();
            this.labelIterationActual = new System.Windows.Forms.Label();
            this.labelAntActual = new System.Windows.Forms.Label();
            this.labelAntActualValue = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPheromone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProbability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelTSP = new System.Windows.Forms.Label();
            this.groupBoxRun = new System.Windows.Forms.GroupBox();
            this.buttonNextRound = new System.Windows.Forms.Button();
            this.buttonNextStep = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonBackToMainMenu = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoImprovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterationCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBoxRun.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDownNoImprovement);
            this.groupBox3.Controls.Add(this.numericUpDownIterationCount);
            this.groupBox3.Controls.Add(this.radioButtonNoImprovement);
            this.groupBox3.Controls.Add(this.radioButtonAfterCount);
            this.groupBox3.Location = new System.Drawing.Point(10, 203);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 75);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Termination";
            // 
            // numericUpDownNoImprovement
            // 
            this.numericUpDownNoImprovement.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownNoImprovement.Location = new System.Drawing.Point(155, 42);
            this.numericUpDownNoImprovement.Maximum = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.numericUpDownNoImprovement.Name = "numericUpDownNoImprovement";
            this.numericUpDownNoImprovement.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownNoImprovement.TabIndex = 9;
            this.numericUpDownNoImprovement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownNoImprovement.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numericUpDownIterationCount
            // 
            this.numericUpDownIterationCount.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownIterationCount.Location = new System.Drawing.Point(155, 16);
            this.numericUpDownIterationCount.Maximum = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.numericUpDownIterationCount.Name = "numericUpDownIterationCount";
            this.numericUpDownIterationCount.Size = new System.Drawing.Size(90, 20);
            this.numericUpDownIterationCount.TabIndex = 8;
            this.numericUpDownIterationCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownIterationCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // radioButtonNoImprovement
            // 
            this.radioButtonNoImprovement.AutoSize = true;
            this.radioButtonNoImprovement.Checked = true;
            this.radioButtonNoImprovement.Location = new System.Drawing.Point(10, 42);
            this.radioButtonNoImprovement.Name = "radioButtonNoImprovement";
            this.radioButtonNoImprovement.Size = new System.Drawing.Size(103, 17);
            this.radioButtonNoImprovement.TabIndex = 1;
            this.radioButtonNoImprovement.TabStop = true;
            this.radioButtonNoImprovement.Text = "No improve for : ";
            this.radioButtonNoImprovement.UseVisualStyleBackColor = true;
            // 
            // radioButtonAfterCount
            // 
            this.radioButtonAfterCount.AutoSize = true;
            this.radioButtonAfterCount.Location = new System.Drawing.Point(10, 19);
            this.radioButtonAfterCount.Name = "radioButtonAfterCount";
            this.radioButtonAfterCount.Size = new System.Drawing.Size(123, 17);
            this.radioButtonAfterCount.TabIndex = 0;
            this.radioButtonAfterCount.Text = "After count iteration :";
            this.radioButtonAfterCount.UseVisualStyleBackColor = true;
            // 
            // labelNodeInfo
            // 
            this.labelNodeInfo.AutoSize = true;
            this.labelNodeInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNodeInfo.Location = new System.Drawing.Point(21, 288);
            this.labelNodeInfo.Margin = new System.Windows.Forms.Padding(7);
            this.labelNodeInfo.Name = "labelNodeInfo";
            this.labelNodeInfo.Size = new System.Drawing.Size(116, 13);
            this.labelNodeInfo.TabIndex = 21;
            this.labelNodeInfo.Text = "Node Information : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelIterationValue);
            this.groupBox2.Controls.Add(this.labelAntCount);
            this.groupBox2.Controls.Add(this.labelBestAnt);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.labelInTimeValue);
            this.groupBox2.Controls.Add(this.labelTime);
            this.groupBox2.Controls.Add(this.labelBestResult);
            this.groupBox2.Controls.Add(this.labelBestLength);
            this.groupBox2.Location = new System.Drawing.Point(10, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 80);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Best Result";
            // 
            // labelIterationValue
            // 
            this.labelIterationValue.AutoSize = true;
            this.labelIterationValue.Location = new System.Drawing.Point(82, 50);
            this.labelIterationValue.Margin = new System.Windows.Forms.Padding(7);
            this.labelIterationValue.Name = "labelIterationValue";
            this.labelIterationValue.Size = new System.Drawing.Size(13, 13);
            this.labelIterationValue.TabIndex = 15;
            this.labelIterationValue.Text = "0";
            // 
            // labelAntCount
            // 
            this.labelAntCount.AutoSize = true;
            this.labelAntCount.Location = new System.Drawing.Point(152, 50);
            this.labelAntCount.Margin = new System.Windows.Forms.Padding(7);
            this.labelAntCount.Name = "labelAntCount";
            this.labelAntCount.Size = new System.Drawing.Size(29, 13);
            this.labelAntCount.TabIndex = 14;
            this.labelAntCount.Text = "Ant :";
            // 
            // labelBestAnt
            // 
            this.labelBestAnt.AutoSize = true;
            this.labelBestAnt.Location = new System.Drawing.Point(198, 50);
            this.labelBestAnt.Margin = new System.Windows.Forms.Padding(7);
            this.labelBestAnt.Name = "labelBestAnt";
            this.labelBestAnt.Size = new System.Drawing.Size(13, 13);
            this.labelBestAnt.TabIndex = 13;
            this.labelBestAnt.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Iteration :";
            // 
            // labelInTimeValue
            // 
            this.labelInTimeValue.AutoSize = true;
            this.labelInTimeValue.Location = new System.Drawing.Point(198, 23);
            this.labelInTimeValue.Margin = new System.Windows.Forms.Padding(7);
            this.labelInTimeValue.Name = "labelInTimeValue";
            this.labelInTimeValue.Size = new System.Drawing.Size(13, 13);
            this.labelInTimeValue.TabIndex = 11;
            this.labelInTimeValue.Text = "0";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(152, 23);
            this.labelTime.Margin = new System.Windows.Forms.Padding(7);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(36, 13);
            this.labelTime.TabIndex = 10;
            this.labelTime.Text = "Time :";
            // 
            // labelBestResult
            // 
            this.labelBestResult.AutoSize = true;
            this.labelBestResult.Location = new System.Drawing.Point(11, 23);
            this.labelBestResult.Margin = new System.Windows.Forms.Padding(7);
            this.labelBestResult.Name = "labelBestResult";
            this.labelBestResult.Size = new System.Drawing.Size(46, 13);
            this.labelBestResult.TabIndex = 8;
            this.labelBestResult.Text = "Length :";
            // 
            // labelBestLength
            // 
            this.labelBestLength.AutoSize = true;
            this.labelBestLength.Location = new System.Drawing.Point(82, 23);
            this.labelBestLength.Name = "labelBestLength";
            this.labelBestLength.Size = new System.Drawing.Size(13, 13);
            this.labelBestLength.TabIndex = 9;
            this.labelBestLength.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelIterationActualValue);
            this.groupBox1.Controls.Add(this.labelIterationActual);
            this.groupBox1.Controls.Add(this.labelAntActual);
            this.groupBox1.Controls.Add(this.labelAntActualValue);
            this.groupBox1.Location = new System.Drawing.Point(10, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 54);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Actual Values";
            // 
            // labelIterationActualValue
            // 
            this.labelIterationActualValue.AutoSize = true;
            this.labelIterationActualValue.Location = new System.Drawing.Point(82, 24);
            this.labelIterationActualValue.Name = "labelIterationActualValue";
            this.labelIterationActualValue.Size = new System.Drawing.Size(13, 13);
            this.labelIterationActualValue.TabIndex = 13;
            this.labelIterationActualValue.Text = "0";
            // 
            // labelIterationActual
            // 
            this.labelIterationActual.AutoSize = true;
            this.labelIterationActual.Location = new System.Drawing.Point(10, 24);
            this.labelIterationActual.Margin = new System.Windows.Forms.Padding(7);
            this.labelIterationActual.Name = "labelIterationActual";
            this.labelIterationActual.Size = new System.Drawing.Size(51, 13);
            this.labelIterationActual.TabIndex = 12;
            this.labelIterationActual.Text = "Iteration :";
            // 
            // labelAntActual
            // 
            this.labelAntActual.AutoSize = true;
            this.labelAntActual.Location = new System.Drawing.Point(152, 23);
            this.labelAntActual.Margin = new System.Windows.Forms.Padding(7);
            this.labelAntActual.Name = "labelAntActual";
            this.labelAntActual.Size = new System.Drawing.Size(32, 13);
            this.labelAntActual.TabIndex = 10;
            this.labelAntActual.Text = "Ant : ";
            // 
            // labelAntActualValue
            // 
            this.labelAntActualValue.AutoSize = true;
            this.labelAntActualValue.Location = new System.Drawing.Point(201, 24);
            this.labelAntActualValue.Name = "labelAntActualValue";
            this.labelAntActualValue.Size = new System.Drawing.Size(13, 13);
            this.labelAntActualValue.TabIndex = 11;
            this.labelAntActualValue.Text = "0";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnId,
            this.ColumnPheromone,
            this.ColumnDistance,
            this.ColumnProbability});
            this.dataGridView1.Location = new System.Drawing.Point(10, 311);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(330, 178);
            this.dataGridView1.TabIndex = 19;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // ColumnId
            // 
            this.ColumnId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnId.HeaderText = "Id";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            // 
            // ColumnPheromone
            // 
            this.ColumnPheromone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnPheromone.HeaderText = "Pheromone";
            this.ColumnPheromone.Name = "ColumnPheromone";
            this.ColumnPheromone.ReadOnly = true;
            this.ColumnPheromone.Width = 86;
            // 
            // ColumnDistance
            // 
            this.ColumnDistance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnDistance.HeaderText = "Distance";
            this.ColumnDistance.Name = "ColumnDistance";
            this.ColumnDistance.ReadOnly = true;
            this.ColumnDistance.Width = 74;
            // 
            // ColumnProbability
            // 
            this.ColumnProbability.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColumnProbability.HeaderText = "Probability %";
            this.ColumnProbability.Name = "ColumnProbability";
            this.ColumnProbability.ReadOnly = true;
            this.ColumnProbability.Width = 91;
            // 
            // labelTSP
            // 
            this.labelTSP.AutoSize = true;
            this.labelTSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTSP.Location = new System.Drawing.Point(20, 20);
            this.labelTSP.Margin = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.labelTSP.Name = "labelTSP";
            this.labelTSP.Size = new System.Drawing.Size(217, 24);
            this.labelTSP.TabIndex = 18;
            this.labelTSP.Text = "Shortest Path Problem";
            // 
            // groupBoxRun
            // 
            this.groupBoxRun.Controls.Add(this.buttonNextRound);
            this.groupBoxRun.Controls.Add(this.buttonNextStep);
            this.groupBoxRun.Controls.Add(this.buttonRun);
            this.groupBoxRun.Controls.Add(this.buttonPause);
            this.groupBoxRun.Controls.Add(this.buttonCancel);
            this.groupBoxRun.Location = new System.Drawing.Point(10, 515);
            this.groupBoxRun.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxRun.Name = "groupBoxRun";
            this.groupBoxRun.Size = new System.Drawing.Size(330, 128);
            this.groupBoxRun.TabIndex = 17;
            this.groupBoxRun.TabStop = false;
            this.groupBoxRun.Text = "Run";
            // 
            // buttonNextRound
            // 
            this.buttonNextRound.Image = ((System.Drawing.Image)(resources.GetObject("buttonNextRound.Image")));
            this.buttonNextRound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNextRound.Location = new System.Drawing.Point(195, 75);
            this.buttonNextRound.Name = "buttonNextRound";
            this.buttonNextRound.Size = new System.Drawing.Size(125, 39);
            this.buttonNextRound.TabIndex = 15;
            this.buttonNextRound.Text = "Next Iteration";
            this.buttonNextRound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNextRound.UseVisualStyleBackColor = true;
            this.buttonNextRound.Visible = false;
            this.buttonNextRound.Click += new System.EventHandler(this.buttonNextRound_Click);
            // 
            // buttonNextStep
            // 
            this.buttonNextStep.Image = ((System.Drawing.Image)(resources.GetObject("buttonNextStep.Image")));
            this.buttonNextStep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNextStep.Location = new System.Drawing.Point(14, 75);
            this.buttonNextStep.Name = "buttonNextStep";
            this.buttonNextStep.Size = new System.Drawing.Size(125, 39);
            this.buttonNextStep.TabIndex = 14;
            this.buttonNextStep.Text = "Steps";
            this.buttonNextStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNextStep.UseVisualStyleBackColor = true;
            this.buttonNextStep.Click += new System.EventHandler(this.buttonNextStep_Click);
            // 
            // buttonRun
            // 
            this.buttonRun.Image = ((System.Drawing.Image)(resources.GetObject("buttonRun.Image")));
            this.buttonRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRun.Location = new System.Drawing.Point(230, 19);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(90, 50);
            this.buttonRun.TabIndex = 13;
            this.buttonRun.Text = "Run";
            this.buttonRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.Enabled = false;
            this.buttonPause.Image = ((System.Drawing.Image)(resources.GetObject("buttonPause.Image")));
            this.buttonPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPause.Location = new System.Drawing.Point(121, 19);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(90, 50);
            this.buttonPause.TabIndex = 12;
            this.buttonPause.Text = "Pause";
            this.buttonPause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(14, 19);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 50);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonBackToMainMenu
            // 
            this.buttonBackToMainMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBackToMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("buttonBackToMainMenu.Image")));
            this.buttonBackToMainMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBackToMainMenu.Location = new System.Drawing.Point(16, 685);
            this.buttonBackToMainMenu.Margin = new System.Windows.Forms.Padding(10, 10, 10, 30);
            this.buttonBackToMainMenu.Name = "buttonBackToMainMenu";
            this.buttonBackToMainMenu.Size = new System.Drawing.Size(99, 33);
            this.buttonBackToMainMenu.TabIndex = 16;
            this.buttonBackToMainMenu.Text = "Main Menu";
            this.buttonBackToMainMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBackToMainMenu.UseVisualStyleBackColor = true;
            this.buttonBackToMainMenu.Click += new System.EventHandler(this.buttonBackToMainMenu_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker3_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.WorkerReportsProgress = true;
            this.backgroundWorker3.WorkerSupportsCancellation = true;
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker3_ProgressChanged);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // UserControlPathResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelNodeInfo);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelTSP);
            this.Controls.Add(this.groupBoxRun);
            this.Controls.Add(this.buttonBackToMainMenu);
            this.Name = "UserControlPathResult";
            this.Size = new System.Drawing.Size(350, 730);
            this.Load += new System.EventHandler(this.UserControlResults_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoImprovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIterationCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBoxRun.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
