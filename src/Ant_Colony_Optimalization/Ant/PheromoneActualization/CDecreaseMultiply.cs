/*
 * Scales down pheromone by multiplying each edge that is above a floor by a fixed factor.
 */
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    public class CDecreaseMultiply : IPheromoneDecrease
    {
        double value;
        double min;

        public CDecreaseMultiply(double value, double min)
        {
            this.value = value;
            this.min = min;
        }

        public void DecreasePheromone(CEdge[] edgeArray)
        {
            foreach (var edge in edgeArray)
            {
                // With value 0.9 and min 0.1, an edge at 0.5 becomes 0.45, and an edge at or below
                // 0.1 keeps its level.
                if (edge.Pheromone > min)
                {
                    edge.Pheromone = edge.Pheromone * value;
                }
            }
        }
    }
}
