using MdbStore.DTO;

namespace MdbStore.Readers
{
    /// <summary>
    /// The login's dive headers, those in the trash and those deleted too.
    /// </summary>
    public class AllDiveHeadersReader : ObjectReaderBase<CobaltDiveHeader>
    {
        public AllDiveHeadersReader(long userId, string path, StoreType type)
            : base(path, type, "SELECT * FROM DiveHeaders WHERE UserId = @p0 ORDER BY Id", userId)
        {
        }
    }
}
