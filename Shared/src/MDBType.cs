namespace Shared
{
    /// <summary>
    /// Local database files; the keys of Common.LocalDBPath.
    /// </summary>
    public enum MDBType
    {
        MasterValmera,
        ReplicaValmera,
        TemplateValmera,
        MasterValletor,
        ReplicaValletor,
        TemplateValletor
    }
}
