/*
 * Lowers pheromone by subtracting a fixed amount from each edge whose pheromone is above a floor.
 */
namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    using Ant_Colony_Optimalization.Graph;

    internal class CDecreaseMinus : IPheromoneDecrease
    {
        double value;
        double min;

        public CDecreaseMinus(double value, double min)
        {
            this.value = value;
            this.min = min;
        }

        public void DecreasePheromone(CEdge[] edgeArray)
        {
            foreach (var edge in edgeArray)
            {
                // The check is made before the subtraction, so with min 1 and value 0.5 an edge at
                // 1.2 becomes 0.7, below the floor.
                if (edge.Pheromone > min)
                {
                    edge.Pheromone = edge.Pheromone - value;
                }
            }
        }
    }
}
