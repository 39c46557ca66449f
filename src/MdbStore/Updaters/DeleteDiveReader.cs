namespace MdbStore.Updaters
{
    /// <summary>
    /// Removes a dive with its mixes, samples, switches, notes and selections.
    /// </summary>
    public class DeleteDiveReader : ObjectReaderBase<bool>
    {
        public DeleteDiveReader(long diveId, string path, StoreType type)
            : base(path, type, "DELETE FROM GasMixes WHERE DiveId = @p0; DELETE FROM DataPoints WHERE DiveId = @p0; " +
                               "DELETE FROM GasSwitches WHERE DiveId = @p0; DELETE FROM ListItems WHERE DiveId = @p0; DELETE FROM SelectedItems WHERE DiveId = @p0; " +
                               "DELETE FROM DiveHeaders WHERE Id = @p0", diveId)
        {
        }
    }
}
