namespace MdbStore
{
    /// <summary>
    /// The store the readers work on.
    /// </summary>
    public enum StoreType
    {
        SQLITE,
        MySql
    }
}
