namespace MdbStore
{
    /// <summary>
    /// The store the readers work on. NDsql names the same SQLite store as SQLITE.
    /// </summary>
    public enum StoreType
    {
        SQLITE,
        NDsql = SQLITE,
        MySql
    }
}
