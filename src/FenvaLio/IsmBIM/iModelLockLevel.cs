namespace FenvaLio.IsmBIM
{
    /// <summary>
    /// This enum defines the lock acquisition level
    /// </summary>
    public enum iModelLockLevel
        {
        /// <summary>
        /// Ordered from no lock to the strongest lock, so comparisons by value follow the strength.
        /// </summary>
        None,
        Shared,
        Exclusive
        };
}
