using MdbStore.DTO;

namespace MdbStore.Readers
{
    /// <summary>
    /// The header of one dive.
    /// </summary>
    public class DiveHeadersFromDiveIdReader : ObjectReaderBase<CobaltDiveHeader>
    {
        public DiveHeadersFromDiveIdReader(long diveId, string path, StoreType type)
            : base(path, type, "SELECT * FROM DiveHeaders WHERE Id = @p0", diveId)
        {
        }
    }
}
