using Ant_Colony_Optimalization.Graph;
using System.Collections.Generic;

namespace Ant_Colony_Optimalization.Generator
{
    /// <summary>
    /// This specific class generates edges of the grid.
    /// </summary>
    public class CEdgeGenerator
    {
        /// <summary>
        /// Connects every node with its horizontal and vertical neighbours.
        /// </summary>
        /// <param name="nodeArray">Nodes of the grid indexed [row, column].</param>
        /// <returns>List of all edges.</returns>
        public LinkedList<CEdge> CalculateEdges(CNode[,] nodeArray)
        {
            LinkedList<CEdge> edgeList = new LinkedList<CEdge>();
            int rows = nodeArray.GetLength(0);
            int columns = nodeArray.GetLength(1);
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    if (column + 1 < columns)
                    {
                        // Ids come from the list count before adding, so they run from 0 in
                        // creation order. Example: a 2 x 2 grid gives 4 edges, ids 0 to 3.
                        edgeList.AddLast(new CEdge(edgeList.Count, nodeArray[row, column], nodeArray[row, column + 1]));
                    }
                    if (row + 1 < rows)
                    {
                        edgeList.AddLast(new CEdge(edgeList.Count, nodeArray[row, column], nodeArray[row + 1, column]));
                    }
                }
            }
            //Nodes on the border have less neighbours
            foreach (CNode node in nodeArray)
            {
                // Trims unused slots so EdgeArray holds only real edges, since the ant indexes it
                // directly.
                node.RemoveNullEdges();
            }
            return edgeList;
        }
    }
}
