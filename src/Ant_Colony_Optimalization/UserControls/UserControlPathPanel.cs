/*
 * Lets the user build a grid of nodes, pick start and finish nodes and set ant colony parameters,
 * then hands them to the main form to run a shortest path search. Generate builds the node grid
 * into the shared graph panel's holder and unlocks Run. Run derives edges from that grid if the
 * holder has none, builds pheromone increase and decrease strategies from the radio buttons, packs
 * everything into a settings object and asks the main form to show results. Clear empties the
 * holder and locks Run again. The main form and graph panel references are fetched on Load, so
 * every handler relies on Load having run first.
 */
using Ant_Colony_Optimalization.Ant.PheromoneActualization;
using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Generator;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.Other;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ant_Colony_Optimalization.UserControls
{
    public partial class UserControlPathPanel : UserControl
    {
        private FormMain mainForm;
        private UserControlGraph graphPanel;
        /// <summary>
        /// Grid created by Generate and read by Run for edges and grid size; Run stays disabled
        /// until Generate has set it.
        /// </summary>
        private CNode[,] nodeArray;

        public UserControlPathPanel()
        {
            InitializeComponent();
        }

        private void buttonBackToMainMenu_Click(object sender, EventArgs e)
        {
            mainForm.ShowMainMenu();
        }

        private void UserControlPathPanel_Load(object sender, EventArgs e)
        {
            // Assumes the control sits exactly two levels inside FormMain; any other nesting makes
            // this cast throw.
            mainForm = (FormMain)Parent.Parent;
            graphPanel = mainForm.GraphPanelUserControl;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Edges are computed only when the holder has none, so edges already in the holder are
            // reused until Generate or Clear replaces it.
            if (graphPanel.GraphicHolder.AllEdges.Length == 0)
            {
                graphPanel.GraphicHolder.AllEdges = new CEdgeGenerator().CalculateEdges(this.nodeArray).ToArray();
            }

            graphPanel.RenderGraphic(ERenderMode.Graph);

            IPheromoneIncrease increase = null;
            // The increase buttons share the pheromone group box and the decrease buttons sit in
            // their own panel, so one of each can be checked at once; if none is checked, the
            // strategy stays null.
            if (radioButtonIConstant.Checked)
            {
                increase = new CIncreaseConstant(Convert.ToDouble(numericUpDownIPheromone.Value));
            }
            else if (radioButtonIMultiplication.Checked)
            {
                // The multiply and plus variants also receive the Max value, while the decrease
                // variants below receive Min.
                increase = new CIncreaseMultiply(Convert.ToDouble(numericUpDownIPheromone.Value), Convert.ToDouble(numericUpDownMax.Value));
            }
            else if (radioButtonIPlus.Checked)
            {
                increase = new CIncreasePlus(Convert.ToDouble(numericUpDownIPheromone.Value), Convert.ToDouble(numericUpDownMax.Value));
            }

            IPheromoneDecrease decrease = null;
            if (radioButtonDConstant.Checked)
            {
                decrease = new CDecreaseConstant(Convert.ToDouble(numericUpDownDPheromone.Value));
            }
            else if (radioButtonDMultiplication.Checked)
            {
                decrease = new CDecreaseMultiply(Convert.ToDouble(numericUpDownDPheromone.Value),Convert.ToDouble(numericUpDownMin.Value));
            }
            else if (radioButtonDMinus.Checked)
            {
                decrease = new CDecreaseMinus(Convert.ToDouble(numericUpDownDPheromone.Value), Convert.ToDouble(numericUpDownMin.Value));
            }

            double betterThan;
            if (checkBoxBetterThan.Checked)
            {
                betterThan = Convert.ToDouble(numericUpDownBetterThan.Value);
            }
            else
            {
                // Zero is passed when the better-than check box is cleared.
                betterThan = 0.0;
            }

            //The grid as generated, [row, column]
            graphPanel.GraphicHolder.PathColumnCount = this.nodeArray.GetLength(1);
            graphPanel.GraphicHolder.PathRowCount = this.nodeArray.GetLength(0);

            CSettingsHolder settings = new CSettingsHolder(Convert.ToDouble(numericUpDownAlfa.Value), Convert.ToDouble(numericUpDownBeta.Value), 12, Convert.ToInt32(numericUpDownBestCount.Value), betterThan, increase, decrease, Convert.ToInt32(this.numericUpDownStart.Value), Convert.ToInt32(this.numericUpDownFinish.Value));

            mainForm.ShowResults(EProblemType.ShortesPath, settings);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            mainForm.ShowPanel(EProblemType.ShortesPath);
        }

        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder = new CGraphicObjectHolder();

            // Columns are passed before rows.
            this.nodeArray = new CNodeGenerator(graphPanel.PanelHeight, graphPanel.PanelWidth).GetSiteArray(Convert.ToInt32(numericUpDownColumnCount.Text), Convert.ToInt32(numericUpDownRowCount.Text));

            LinkedList<CNode> list = new LinkedList<CNode>();

            // foreach walks a rectangular array with the last index changing fastest, so with
            // [row, column] the node at row r, column c lands at index r × columns + c; a 10 × 10
            // grid gives indices 0 to 99.
            foreach (CNode node in this.nodeArray)
            {
                list.AddLast(node);
            }

            graphPanel.GraphicHolder.NormalNodes = list.ToArray();

            graphPanel.RenderGraphic(ERenderMode.Graph);

            this.buttonRun.Enabled = true;
            this.numericUpDownStart.Enabled = true;
            this.numericUpDownFinish.Enabled = true;
            // Maximum is set before Value because NumericUpDown throws when Value exceeds Maximum;
            // finish then defaults to the last node, 99 for a 10 × 10 grid.
            this.numericUpDownFinish.Maximum = graphPanel.GraphicHolder.NormalNodes.Length - 1;
            this.numericUpDownFinish.Value = graphPanel.GraphicHolder.NormalNodes.Length - 1;
        }

        private void ButtonClear_Click(object sender, EventArgs e)
        {
            graphPanel.GraphicHolder = new CGraphicObjectHolder();

            graphPanel.RenderGraphic(ERenderMode.None);
            // Run stays disabled until the next Generate.
            this.buttonRun.Enabled = false;
        }
    }
}
