using MdbStore.DTO;

namespace MdbStore.Updaters
{
    /// <summary>
    /// Removes a login.
    /// </summary>
    public class DeleteLoginReader : ObjectReaderBase<CobaltLoginData>
    {
        public DeleteLoginReader(long userId, string path, StoreType type)
            : base(path, type, "DELETE FROM Logins WHERE Id = @p0", userId)
        {
        }
    }
}
