using Ant_Colony_Optimalization.Ant;
using Ant_Colony_Optimalization.Graph;
using Ant_Colony_Optimalization.Graphic;
using Ant_Colony_Optimalization.Graphic.Object;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ant_Colony_Optimalization.Other
{
    /// <summary>
    /// This specific class analyzes Node to provide probability matrix.
    /// </summary>
    public class CNodeAnalyzator
    {
        private double alpha;
        private double beta;
        private DataGridView datagridView;
        private CNode node;
        /// <summary>
        /// Constructor for CNodeAnalyzator.
        /// </summary>
        /// <param name="datagridView">DataGridView where probability matrix will be showed.</param>
        /// <param name="node">Specific CNode instance.</param>
        /// <param name="alpha">Alpha variable for counting probability matrix.</param>
        /// <param name="beta">Beta variable for counting probability matrix.</param>
        public CNodeAnalyzator(DataGridView datagridView, CNode node, double alpha, double beta)
        {
            this.datagridView = datagridView;
            // The rows are cleared here, so each new analyzer replaces the table of the previously
            // shown node.
            this.datagridView.Rows.Clear();
            this.node = node;
            this.alpha = alpha;
            this.beta = beta;
        }
        /// <summary>
        /// This leaves node null and alpha and beta at 0. Only GetPheremoneStrenge, which takes its
        /// own node, works without the other constructor.
        /// </summary>
        public CNodeAnalyzator() { }
        /// <summary>
        /// Gets first shortest edge.
        /// </summary>
        /// <returns>Length of edge in double.</returns>
        public double GetShortestEdgeLength()
        {
            // If the node has no edges, Double.MaxValue is returned.
            double lenght = Double.MaxValue;
            foreach(CEdge edge in node.EdgeArray)
            {
                if(edge.Distance < lenght)
                {
                    lenght = edge.Distance;
                }
            }
            return lenght;
        }
        /// <summary>
        /// Gets second shortest edge.
        /// </summary>
        /// <returns>Length of edge in double.</returns>
        public double GetSecontShortestEdgeLength()
        {
            double shortest = GetShortestEdgeLength();
            double secondaryShortest = Double.MaxValue;
            foreach (CEdge edge in node.EdgeArray)
            {
                // The test is strictly greater, so edges tied with the shortest are skipped.
                // Distances 3, 3, 5 give 5, and all-equal distances give Double.MaxValue.
                if (edge.Distance > shortest && edge.Distance < secondaryShortest)
                {
                    secondaryShortest = edge.Distance;
                }
            }
            return secondaryShortest;
        }
        /// <summary>
        /// Calculates the keynote infomation to the DataGridView
        /// </summary>
        public void ShowEdgesInfo()
        {
            // The sum of all edge weights is the normaliser. For example, weights 2 and 6 give
            // probabilities 0.25 and 0.75.
            double sum = 0;
            //Calculate summ from all edges
            for (int i = 0; i < node.EdgeArray.Count(); i++)
            {
                sum += CalculateTauete(node.EdgeArray[i].Pheromone, node.EdgeArray[i].Distance);
            }
            //Calcualte all chances for a ant to select the edge
            for (int i = 0; i < node.EdgeArray.Count(); i++)
            {
                double convolution = CalculateTauete(node.EdgeArray[i].Pheromone, node.EdgeArray[i].Distance);
                double probability = convolution / sum;
                // The first cell is the index into EdgeArray. dataGridView1_CellClick reads it
                // back to highlight that edge.
                datagridView.Rows.Add(i, node.EdgeArray[i].Pheromone, node.EdgeArray[i].Distance, Math.Round(probability, 3, MidpointRounding.AwayFromZero).ToString());
            }

        }
        /// <summary>
        /// Calculates the convolution by formula (Ta^téta * H^Béta)  
        /// </summary>
        /// <param name="pheromone"></param>
        /// <param name="distance"></param>
        public double CalculateTauete(double pheromone, double distance)
        {
            double pheromoneTeta = Math.Pow(pheromone, alpha);
            // A zero distance makes this factor infinite. Example: pheromone 2, alpha 1, distance
            // 4 and beta 2 give 2 * 0.25^2 = 0.125.
            double heuristicBeta = Math.Pow(((1 / distance)), beta);
            double convolution = pheromoneTeta * heuristicBeta;
            return convolution;
        }
        /// <summary>
        /// Returns a CNodePhoremoneStrenge instance wich represent the maximum of the node's edges phoreome levels
        /// Becouse the the Node feromone is refreshed in method refreshPoints() in CAntManager, nodes physicalt location have to be passed aswell
        /// </summary>
        /// <param name="node">CNode instance</param>
        /// <returns>CNodePhoremoneStrenge instance</returns>
        public CNodePhoremoneStrenge GetPheremoneStrenge(CNode node)
        {
            // avg holds the highest edge pheromone. It starts at 0, so a node with no edges or no
            // positive pheromone reports 0.
            double avg = 0;
            foreach (CEdge edge in node.EdgeArray)
            {
                if (edge.Pheromone > avg)
                {
                    avg = edge.Pheromone;
                }
            }
            return new CNodePhoremoneStrenge(node.Point, avg);
        }
    }
}
