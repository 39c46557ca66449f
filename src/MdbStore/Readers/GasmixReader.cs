using MdbStore.DTO;

namespace MdbStore.Readers
{
    /// <summary>
    /// A dive's gas mixes in GasMixNumber order, so a sample's GasMix indexes them.
    /// </summary>
    public class GasmixReader : ObjectReaderBase<CobaltGasMix>
    {
        public GasmixReader(long diveId, string path, StoreType type)
            : base(path, type, "SELECT * FROM GasMixes WHERE DiveId = @p0 ORDER BY GasMixNumber", diveId)
        {
        }
    }
}
