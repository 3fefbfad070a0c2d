/*
 * Names the icon kinds an item type can have. ItemTable turns each name in its data file into one
 * of these members with Enum.Parse and keeps its number, and ItemIconWidget turns the kind back
 * into a sprite name. Members have implicit values counting from 0 in declaration order.
 */
namespace Core
{
    /// <summary>
    /// The icon kinds that the balance item table gives an item type; ItemIconWidget maps each to
    /// a sprite name.
    /// </summary>
    public enum ItemIconType
    {
        /// <summary>
        /// Equipment kinds. Sprite names need not match member names: the tests map Spear to
        /// Item_Equip_Lance.
        /// </summary>
        Bible,
        Bow,
        Gun,

        HeavyArmor,
        LightArmor,
        Jacket,
        Mace,
        Marble,
        Necklace,
        Ring,
        Robe,
        Claw,
        Spear,
        Glove,
        Sword,
        Wand,
        Stick,
        Shield,

        FocusStone,
        HealStone,
        LuckStone,
        PowerStone,
        ShieldStone,
        SpellStone,

        Material_Bone1,
        Material_Bone2,
        Material_Bone3,

        Material_Herb1,
        Material_Herb2,
        Material_Herb3,

        Material_Ore1,
        Material_Ore2,
        Material_Ore3,
        Material_Ore4,
        Material_Ore5,

        Material_Diamond1,
        Material_Gold1,
        Material_Mithril1,
        Material_Silver1,
        Material_Wood1,

        Material_Fire1,
        Material_Fire2,
        Material_Fire3,

        Material_Ice1,
        Material_Ice2,
        Material_Ice3,

        Material_Lightning1,
        Material_Lightning2,
        Material_Lightning3,

        Material_Poison1,
        Material_Poison2,
        Material_Poison3,

        Material_Holy1,
        Material_Holy2,
        Material_Holy3,

        Material_Dark1,
        Material_Dark2,
        Material_Dark3,

        /// <summary>
        /// Enum.Parse matches names case-sensitively by default. A data file row that names a
        /// renamed or missing member throws ArgumentException while the table loads.
        /// </summary>
        BluePrint_Bible,
        BluePrint_Bow,
        BluePrint_Gun,
        BluePrint_HeavyArmor,
        BluePrint_LightArmor,
        BluePrint_Jacket,
        BluePrint_Mace,
        BluePrint_Marble,
        BluePrint_Necklace,
        BluePrint_Ring,
        BluePrint_Robe,
        BluePrint_Sword,
        BluePrint_Wand,
        BluePrint_Claw,
        BluePrint_Spear,
        BluePrint_Glove,
        BluePrint_Group,
        BluePrint_Stick,
        BluePrint_Shield,

        ExpPotion_N,
        ExpPotion_M,
        ExpPotion_E,
        ExpPotion_R,
        /// <summary>
        /// The tests expect SetIcon to leave an empty sprite name for BoxGold.
        /// </summary>
        BoxItem,
        BoxMonster,
        BoxEnergy,
        BoxGold,
        BoxCrystal,
        BoxHonorPoint,

    }
}
