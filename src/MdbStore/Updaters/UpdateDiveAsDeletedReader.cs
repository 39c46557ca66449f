namespace MdbStore.Updaters
{
    /// <summary>
    /// Moves a dive to the trash (flag 1) or back (flag 0).
    /// </summary>
    public class UpdateDiveAsDeletedReader : ObjectReaderBase<bool>
    {
        public UpdateDiveAsDeletedReader(long diveId, int flag, string path, StoreType type)
            : base(path, type, "UPDATE DiveHeaders SET IsViewDeleted = @p1 WHERE Id = @p0", diveId, flag)
        {
        }
    }
}
