namespace Ant_Colony_Optimalization.Enum
{
    /// <summary>
    /// What the graph panel draws.
    /// </summary>
    public enum ERenderMode
    {
        /// <summary>
        /// Plain sequential values from zero, one mode at a time.
        /// </summary>
        None,
        Graph,
        All,
        Result,
        AntWay,
        EdgeHighlighted,
        Pheromone
    }
}
