/*
 * Sorts item types into categories purely by numeric range. The ranges are soul stone 100 to 199,
 * rune 300 to 311, blueprint group 400 to 499, monster item 500000 to 999999 and specified soul
 * stone 1000000 to 1499999. Only isSoulStone overlaps another test, because it also accepts
 * specified soul stones.
 */
namespace Core
{
    /// <summary>
    /// Sorts item type numbers into their categories by range.
    /// </summary>
    public static class ItemTypeUtil
    {
        private const int SoulStoneFirst = 100;
        private const int SoulStoneLast = 199;
        private const int BlueprintGroupFirst = 400;
        private const int BlueprintGroupLast = 499;
        // A monster item is 500000 plus its portrait id, a specified soul stone 1000000 plus it.
        public const int MonsterItemOffset = 500000;
        public const int SpecifiedSoulStoneOffset = 1000000;
        private const int SpecifiedSoulStoneLast = 1499999;

        public static bool isRune(int itemType)
        {
            return itemType >= (int)ItemType.Rune_Start && itemType <= (int)ItemType.Rune_C_E;
        }

        public static bool isSoulStone(int itemType)
        {
            return (itemType >= SoulStoneFirst && itemType <= SoulStoneLast) || isSpecifiedSoulStone(itemType);
        }

        public static bool isSpecifiedSoulStone(int itemType)
        {
            return itemType >= SpecifiedSoulStoneOffset && itemType <= SpecifiedSoulStoneLast;
        }

        public static bool isMonsterItem(int itemType)
        {
            // The upper bound is exclusive, so 999999 is still a monster item and 1000000 is
            // already a specified soul stone.
            return itemType >= MonsterItemOffset && itemType < SpecifiedSoulStoneOffset;
        }

        public static bool isBlueprintGroup(int itemType)
        {
            return itemType >= BlueprintGroupFirst && itemType <= BlueprintGroupLast;
        }
    }
}
