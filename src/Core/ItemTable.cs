using System;
using System.Collections.Generic;

namespace Core
{
    /// <summary>
    /// The balance item table: the icon type of each item type it holds, read from
    /// Data/ItemTable.csv (itemType, iconType by name).
    /// </summary>
    public class ItemTable
    {
        private Dictionary<int, int> iconTypes = new Dictionary<int, int>();

        public ItemTable()
        {
            foreach (string[] row in DataFile.ReadRows("ItemTable.csv"))
            {
                ItemIconType iconType = (ItemIconType)Enum.Parse(typeof(ItemIconType), row[1].Trim());
                iconTypes[int.Parse(row[0])] = (int)iconType;
            }
        }

        /// <summary>
        /// A new ItemInfo for the item type with the table's icon type, or null when the table
        /// does not hold the type.
        /// </summary>
        public ItemInfo createItemInfo(int id, int itemType, int count)
        {
            int iconType;
            if (!iconTypes.TryGetValue(itemType, out iconType))
            {
                return null;
            }
            return new ItemInfo(id, itemType, count, iconType);
        }
    }
}
