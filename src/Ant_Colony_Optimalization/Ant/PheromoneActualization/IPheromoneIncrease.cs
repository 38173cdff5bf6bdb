/*
 * Contract for raising pheromone on the given graph edges.
 */
using Ant_Colony_Optimalization.Graph;

namespace Ant_Colony_Optimalization.Ant.PheromoneActualization
{
    public interface IPheromoneIncrease
    {
        void IncreasePheromone(CEdge[] edgeArray);
    }
}
