/*
 * Draws graph edges onto a WinForms panel with GDI+. Each draw method takes a Graphics from the
 * panel with CreateGraphics and a pen with a fixed colour and width, draws one line per item, then
 * disposes both. DrawAll takes CEdge objects and turns each into a CEdgeLine first, while the
 * coloured methods take ready-made CEdgeLine lists. Nothing drawn this way is kept by the panel,
 * so a repaint erases it. Later calls paint over earlier ones, so the call order decides which
 * colour ends up on top.
 */
using Ant_Colony_Optimalization.Graphic.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Graphic.Render
{
    /// <summary>
    /// Specific class for rendering edges from graph.
    /// </summary>
    public class CEdgeRender
    {
        /// <summary>
        /// The pen and graphics fields are shared by every draw method, but each method replaces
        /// them at its start.
        /// </summary>
        private Panel panel;
        private Pen pen;
        private Graphics g;
        public CEdgeRender(Panel panel)
        {
            this.panel = panel;
        }
        /// <summary>
        /// Draws all possible edges.
        /// </summary>
        /// <param name="edgeList">List of all evaluated edges.</param>
        public void DrawAll(IEnumerable edgeList)
        {
            // A failure while drawing is shown in a message box and is not rethrown to the caller.
            try
            {
                g = panel.CreateGraphics();
                pen = new Pen(Color.LightGray);

                CEdgeLine edgeLine;
                // The explicit CEdge type in the foreach casts each item of the non-generic
                // sequence, so an item of any other type throws InvalidCastException, which the
                // handler below catches.
                foreach (CEdge edge in edgeList)
                {
                    edgeLine = edge.ToCEdgeLine();
                    g.DrawLine(pen, edgeLine.Point1.Point, edgeLine.Point2.Point);
                }

                pen.Dispose();
                g.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Draws the best path if ant-colony. Red color
        /// </summary>
        /// <param name="edgeList">Best path nodes.</param>
        public void DrawRed(LinkedList<CEdgeLine> edgeList)
        {
            try
            {
                g = panel.CreateGraphics();
                pen = new Pen(Color.Red);
                // Width 10 is wider than the green (2) and brown (7) pens, so a thinner line drawn
                // over the same segment later stays visible inside the red one.
                pen.Width = 10;

                foreach (CEdgeLine edge in edgeList)
                {
                    g.DrawLine(pen, edge.Point1.Point, edge.Point2.Point);
                }

                pen.Dispose();
                g.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Draws the best result edge. GREEN
        /// </summary>
        /// <param name="edgeList"></param>
        public void DrawGreen(LinkedList<CEdgeLine> edgeList)
        {
            try
            {
                g = panel.CreateGraphics();
                pen = new Pen(Color.Green);
                pen.Width = 2;

                foreach (CEdgeLine edge in edgeList)
                {
                    g.DrawLine(pen, edge.Point1.Point, edge.Point2.Point);
                }

                pen.Dispose();
                g.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Unlike the three methods above, this method and DrawBrown have no try/catch, so any
        /// exception reaches the caller instead of a message box.
        /// </summary>
        public void DrawOrange(LinkedList<CEdgeLine> edgeList)
        {
            g = panel.CreateGraphics();
            pen = new Pen(Color.Orange);
            pen.Width = 10;

            foreach (CEdgeLine edge in edgeList)
            {
                g.DrawLine(pen, edge.Point1.Point, edge.Point2.Point);
            }

            pen.Dispose();
            g.Dispose();
        }
        public void DrawBrown(LinkedList<CEdgeLine> edgeList)
        {
            g = panel.CreateGraphics();
            pen = new Pen(Color.Brown);
            pen.Width = 7;

            foreach (CEdgeLine edge in edgeList)
            {
                g.DrawLine(pen, edge.Point1.Point, edge.Point2.Point);
            }

            pen.Dispose();
            g.Dispose();
        }
    }
}
