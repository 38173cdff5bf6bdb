namespace Ant_Colony_Optimalization.Enum
{
    /// <summary>
    /// Problem solved by the ant colony.
    /// </summary>
    public enum EProblemType
    {
        TSP,
        /// <summary>
        /// Selects UserControlPathPanel and UserControlPathResult in FormMain.
        /// </summary>
        ShortesPath
    }
}
