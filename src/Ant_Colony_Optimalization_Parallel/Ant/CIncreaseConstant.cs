/*
 * Deposits pheromone by raising each given edge to a fixed level when it is below that level; it
 * never lowers or adds on top. With level 2, an edge at 0.5 becomes 2 and an edge at 3 stays 3.
 */
using Ant_Colony_Optimalization_Parallel.Graph;

namespace Ant_Colony_Optimalization_Parallel.Ant
{
    public class CIncreaseConstant : IPheromoneIncrease
    {
        private double value;

        public CIncreaseConstant(double value)
        {
            this.value = value;
        }

        public void IncreasePheromone(CEdge[] edgeArray)
        {
            foreach (CEdge edge in edgeArray)
            {
                if(edge.Pheromone < this.value)
                {
                    edge.Pheromone = this.value;
                }
            }
        }
    }
}
