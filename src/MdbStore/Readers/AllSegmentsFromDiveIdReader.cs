using MdbStore.DTO;

namespace MdbStore.Readers
{
    /// <summary>
    /// A dive's samples in order.
    /// </summary>
    public class AllSegmentsFromDiveIdReader : ObjectReaderBase<CobaltDiveDataPoints>
    {
        public AllSegmentsFromDiveIdReader(long diveId, string path, StoreType type)
            : base(path, type, "SELECT * FROM DataPoints WHERE DiveId = @p0 ORDER BY SegmentNumber", diveId)
        {
        }
    }
}
