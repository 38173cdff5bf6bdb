/*
 * Paints nodes and per-node pheromone levels onto a WinForms panel with GDI+. Draw marks each node
 * as a red filled circle with a number beside it. DrawPheromone fills a rectangle centred on each
 * point, with a colour taken from its StrengeColorValue. Both methods show any exception in a
 * message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ant_Colony_Optimalization.Graphic.Render
{
    /// <summary>
    /// Specific class for rendering nodes.
    /// </summary>
    public class CNodeRender
    {
        Panel panel;
        Pen pen;
        SolidBrush sb;

        public CNodeRender(Panel panel)
        {
            this.panel = panel;
        }
        /// <summary>
        /// Draws all nodes.
        /// </summary>
        /// <param name="nodeList">List of all nodes.</param>
        public void Draw(IEnumerable nodeList)
        {
            try
            {
                Graphics g = panel.CreateGraphics();
                Font drawFormat = new Font("Arial", 10);
                SolidBrush textColor = new SolidBrush(Color.Black);
                StringFormat format = new StringFormat();
                pen = new Pen(Color.Red);
                sb = new SolidBrush(Color.Red);
                // Labels count up in the order the nodes are enumerated, starting at 0, and are
                // not the node ids.
                int count = 0;
                int x;
                int y;
                foreach (Graph.CNode node in nodeList)
                {
                    x = node.Point.X;
                    y = node.Point.Y;
                    // Subtracting 5, half of the 10-pixel size, centres the circle on the node; a
                    // node at (100, 50) gets the box (95, 45, 10, 10).
                    g.DrawEllipse(pen, (x - 5), (y - 5), 10, 10);
                    g.FillEllipse(sb, (x - 5), (y - 5), 10, 10);
                    // The label is placed 5 pixels right of and below the centre, just past the
                    // circle's lower right edge.
                    g.DrawString(count.ToString(), drawFormat, textColor, new PointF(x + 5, y + 5), format);
                    count++;
                }
                pen.Dispose();
                sb.Dispose();
                drawFormat.Dispose();
                textColor.Dispose();
                format.Dispose();
                g.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        internal void DrawPheromone(LinkedList<CNodePhoremoneStrenge> linkedList, int width, int height)
        {
            try
            {
                Graphics g = panel.CreateGraphics();
                Color color;
                int x;
                int y;
                foreach (CNodePhoremoneStrenge node in linkedList)
                {
                    // Red and green fall as the value rises while blue stays at 255: 0 gives
                    // white, 128 gives (127, 127, 255) and 255 gives pure blue. A value outside
                    // 0–255 makes FromArgb throw, which the handler below catches.
                    color = Color.FromArgb(255 - node.StrengeColorValue, 255 - node.StrengeColorValue, 255);
                    sb = new SolidBrush(color);
                    x = node.Point.X;
                    y = node.Point.Y;
                    // Integer halving centres the rectangle on the point; a width of 5 shifts it
                    // left by 2.
                    g.FillRectangle(sb, x - (width / 2), y - (height / 2), width, height);
                    sb.Dispose();
                }
                g.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Counts distance between two nodes.
        /// </summary>
        /// <param name="node1">Node 1.</param>
        /// <param name="node2">Node 2</param>
        /// <returns>length of edge in double</returns>
        private double CalculateDistance(Graph.CNode node1, Graph.CNode node2)
        {
            // Euclidean distance rounded to three decimals; points (0, 0) and (3, 4) give 5.
            double xDistance = node1.Point.X - node2.Point.X;
            double yDistance = node1.Point.Y - node2.Point.Y;
            double x = xDistance * xDistance;
            double y = yDistance * yDistance;
            double z = x + y;
            double distance = System.Math.Round(Math.Sqrt(z), 3);
            return distance;
        }
    }
}
