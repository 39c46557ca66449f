using MdbStore.DTO;

namespace MdbStore.Updaters
{
    /// <summary>
    /// Adds a login.
    /// </summary>
    public class InsertLoginReader : ObjectReaderBase<CobaltLoginData>
    {
        public InsertLoginReader(string name, string password, string path, StoreType type)
            : base(path, type, "INSERT INTO Logins (Name, Password) VALUES (@p0, @p1)", name, password)
        {
        }
    }
}
