/*
 * Raises pheromone by adding a fixed amount to each given edge that is still below a ceiling.
 */
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    public class CIncreasePlus : IPheromoneIncrease
    {
        double value;
        double max;

        public CIncreasePlus(double value,double max)
        {
            this.value = value;
            this.max = max;
        }

        public void IncreasePheromone(CEdge[] edgeArray)
        {
            foreach (var edge in edgeArray)
            {
                // The check is strict, so with value 1 and max 5 an edge at 4.5 reaches 5.5, while
                // one at 5 is left alone.
                if (edge.Pheromone < max)
                {
                    edge.Pheromone = edge.Pheromone + value;
                }
            }
        }
    }
}
