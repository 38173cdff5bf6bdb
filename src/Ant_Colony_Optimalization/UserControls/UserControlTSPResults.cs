/*
 * Runs an ant colony search for a travelling salesman tour on a background worker, shows its
 * progress on labels and the graph panel, and writes each run's improvements to a CSV log. The
 * Run, Pause, Cancel and Next Iteration buttons go through ResumeWorker, PauseWorker and
 * CancelWorker, which start backgroundWorker3 and open or close the _busy gate that its loop waits
 * on after every ant. The loop sends one ant per round, handles every node-count ants as one
 * iteration, lays pheromone for the group's best ants and redraws any shorter tour.
 * ProgressChanged updates labels and collects log lines on the UI thread, and RunWorkerCompleted
 * saves them. The Steps button runs backgroundWorker1, which animates a single ant's tour from a
 * random start node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Linq;

using Ant_Colony_Optimalization.Ant;
using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.Other;
using Ant_Colony_Optimalization.Generator;
using Ant_Colony_Optimalization_Parallel.Other;

namespace Ant_Colony_Optimalization.UserControls
{
    public partial class UserControlTSPResults : UserControl
    {
        /// <summary>
        /// Starts unset, so a freshly started loop blocks at WaitOne until ResumeWorker sets it;
        /// PauseWorker resets it to hold the loop after the current ant.
        /// </summary>
        ManualResetEvent _busy = new ManualResetEvent(false);
        FormMain mainForm;
        UserControlGraph graphPanel;

        /// <summary>
        /// Starts at Double.MaxValue so the first finished ant always counts as an improvement;
        /// nothing in this class resets it, so a later run reports only tours shorter than every
        /// earlier one.
        /// </summary>
        double bestResult;
        bool firstRun;

        public UserControlTSPResults(CSettingsHolder runSettings)
        {
            InitializeComponent();
            bestResult = Double.MaxValue;
            firstRun = true;
            this.runSettings = runSettings;
            this.logRecordList = new LinkedList<string>();
        }

        CNode[] nodeList;
        CEdge[] edgeArray;
        CNode selectedNode;
        /// <summary>
        /// Zero means the next DoWork works out the bound from the termination settings; Next
        /// Iteration sets 1 for a single ant, and DoWork puts it back to 0 on exit.
        /// </summary>
        int roundCount;
        CSettingsHolder runSettings;

        DateTime startTime;
        LinkedList<string> logRecordList;

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CancelWorker();
            mainForm.ShowPanel(EProblemType.TSP);
        }

        private void UserControlResults_Load(object sender, EventArgs e)
        {
            this.mainForm = (FormMain)this.Parent.Parent;
            this.graphPanel = this.mainForm.GraphPanelUserControl;
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            this.buttonPause.Enabled = false;

            this.buttonRun.Enabled = true;
            this.buttonNextRound.Enabled = true;
            this.buttonNextStep.Enabled = true;

            PauseWorker();
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            graphPanel.RenderGraphic(ERenderMode.Result);

            this.buttonPause.Enabled = true;

            this.buttonRun.Enabled = false;
            this.buttonNextRound.Enabled = false;
            this.buttonNextStep.Enabled = false;

            ResumeWorker();
        }

        private void buttonNextStep_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            if (firstRun == true)
            {
                nodeList = graphPanel.GraphicHolder.NormalNodes;
                edgeArray = graphPanel.GraphicHolder.AllEdges;
            }

            int nodeListLength = nodeList.Count();

            List<CAntCompleteGraph> bestIterationAntList = new List<CAntCompleteGraph>();

            //Next Iteration has set one round
            if (this.radioButtonAfterCount.Checked && this.roundCount == 0)
            {
                // One iteration is one ant per node, so 100 iterations on 20 nodes gives 2000
                // rounds.
                this.roundCount = Convert.ToInt32(this.numericUpDownIterationCount.Value) * graphPanel.GraphicHolder.NormalNodes.Count();
            }

            if (this.radioButtonNoImprovement.Checked && this.roundCount == 0)
            {
                // With this setting the loop ends only by cancellation or by the no-improvement
                // counter below.
                this.roundCount = Int32.MaxValue;
            }

            // Ending the loop early sets roundIndex to Int32.MaxValue - 1; the ++ takes it to
            // Int32.MaxValue, which is above roundCount - 1 for any bound, so the test fails
            // without overflow.
            for (int roundIndex = 0, improvedActualRoundIndex = 0; roundIndex <= roundCount - 1; roundIndex++)
            {
                // Start nodes cycle through the list: with 5 nodes, rounds 0 to 4 start at nodes 0
                // to 4 and round 5 starts at node 0 again.
                int actualIteration = roundIndex % nodeListLength;
                CNode startNode = nodeList[actualIteration];
                CAntCompleteGraph ant = new CAntCompleteGraph(roundIndex, startNode, nodeList.Count(), runSettings.Aplha, runSettings.Beta, runSettings.PheromonIncreaseFunction);
                while (ant.MoveToNextNode()) { }

                // Ants pile up in the else branch until n - 1 are held; the n-th ant then closes
                // the group, so with 20 nodes each 20 ants are judged together and the list is
                // emptied at the end.
                if (bestIterationAntList.Count % graphPanel.GraphicHolder.NormalNodes.Count() == graphPanel.GraphicHolder.NormalNodes.Count() - 1)
                {
                    bestIterationAntList.Add(ant);
                    bestIterationAntList.Sort();
                    // After sorting by the ant type's own comparison, only the first BestCount
                    // ants of the group are looked at.
                    for (int bestAntIndex = 0; bestAntIndex < runSettings.BestCount && bestAntIndex < bestIterationAntList.Count; bestAntIndex++)
                    {

                        // An ant lays pheromone if it is within the BetterThan factor of the best
                        // so far: with a best of 100 and a factor of 1.1, tours under 110 count;
                        // each such ant also triggers one evaporation pass over all edges.
                        if (bestIterationAntList.ElementAt(bestAntIndex).Distance < bestResult * runSettings.BetterThan)
                        {
                            bestIterationAntList.ElementAt(bestAntIndex).ActualizePheromone();

                            runSettings.PheromonDecreaseFunction.DecreasePheromone(edgeArray);
                        }

                        if (bestIterationAntList.ElementAt(bestAntIndex).Distance < bestResult)
                        {
                            graphPanel.GraphicHolder.ResultEdges = new LinkedList<CEdgeLine>();

                            for (int nodeIndex = 0; nodeIndex < bestIterationAntList.ElementAt(bestAntIndex).VisitedNodes.Count() - 1; nodeIndex++)
                            {
                                CNode actualNode = bestIterationAntList.ElementAt(bestAntIndex).VisitedNodes.ElementAt(nodeIndex);
                                // The next node is reached by following the edge whose index the
                                // ant recorded at this step and taking that edge's other end.
                                CNode nextNode = bestIterationAntList.ElementAt(bestAntIndex).VisitedNodes.ElementAt(nodeIndex).EdgeArray[bestIterationAntList.ElementAt(bestAntIndex).VisitedEdgesIndex.ElementAt(nodeIndex)].GetNeighbor(bestIterationAntList.ElementAt(bestAntIndex).VisitedNodes.ElementAt(nodeIndex));

                                graphPanel.GraphicHolder.ResultEdges.AddLast(new CEdgeLine(actualNode.Point, nextNode.Point));
                            }
                            bestResult = bestIterationAntList.ElementAt(bestAntIndex).Distance;
                            // The ant's round index and distance go to ProgressChanged, which
                            // shows them and adds a log line.
                            backgroundWorker3.ReportProgress(roundIndex, new ProgressInfo(roundIndex, bestIterationAntList.ElementAt(bestAntIndex).Distance));

                            improvedActualRoundIndex = 0;
                            graphPanel.RenderGraphic(ERenderMode.Result);
                        }
                    }
                    bestIterationAntList = new List<CAntCompleteGraph>();
                }
                else
                {
                    bestIterationAntList.Add(ant);
                }

                // Each ant is also checked on its own, so a shorter tour is shown at once even in
                // the middle of a group.
                if (ant.Distance < bestResult)
                {
                    graphPanel.GraphicHolder.ResultEdges = new LinkedList<CEdgeLine>();

                    for (int nodeIndex = 0; nodeIndex < ant.VisitedNodes.Count() - 1; nodeIndex++)
                    {
                        CNode actualNode = ant.VisitedNodes.ElementAt(nodeIndex);
                        CNode nextNode = ant.VisitedNodes.ElementAt(nodeIndex).EdgeArray[ant.VisitedEdgesIndex.ElementAt(nodeIndex)].GetNeighbor(ant.VisitedNodes.ElementAt(nodeIndex));

                        graphPanel.GraphicHolder.ResultEdges.AddLast(new CEdgeLine(actualNode.Point, nextNode.Point));
                    }
                    bestResult = ant.Distance;
                    backgroundWorker3.ReportProgress(roundIndex, new ProgressInfo(roundIndex, ant.Distance));

                    improvedActualRoundIndex = 0;
                    graphPanel.RenderGraphic(ERenderMode.Result);
                }

                // A null state tells ProgressChanged to update only the current iteration and ant
                // counters.
                backgroundWorker3.ReportProgress(roundIndex, null);

                // Blocks here while paused; CancelWorker sets the event after requesting
                // cancellation so a paused loop wakes and sees it.
                _busy.WaitOne();

                if (backgroundWorker3.CancellationPending)
                {
                    roundIndex = Int32.MaxValue - 1;
                }

                if (this.radioButtonNoImprovement.Checked)
                {
                    improvedActualRoundIndex++;
                    // The counter is zeroed on each new best, so with a setting of 100 on 20 nodes
                    // the run ends after about 2000 ants in a row bring no shorter tour.
                    if (improvedActualRoundIndex == Convert.ToInt32(numericUpDownNoImprovement.Value) * graphPanel.GraphicHolder.NormalNodes.Count())
                    {
                        roundIndex = Int32.MaxValue - 1;
                    }
                }
            }
            this.roundCount = 0;
        }

        private void backgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int nodeListLength = graphPanel.GraphicHolder.NormalNodes.Count();

            if (e.UserState != null)
            {
                ProgressInfo pgInfo = (ProgressInfo)e.UserState;
                labelBestLength.Text = pgInfo.BestDistance.ToString();
                labelBestAnt.Text = pgInfo.BestAnt.ToString();
                // Integer division turns the ant's round index into its iteration: ant 45 with 20
                // nodes is iteration 2.
                labelIterationValue.Text = (pgInfo.BestAnt / nodeListLength).ToString();

                var timeText = (DateTime.Now - startTime).ToString();
                // Keeps two digits after the decimal point of the elapsed time, so
                // "00:00:03.1234567" shows as "00:00:03.12".
                labelInTimeValue.Text = timeText.Substring(0, timeText.LastIndexOf('.') + 3);

                logRecordList.AddLast(pgInfo.ToString() + ";" + (DateTime.Now - startTime).ToString());
            }

            labelIterationActualValue.Text = ((e.ProgressPercentage / nodeListLength)).ToString();
            labelAntActualValue.Text = e.ProgressPercentage.ToString();
        }

        private void buttonBackToMainMenu_Click(object sender, EventArgs e)
        {
            mainForm.ShowMainMenu();
        }

        public void ShowNodeInfo(CNode node)
        {
            selectedNode = node;

            CNodeAnalyzator nodeAnalyzator = new CNodeAnalyzator(dataGridView1, node, runSettings.Aplha, runSettings.Beta);
            nodeAnalyzator.ShowEdgesInfo();

            labelNodeInfo.Text = "Node : " + node.id.ToString();
        }

        public void ResumeWorker()
        {
            // The worker and startTime are only started once per run, so a resume after a pause
            // keeps the original start and the elapsed time includes the pause.
            if (!backgroundWorker3.IsBusy) { startTime = DateTime.Now; backgroundWorker3.RunWorkerAsync(); }
            _busy.Set();
        }

        public void PauseWorker()
        {
            _busy.Reset();
        }

        public void CancelWorker()
        {
            PauseWorker();
            // Setting the event after CancelAsync lets a loop held at WaitOne run on to its
            // cancellation check.
            if (backgroundWorker3.IsBusy) { backgroundWorker3.CancelAsync(); _busy.Set(); }
        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Each finished run writes its own file, named by completion time, into a "log" folder
            // under the current directory.
            string filename = string.Format("log-{0:yyyy-MM-dd_HH-mm-ss}.csv", DateTime.Now);

            if (!Directory.Exists("log"))
            {
                Directory.CreateDirectory("log");
            }

            // The header goes in front of the collected lines, and the list is cleared afterwards
            // so the next run's log starts empty.
            logRecordList.AddFirst("distance;iteration;ant;time;nodeCount=" + graphPanel.GraphicHolder.NormalNodes.Length);
            System.IO.File.WriteAllLines(Path.Combine("log", filename), logRecordList.ToArray());
            logRecordList.Clear();

            MessageBox.Show("Work finished");
            this.buttonRun.Enabled = true;
            this.buttonNextRound.Enabled = true;
            this.buttonNextStep.Enabled = true;
            
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The first cell of the clicked row holds the index of the edge in the selected node's
            // edge array; the row comes from CurrentCell rather than from the event arguments.
            int id = Convert.ToInt32(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[0].Value);

            graphPanel.GraphicHolder.HighlightedEdges = new LinkedList<CEdgeLine>();
            graphPanel.GraphicHolder.HighlightedEdges.AddLast(new CEdgeLine(selectedNode.EdgeArray[id].Node1.Point, selectedNode.EdgeArray[id].Node2.Point));

            graphPanel.RenderGraphic(ERenderMode.EdgeHighlighted);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void labelNodeInfo_TextChanged(object sender, EventArgs e)
        {
            // Whenever the label changes, that is after ShowNodeInfo has refilled the grid, the
            // first edge row is selected.
            dataGridView1.Rows[0].Selected = true;
        }

        private void buttonNextRound_Click(object sender, EventArgs e)
        {
            // If a paused run is still busy, the loop reads this smaller bound on its next test
            // and ends after the round it is on.
            roundCount = 1;

            ResumeWorker();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (firstRun == true)
            {
                nodeList = graphPanel.GraphicHolder.NormalNodes;
                edgeArray = graphPanel.GraphicHolder.AllEdges;
            }

            // GetRandomNumber(0, n) yields a value in [0, n), and the cast truncates it to a node
            // index from 0 to n - 1.
            CAntCompleteGraph ant = new CAntCompleteGraph(1, nodeList[(int)GetRandomNumber(0, graphPanel.GraphicHolder.NormalNodes.Length)], nodeList.Count(), runSettings.Aplha, runSettings.Beta, runSettings.PheromonIncreaseFunction);
            while (ant.MoveToNextNode()) { }

            graphPanel.GraphicHolder.AntWay = new LinkedList<CEdgeLine>();

            for (int i = 0; i < ant.VisitedNodes.Count() - 1; i++)
            {
                CNode actualNode = ant.VisitedNodes.ElementAt(i);
                CNode nextNode = ant.VisitedNodes.ElementAt(i).EdgeArray[ant.VisitedEdgesIndex.ElementAt(i)].GetNeighbor(ant.VisitedNodes.ElementAt(i));

                graphPanel.GraphicHolder.AntWay.AddLast(new CEdgeLine(actualNode.Point, nextNode.Point));
                graphPanel.RenderGraphic(ERenderMode.AntWay);
                // The half-second pause per edge makes the tour appear segment by segment; it runs
                // on the worker thread, so the UI stays responsive.
                System.Threading.Thread.Sleep(500);
            }
        }

        private double GetRandomNumber(double minimum, double maximum)
        {
            Random random = CRandomProvider.GetThreadRandom();
            // Scales NextDouble from [0, 1) into [minimum, maximum): with 0 and 20, a draw of 0.5
            // gives 10.
            return random.NextDouble() * (maximum - minimum) + minimum;
        }

    }
}
