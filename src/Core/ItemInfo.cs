namespace Core
{
    /// <summary>
    /// One item as the balance item table makes it: what createItemInfo is given, and the icon
    /// type that the table holds for the item type.
    /// </summary>
    public class ItemInfo
    {
        public int id;
        public int itemType;
        public int count;
        public int iconType;

        public ItemInfo(int id, int itemType, int count, int iconType)
        {
            this.id = id;
            this.itemType = itemType;
            this.count = count;
            this.iconType = iconType;
        }
    }
}
