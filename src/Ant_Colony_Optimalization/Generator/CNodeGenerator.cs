using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic.Object;
using Ant_Colony_Optimalization_Parallel.Other;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ant_Colony_Optimalization.Generator
{
    /// <summary>
    /// This specific class generates nodes inside the graph panel.
    /// </summary>
    public class CNodeGenerator
    {
        //Room for the node circle and its label
        private const int MARGIN = 30;
        //Maximum of neighbours of a node in the grid
        private const int GRID_EDGE_COUNT = 4;
        /// <summary>
        /// Panel size in pixels that the generated points are placed in.
        /// </summary>
        private int height;
        private int width;

        /// <summary>
        /// Constructor for CNodeGenerator.
        /// </summary>
        /// <param name="height">Height of the graph panel.</param>
        /// <param name="width">Width of the graph panel.</param>
        public CNodeGenerator(int height, int width)
        {
            this.height = height;
            this.width = width;
        }
        /// <summary>
        /// Generates nodes at random points, no two at the same point.
        /// </summary>
        /// <param name="count">Count of nodes.</param>
        public CNode[] GetRandom(int count)
        {
            Random random = CRandomProvider.GetThreadRandom();
            List<CNode> nodeList = new List<CNode>();
            // Runs until count distinct points are found, so count must not exceed the points
            // available in the area.
            while (nodeList.Count < count)
            {
                // Next excludes its upper bound, so x falls in [30, width - 30). Width and height
                // must exceed 60.
                CNodePoint point = new CNodePoint(random.Next(MARGIN, width - MARGIN), random.Next(MARGIN, height - MARGIN));
                if (!nodeList.Any(node => node.Point.Equals(point)))
                {
                    // The id equals the position in the returned array. Zero edge slots, so
                    // SetEdgeCount is needed before AddEdge.
                    nodeList.Add(new CNode(nodeList.Count, point, 0));
                }
            }
            return nodeList.ToArray();
        }
        /// <summary>
        /// Generates nodes on an even grid.
        /// </summary>
        /// <param name="rows">Count of rows.</param>
        /// <param name="columns">Count of columns.</param>
        public CNode[] GetSiteList(int rows, int columns)
        {
            // GetSiteArray takes columns first. Cast flattens row by row, so position equals id.
            // Example: with 3 columns, node [1, 2] is at position 5 with id 5.
            return GetSiteArray(columns, rows).Cast<CNode>().ToArray();
        }
        /// <summary>
        /// Generates nodes evenly spaced on a circle in the middle of the panel.
        /// </summary>
        /// <param name="diameter">Diameter of the circle.</param>
        /// <param name="count">Count of nodes.</param>
        public CNode[] GetCircle(int diameter, int count)
        {
            CNode[] nodeArray = new CNode[count];
            double radius = diameter / 2.0;
            for (int i = 0; i < count; i++)
            {
                // Example: count 4 gives 0, 90, 180 and 270 degrees. Screen y grows downward, so
                // rising angles run clockwise.
                double angle = 2 * Math.PI * i / count;
                // Centred on the panel without the margin check, so a diameter larger than the
                // panel places nodes outside it.
                CNodePoint point = new CNodePoint(width / 2 + (int)Math.Round(radius * Math.Cos(angle)), height / 2 + (int)Math.Round(radius * Math.Sin(angle)));
                nodeArray[i] = new CNode(i, point, 0);
            }
            return nodeArray;
        }
        /// <summary>
        /// Generates the grid, each node in the middle of its cell, the cells tiling the panel.
        /// </summary>
        /// <param name="columns">Count of columns.</param>
        /// <param name="rows">Count of rows.</param>
        /// <returns>Nodes indexed [row, column], ids in the same order.</returns>
        public CNode[,] GetSiteArray(int columns, int rows)
        {
            CNode[,] nodeArray = new CNode[rows, columns];
            // Integer division leaves spare pixels at the right and bottom. Example: width 650 and
            // 4 columns give cells 162 wide, with nodes at x 81, 243, 405 and 567.
            int cellWidth = width / columns;
            int cellHeight = height / rows;
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    CNodePoint point = new CNodePoint(cellWidth * column + cellWidth / 2, cellHeight * row + cellHeight / 2);
                    // Ids run row by row, matching the order GetSiteList returns.
                    nodeArray[row, column] = new CNode(row * columns + column, point, GRID_EDGE_COUNT);
                }
            }
            return nodeArray;
        }
    }
}
