namespace MdbStore.Readers
{
    /// <summary>
    /// Ids of the list entries of one type with the given name.
    /// </summary>
    public class SelectedListReader : ObjectReaderBase<long>
    {
        public SelectedListReader(int itemType, string name, string path, StoreType type)
            : base(path, type, "SELECT Id FROM ListItems WHERE ItemType = @p0 AND Name = @p1", itemType, name)
        {
        }
    }
}
