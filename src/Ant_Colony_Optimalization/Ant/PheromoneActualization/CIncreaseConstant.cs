/*
 * Sets each edge the ant classes pass in to one fixed pheromone value instead of adding to the old
 * level.
 */
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    public class CIncreaseConstant : IPheromoneIncrease
    {
        double value;

        public CIncreaseConstant(double value)
        {
            this.value = value;
        }

        public void IncreasePheromone(CEdge[] edgeArray)
        {
            foreach (var edge in edgeArray)
            {
                // Any earlier pheromone on the edge is discarded.
                edge.Pheromone = value;
            }
        }
    }
}
