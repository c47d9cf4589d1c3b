namespace Shared
{
    /// <summary>
    /// Kind of synchronisation the user started.
    /// </summary>
    public enum SyncType
    {
        Complete,
        Partial,
        Scheduled
    }
}
