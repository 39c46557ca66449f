namespace MdbStore.Readers
{
    /// <summary>
    /// Names of all list entries of one type, in the order they were added; the dive is not used.
    /// </summary>
    public class ItemCollectionReader : ObjectReaderBase<string>
    {
        public ItemCollectionReader(long diveId, ItemTypes itemType, string path, StoreType type)
            : base(path, type, "SELECT Name FROM ListItems WHERE ItemType = @p0 ORDER BY Id", (int)itemType)
        {
        }
    }
}
