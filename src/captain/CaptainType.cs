namespace captain
{
    /// <summary>
    /// Kinds of captain, as CaptainInfo.capacity carries them.
    /// </summary>
    public enum CaptainType
    {
        /// <summary>
        /// The player's own captain (capacity 1): it keeps its own name and cannot be dismissed.
        /// </summary>
        常规 = 1
    }
}
