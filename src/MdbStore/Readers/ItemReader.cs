namespace MdbStore.Readers
{
    /// <summary>
    /// For Notes the dive's notes; for the other types the name of the entry selected for the dive.
    /// </summary>
    public class ItemReader : ObjectReaderBase<string>
    {
        public ItemReader(long diveId, ItemTypes itemType, string path, StoreType type)
            : base(path, type, itemType == ItemTypes.Notes
                       ? "SELECT Name FROM ListItems WHERE DiveId = @p0 AND ItemType = @p1"
                       : "SELECT l.Name FROM SelectedItems s JOIN ListItems l ON l.Id = s.ItemId WHERE s.DiveId = @p0 AND s.ItemType = @p1",
                   diveId, (int)itemType)
        {
        }
    }
}
