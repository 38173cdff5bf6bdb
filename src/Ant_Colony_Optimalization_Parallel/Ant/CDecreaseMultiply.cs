/*
 * Evaporates pheromone by multiplying each given edge's value by a factor, in parallel, but only
 * on edges still above the minimum. With factor 0.9 and minimum 0.1, a value of 1.0 becomes 0.9.
 */
using Ant_Colony_Optimalization_Parallel.Graph;
using System.Threading.Tasks;

namespace Ant_Colony_Optimalization_Parallel.Ant
{
    public class CDecreaseMultiply
    {
        private double value;
        private double min;

        public CDecreaseMultiply(double value, double min)
        {
            this.value = value;
            this.min = min;
        }

        public void DecreasePheromone(CEdge[] edgeArray)
        {
            Parallel.ForEach(edgeArray, edge =>
            {
                if (edge.Pheromone > this.min)
                {
                    edge.Pheromone = edge.Pheromone * this.value;
                }
            }
            );
        }
    }
}
