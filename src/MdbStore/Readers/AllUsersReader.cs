using MdbStore.DTO;

namespace MdbStore.Readers
{
    /// <summary>
    /// All logins.
    /// </summary>
    public class AllUsersReader : ObjectReaderBase<CobaltLoginData>
    {
        public AllUsersReader(string path, StoreType type)
            : base(path, type, "SELECT Id, Name, Password FROM Logins")
        {
        }
    }
}
