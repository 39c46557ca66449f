namespace MdbStore
{
    /// <summary>
    /// Kinds of user-entered entries, stored in ListItems.ItemType and SelectedItems.ItemType.
    /// </summary>
    public enum ItemTypes
    {
        Buddy = 1,
        Location = 2,
        Site = 3,
        Weather = 4,
        Visibility = 5,
        Notes = 6
    }
}
