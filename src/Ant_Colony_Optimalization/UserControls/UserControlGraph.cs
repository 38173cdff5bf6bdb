/*
 * Paints a CGraphicObjectHolder on an inner panel and passes clicked nodes to the main form.
 * RenderGraphic can be called from worker threads; it stores the mode and repaints on the UI
 * thread. The paint handler then reads the shared holder and mode to choose which edge sets to
 * draw, and it draws the nodes last. A holder swapped in through GraphicHolder appears at the next
 * repaint.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Ant_Colony_Optimalization.Enum;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization.Graphic.Render;

namespace Ant_Colony_Optimalization.UserControls
{
    public partial class UserControlGraph : UserControl
    {
        /// <summary>
        /// Read only by the paint handler. It stays None until the first RenderGraphic call, so a
        /// new control paints nothing.
        /// </summary>
        ERenderMode renderMode;
        CGraphicObjectHolder graphicHolder;

        public CGraphicObjectHolder GraphicHolder {
            get { return graphicHolder; }
            set { graphicHolder = value; }
        }

        public int PanelWidth {
            get { return panelGraph.Width; }
        }

        public int PanelHeight {
            get { return panelGraph.Height; }
        }

        public UserControlGraph()
        {
            InitializeComponent();
            renderMode = ERenderMode.None;
            graphicHolder = new CGraphicObjectHolder();
        }

        /// <summary>
        /// Draws the graphic holder in the given mode. Callable from any thread, draws on the UI thread.
        /// </summary>
        /// <param name="renderMode">What to draw.</param>
        public void RenderGraphic(ERenderMode renderMode)
        {
            // Invoke blocks the calling thread until the UI thread has run the call, so the new
            // mode is already painted when RenderGraphic returns to a worker.
            if (InvokeRequired)
            {
                Invoke(new Action<ERenderMode>(RenderGraphic), renderMode);
                return;
            }
            this.renderMode = renderMode;
            //Clears the panel, the paint handler draws the mode
            panelGraph.Refresh();
        }

        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            CEdgeRender edgeRender = new CEdgeRender(panelGraph);
            CNodeRender nodeRender = new CNodeRender(panelGraph);

            // Later draw calls paint over earlier ones, so within each case the last set listed
            // ends up on top.
            switch (renderMode)
            {
                // This returns before the node drawing as well, so None leaves the panel blank.
                case ERenderMode.None:
                    return;
                case ERenderMode.Graph:
                    edgeRender.DrawAll(graphicHolder.AllEdges);
                    break;
                case ERenderMode.All:
                    edgeRender.DrawAll(graphicHolder.AllEdges);
                    edgeRender.DrawRed(graphicHolder.ResultEdges);
                    break;
                case ERenderMode.Result:
                    edgeRender.DrawRed(graphicHolder.ResultEdges);
                    break;
                case ERenderMode.AntWay:
                    edgeRender.DrawRed(graphicHolder.ResultEdges);
                    edgeRender.DrawGreen(graphicHolder.AntWay);
                    break;
                case ERenderMode.EdgeHighlighted:
                    edgeRender.DrawRed(graphicHolder.ResultEdges);
                    edgeRender.DrawGreen(graphicHolder.AntWay);
                    edgeRender.DrawOrange(graphicHolder.HighlightedEdges);
                    break;
                case ERenderMode.Pheromone:
                    // Cell size is the panel size over the grid counts: 650 px wide with 10
                    // columns gives 65 px. A count of 0 throws DivideByZeroException.
                    nodeRender.DrawPheromone(graphicHolder.NodePheromoneStrenge, PanelWidth / graphicHolder.PathColumnCount, PanelHeight / graphicHolder.PathRowCount);
                    edgeRender.DrawBrown(graphicHolder.PreviousResultEdges);
                    edgeRender.DrawRed(graphicHolder.ResultEdges);
                    break;
            }
            //Nodes go last
            nodeRender.Draw(graphicHolder.NormalNodes);
        }

        /// <summary>
        /// Takes the first node, in array order, whose point lies within 5 px of the click on both
        /// axes, an 11 by 11 px square. The cast requires the control to sit on a FormMain.
        /// </summary>
        private void panelGraph_MouseClick(object sender, MouseEventArgs e)
        {
            //Click on the node circle
            CNode node = graphicHolder.NormalNodes.FirstOrDefault(n => Math.Abs(n.Point.X - e.X) <= 5 && Math.Abs(n.Point.Y - e.Y) <= 5);
            // A click off every node does nothing.
            if (node != null)
            {
                ((FormMain)ParentForm).ShowNodeInfo(node);
            }
        }
    }
}
