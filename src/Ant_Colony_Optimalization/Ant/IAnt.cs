namespace Ant_Colony_Optimalization.Ant
{
    /// <summary>
    /// Mravenec
    /// </summary>
    public interface IAnt
    {
    }
}
