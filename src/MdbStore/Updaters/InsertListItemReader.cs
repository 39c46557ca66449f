namespace MdbStore.Updaters
{
    /// <summary>
    /// Adds a list entry (dive id -1) or a dive's notes.
    /// </summary>
    public class InsertListItemReader : ObjectReaderBase<string>
    {
        public InsertListItemReader(long diveId, ItemTypes itemType, string text, string path, StoreType type)
            : base(path, type, "INSERT INTO ListItems (DiveId, ItemType, Name) VALUES (@p0, @p1, @p2)", diveId, (int)itemType, text)
        {
        }
    }
}
