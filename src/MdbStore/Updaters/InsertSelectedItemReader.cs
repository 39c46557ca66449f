namespace MdbStore.Updaters
{
    /// <summary>
    /// Selects a list entry for a dive.
    /// </summary>
    public class InsertSelectedItemReader : ObjectReaderBase<long>
    {
        public InsertSelectedItemReader(ItemTypes itemType, long diveId, long itemId, string path, StoreType type)
            : base(path, type, "INSERT INTO SelectedItems (ItemType, DiveId, ItemId) VALUES (@p0, @p1, @p2)", (int)itemType, diveId, itemId)
        {
        }
    }
}
