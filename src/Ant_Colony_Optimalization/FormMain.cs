using System;
using System.Windows.Forms;

using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Other;
using Ant_Colony_Optimalization.UserControls;

namespace Ant_Colony_Optimalization
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// ShowPanel replaces this control, so fetch it again rather than keeping the reference.
        /// </summary>
        public UserControlGraph GraphPanelUserControl {
            get { return userControlGraph; }
        }

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the choice of the problem.
        /// </summary>
        public void ShowMainMenu()
        {
            ShowControl(panelMainMenu);
        }

        /// <summary>
        /// Shows a new settings panel of the problem on a new, empty graph.
        /// </summary>
        public void ShowPanel(EProblemType problemType)
        {
            //A worker still running goes on with the old graph
            Controls.Remove(userControlGraph);
            // A fresh control gives the new problem an empty graph. The old one is removed first
            // so only one fills the form.
            userControlGraph = new UserControlGraph();
            userControlGraph.Dock = DockStyle.Fill;
            Controls.Add(userControlGraph);
            // Docking follows z-order, so the Fill control must be in front to take only the space
            // left of the left-docked panel.
            userControlGraph.BringToFront();

            if (problemType == EProblemType.TSP)
            {
                ShowControl(new UserControlTSPPanel());
            }
            else
            {
                ShowControl(new UserControlPathPanel());
            }
        }

        /// <summary>
        /// Shows the results panel of the problem on the same graph.
        /// </summary>
        public void ShowResults(EProblemType problemType, CSettingsHolder settings)
        {
            if (problemType == EProblemType.TSP)
            {
                ShowControl(new UserControlTSPResults(settings));
            }
            else
            {
                ShowControl(new UserControlPathResult(settings));
            }
        }

        /// <summary>
        /// Shows the node information on the results panel, if one is shown.
        /// </summary>
        public void ShowNodeInfo(CNode node)
        {
            // ShowControl keeps exactly one child in panelControls, so index 0 is the shown panel.
            Control control = panelControls.Controls[0];
            if (control is UserControlTSPResults)
            {
                ((UserControlTSPResults)control).ShowNodeInfo(node);
            }
            else if (control is UserControlPathResult)
            {
                ((UserControlPathResult)control).ShowNodeInfo(node);
            }
        }

        private void ShowControl(Control control)
        {
            // Clearing first keeps panelControls at a single child, which ShowNodeInfo relies on.
            panelControls.Controls.Clear();
            panelControls.Controls.Add(control);
        }

        private void buttonTSP_Click(object sender, EventArgs e)
        {
            ShowPanel(EProblemType.TSP);
        }

        private void buttonShortestPath_Click(object sender, EventArgs e)
        {
            ShowPanel(EProblemType.ShortesPath);
        }
    }
}
