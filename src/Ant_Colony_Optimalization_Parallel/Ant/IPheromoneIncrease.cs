/*
 * Contract for raising pheromone on edges of the parallel solver's graph.
 */
using Ant_Colony_Optimalization_Parallel.Graph;

namespace Ant_Colony_Optimalization_Parallel.Ant
{
    public interface IPheromoneIncrease
    {
        void IncreasePheromone(CEdge[] edgeArray);
    }
}
