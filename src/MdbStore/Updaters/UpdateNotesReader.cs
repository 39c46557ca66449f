namespace MdbStore.Updaters
{
    /// <summary>
    /// Replaces a dive's notes.
    /// </summary>
    public class UpdateNotesReader : ObjectReaderBase<string>
    {
        public UpdateNotesReader(ItemTypes itemType, long diveId, string notes, string path, StoreType type)
            : base(path, type, "UPDATE ListItems SET Name = @p2 WHERE ItemType = @p0 AND DiveId = @p1", (int)itemType, diveId, notes)
        {
        }
    }
}
