namespace MdbStore.Updaters
{
    /// <summary>
    /// Changes the entry selected for a dive; changes no row when the dive has none of that type yet.
    /// </summary>
    public class UpdateSelectedItemReader : ObjectReaderBase<long>
    {
        public UpdateSelectedItemReader(ItemTypes itemType, long diveId, long itemId, string path, StoreType type)
            : base(path, type, "UPDATE SelectedItems SET ItemId = @p2 WHERE ItemType = @p0 AND DiveId = @p1", (int)itemType, diveId, itemId)
        {
        }
    }
}
