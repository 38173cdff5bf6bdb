/*
 * Sets the pheromone of every edge in the array to the fixed value given at construction, whatever
 * the edge held before.
 */
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    public class CDecreaseConstant : IPheromoneDecrease
    {
        double value;

        public CDecreaseConstant(double value)
        {
            this.value = value;
        }

        public void DecreasePheromone(CEdge[] edgeArray)
        {
            foreach (var edge in edgeArray)
            {
                // Overwrites instead of subtracting, so an edge at 3 and one at 0.1 both end at
                // value.
                edge.Pheromone = value;
            }
        }
    }
}
