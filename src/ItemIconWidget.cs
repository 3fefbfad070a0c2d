/*
 * Shows an item's picture in a UI slot by turning an integer item type into sprite names on two UI
 * sprites: icon for the item itself and an optional port for a portrait. Set is the entry point.
 * It sorts the type into one of five cases: empty, rune, soul stone or monster item, blueprint
 * group, or a table-driven icon type. It then hands off to one of the Set* methods, each of which
 * also decides whether port is shown. Runes are drawn on a separate child named "rune" under
 * icon's parent, created on first use and reused after. Two static lookups give rune and icon
 * sprite names without a widget instance.
 */
using UnityEngine;

/// <summary>
/// Expects icon to be assigned in the scene, while port may be left empty; all state lives in these
/// two sprites and in the "rune" sibling that SetRuneIcon creates.
/// </summary>
public class ItemIconWidget : MonoBehaviour 
{
    /// <summary>
    /// Required. Set and the sprite-writing branches use it with no null check. SetRuneIcon also
    /// places the rune sprite under icon's parent, so icon must have a parent transform.
    /// </summary>
    public UISprite icon;
    /// <summary>
    /// Optional portrait sprite; every method checks it for null before touching it, so a widget
    /// without a portrait slot still works.
    /// </summary>
    public UISprite port;

    /// <summary>
    /// Entry point taking an item type, with -1 meaning no item. The checks run in a fixed order
    /// and the first match wins, so a type accepted by more than one ItemTypeUtil test is drawn by
    /// the earliest branch, and reordering the branches changes which icon such a type gets.
    /// </summary>
    public void Set(int itemType)
    {
        // icon is switched on for every input, including -1, because none of the branches below
        // changes its active state.
        icon.gameObject.SetActive( true );
        // -1 is tested before any ItemTypeUtil call, so the empty slot never reaches the type
        // tests or the item table.
        if (itemType == -1)
        {
            SetEmptyIcon();
        }
        else if (Core.ItemTypeUtil.isRune(itemType))
        {
            SetRuneIcon(itemType);
        }
        else if (Core.ItemTypeUtil.isSoulStone(itemType) || 
			Core.ItemTypeUtil.isMonsterItem(itemType))
        {
            SetSoulstoneIcon(itemType);
        }
        else if (Core.ItemTypeUtil.isBlueprintGroup(itemType))
        {
            // A blueprint group goes straight to its icon type without the item table lookup
            // below.
            SetIcon(Core.ItemIconType.BluePrint_Group);
        }
        else
        {
            // Every other type goes through the balance item table: an ItemInfo is built for the
            // type and its iconType field picks the sprite via SetIcon. A null result falls back
            // to the empty slot instead of being dereferenced.
            Core.ItemInfo itemInfo = Core.BalanceManager.getItemTable().createItemInfo(-1, itemType, 1);
            if (itemInfo != null)
            {
                // iconType is cast to ItemIconType, so a value SetIcon has no case for leaves icon
                // with an empty sprite name.
                SetIcon((Core.ItemIconType)itemInfo.iconType);
            }
            else
            {
                SetEmptyIcon();
            }
        }
    }

    /// <summary>
    /// Shows the generic empty slot frame by hiding port and pointing icon at "Common_IconSlot".
    /// Set also uses it as the fallback when the item table returns nothing.
    /// </summary>
    public void SetEmptyIcon()
    {
        if ( port != null )
            port.gameObject.SetActive(false);

        // The default branch of SetSoulstoneIcon uses this same sprite name, so an unlisted soul
        // stone type looks like an empty slot.
        icon.spriteName = "Common_IconSlot";
    }

    /// <summary>
    /// Handles three cases. A specified soul stone or a monster item shows a portrait in port, and
    /// any other type shows an element sprite in icon with port hidden. The two portrait cases
    /// write only port and leave icon's sprite name as it was.
    /// </summary>
    public void SetSoulstoneIcon(int itemType)
    {
        // Specified soul stones are tested before monster items, and only the first matching
        // branch runs.
        if ( Core.ItemTypeUtil.isSpecifiedSoulStone( itemType ) )
        {
            if ( port != null )
            {
                port.gameObject.SetActive(true);

                // The portrait id is the item type minus a fixed offset, so consecutive item types
                // in this range map onto consecutive portrait ids. The null check below covers a
                // Find that returns nothing.
                int portraitId = itemType - Core.ItemTypeUtil.SpecifiedSoulStoneOffset;
                PortraitInfo info = PortraitInfoDB.Instance.Find(portraitId);
                // port is written only under the guard, so this path also runs with port left
                // unassigned; a missing portrait entry falls back to "MercIcon_None".
                port.spriteName = info != null ? info.spriteName : "MercIcon_None";
            }
        }
        else if ( Core.ItemTypeUtil.isMonsterItem( itemType ) )
        {
            if ( port != null )
            {
                port.gameObject.SetActive(true);

                // Same scheme as the specified soul stone branch but subtracting MonsterItemOffset
                // instead, with the same "MercIcon_None" fallback.
                int portraitId = itemType - Core.ItemTypeUtil.MonsterItemOffset;
                PortraitInfo info = PortraitInfoDB.Instance.Find(portraitId);
                port.spriteName = info != null ? info.spriteName : "MercIcon_None";
            }
        }
        else
        {
            // Plain soul stones have no portrait, so port is hidden before the element sprite is
            // chosen.
            if ( port != null )
                port.gameObject.SetActive(false);

            // Starts empty, but every path through the switch below overwrites it, so this value
            // never reaches icon.
            string spriteName = string.Empty;

            // Only the six A-grade elemental stones have their own sprites. Any other value,
            // including an int that names no enum member (the cast does not check), falls to
            // default and shows the empty slot frame.
            switch ( (Core.ItemType)itemType )
            {
                case Core.ItemType.SoulStone_Fire_A:
                    spriteName = "Item_SoulStone_Fire";
                    break;
                case Core.ItemType.SoulStone_Ice_A:
                    spriteName = "Item_SoulStone_Ice";
                    break;
                case Core.ItemType.SoulStone_Lightning_A:
                    spriteName = "Item_SoulStone_Lightning";
                    break;
                case Core.ItemType.SoulStone_Poison_A:
                    spriteName = "Item_SoulStone_Poison";
                    break;
                case Core.ItemType.SoulStone_Holy_A:
                    spriteName = "Item_SoulStone_Holy";
                    break;
                case Core.ItemType.SoulStone_Dark_A:
                    spriteName = "Item_SoulStone_Dark";
                    break;
                default:
                    spriteName = "Common_IconSlot";
                    break;
            }

            icon.spriteName = spriteName;
        }
    }

    /// <summary>
    /// Static lookup from rune item type to sprite name, usable without a widget. The letter picks
    /// the shape (A rectangle, B triangle, C circle) and the suffix N, M, R, E picks 01 to 04. The
    /// first rectangle is keyed by Rune_Start, as there is no A_N member.
    /// </summary>
    public static string GetRuneIconSpriteName(int itemType)
    {
        // There is no default case, so this empty string is returned for any type not listed
        // below.
        string spriteName = string.Empty;

        switch ((Core.ItemType)itemType)
        {
            case Core.ItemType.Rune_Start:
                spriteName = "Icon_Rune_Rectangle_01";
                break;
            case Core.ItemType.Rune_A_M:
                spriteName = "Icon_Rune_Rectangle_02";
                break;
            case Core.ItemType.Rune_A_R:
                spriteName = "Icon_Rune_Rectangle_03";
                break;
            case Core.ItemType.Rune_A_E:
                spriteName = "Icon_Rune_Rectangle_04";
                break;
            case Core.ItemType.Rune_B_N:
                spriteName = "Icon_Rune_Triangle_01";
                break;
            case Core.ItemType.Rune_B_M:
                spriteName = "Icon_Rune_Triangle_02";
                break;
            case Core.ItemType.Rune_B_R:
                spriteName = "Icon_Rune_Triangle_03";
                break;
            case Core.ItemType.Rune_B_E:
                spriteName = "Icon_Rune_Triangle_04";
                break;
            case Core.ItemType.Rune_C_N:
                spriteName = "Icon_Rune_Circle_01";
                break;
            case Core.ItemType.Rune_C_M:
                spriteName = "Icon_Rune_Circle_02";
                break;
            case Core.ItemType.Rune_C_R:
                spriteName = "Icon_Rune_Circle_03";
                break;
            case Core.ItemType.Rune_C_E:
                spriteName = "Icon_Rune_Circle_04";
                break;
        }

        return spriteName;
    }

    /// <summary>
    /// Draws a rune on a separate sprite named "rune" beside icon under the same parent, instead of
    /// changing icon itself. The child is looked up by name on each call, so repeated calls reuse
    /// one object rather than adding another.
    /// </summary>
    public void SetRuneIcon(int itemType)
    {
        if (port != null)
            port.gameObject.SetActive(false);

        // FindChild searches the direct children of icon's parent by name; if the sibling is
        // renamed or moved elsewhere it is not found and a second "rune" object is built.
        Transform rune = this.icon.transform.parent.FindChild("rune");
        if (rune != null)
        {
            GameObject runeObject = rune.gameObject;
            // The reused child must carry a UISprite, since the result is dereferenced without a
            // null check.
            UISprite runeIcon = runeObject.GetComponent<UISprite>();
            // Reusing the child only changes its sprite; its atlas, depth, layer and position stay
            // as they were when it was first built.
            runeIcon.spriteName = GetRuneIconSpriteName(itemType);
            // MakePixelPerfect comes after the sprite name is set so the size is taken from the
            // new rune sprite, and the result is then shrunk to 60% of that.
            runeIcon.MakePixelPerfect();
            runeObject.transform.localScale *= 0.6f;
        }
        else
        {
            // First use builds the rune sprite to match icon. It shares icon's atlas so the rune
            // sprite names resolve there and icon's layer so it renders alongside icon, and it
            // gets a depth of 5.
            GameObject runeObject = new GameObject("rune");
            UISprite runeIcon = runeObject.AddComponent<UISprite>();
            runeIcon.atlas = this.icon.atlas;
            runeIcon.depth = 5;
            runeIcon.spriteName = GetRuneIconSpriteName(itemType);
            runeIcon.gameObject.layer = this.icon.gameObject.layer;
            // The parent is assigned before localPosition. Unity keeps the world position when a
            // parent changes, so setting localPosition afterwards puts the rune on icon's local
            // spot inside the shared parent.
            runeObject.transform.parent = this.icon.transform.parent;
            runeObject.transform.localPosition = this.icon.transform.localPosition;
            runeIcon.MakePixelPerfect();
            runeObject.transform.localScale *= 0.6f;
        }
    }

    /// <summary>
    /// Maps an ItemIconType to an icon sprite and applies it, hiding port first. The table matches
    /// GetIconSpriteName's but is a separate switch, so a mapping changed in one is not seen by the
    /// other.
    /// </summary>
    public void SetIcon(Core.ItemIconType iconType)
    {
        if ( port != null )
            port.gameObject.SetActive(false);

        string spriteName = string.Empty;

        switch (iconType)
        {
            case Core.ItemIconType.Bible: spriteName = "Item_Equip_Bible"; break;
            case Core.ItemIconType.Bow: spriteName = "Item_Equip_Bow"; break;
            case Core.ItemIconType.Gun: spriteName = "Item_Equip_Gun"; break;

            case Core.ItemIconType.HeavyArmor: spriteName = "Item_Equip_HeavyArmor"; break;
            case Core.ItemIconType.LightArmor: spriteName = "Item_Equip_LightArmor"; break;
            case Core.ItemIconType.Jacket: spriteName = "Item_Equip_Jacket"; break;
            case Core.ItemIconType.Mace: spriteName = "Item_Equip_Mace"; break;
            case Core.ItemIconType.Marble: spriteName = "Item_Equip_Marble"; break;
            case Core.ItemIconType.Necklace: spriteName = "Item_Equip_Necklace"; break;
            case Core.ItemIconType.Ring: spriteName = "Item_Equip_Ring"; break;
            case Core.ItemIconType.Robe: spriteName = "Item_Equip_Robe"; break;
            case Core.ItemIconType.Claw: spriteName = "Item_Equip_Claw"; break;
            // Several sprite names differ from the enum member names, such as Spear to Lance and
            // Glove to Gloves, so sprite names cannot be built from the enum name.
            case Core.ItemIconType.Spear: spriteName = "Item_Equip_Lance"; break;
            case Core.ItemIconType.Glove: spriteName = "Item_Equip_Gloves"; break;
            case Core.ItemIconType.Sword: spriteName = "Item_Equip_Sword"; break;
            case Core.ItemIconType.Wand: spriteName = "Item_Equip_Wand"; break;
            case Core.ItemIconType.Stick: spriteName = "Item_Equip_Stick"; break;
            case Core.ItemIconType.Shield: spriteName = "Item_Equip_Shield"; break;

            case Core.ItemIconType.FocusStone: spriteName = "Item_Equip_StoneFocus"; break;
            case Core.ItemIconType.HealStone: spriteName = "Item_Equip_StoneHeal"; break;
            case Core.ItemIconType.LuckStone: spriteName = "Item_Equip_StoneLuck"; break;
            case Core.ItemIconType.PowerStone: spriteName = "Item_Equip_StonePower"; break;
            case Core.ItemIconType.ShieldStone: spriteName = "Item_Equip_StoneShield"; break;
            case Core.ItemIconType.SpellStone: spriteName = "Item_Equip_StoneSpell"; break;

            // Bone, herb, ore and the single-grade materials put an underscore before the digit,
            // while the elemental materials further down do not (Item_Material_Fire1).
            case Core.ItemIconType.Material_Bone1: spriteName = "Item_Material_Bone_1"; break;
            case Core.ItemIconType.Material_Bone2: spriteName = "Item_Material_Bone_2"; break;
            case Core.ItemIconType.Material_Bone3: spriteName = "Item_Material_Bone_3"; break;

            case Core.ItemIconType.Material_Herb1: spriteName = "Item_Material_Herb_1"; break;
            case Core.ItemIconType.Material_Herb2: spriteName = "Item_Material_Herb_2"; break;
            case Core.ItemIconType.Material_Herb3: spriteName = "Item_Material_Herb_3"; break;

            case Core.ItemIconType.Material_Ore1: spriteName = "Item_Material_Ore_1"; break;
            case Core.ItemIconType.Material_Ore2: spriteName = "Item_Material_Ore_2"; break;
            case Core.ItemIconType.Material_Ore3: spriteName = "Item_Material_Ore_3"; break;
            case Core.ItemIconType.Material_Ore4: spriteName = "Item_Material_Ore_4"; break;
            case Core.ItemIconType.Material_Ore5: spriteName = "Item_Material_Ore_5"; break;

            case Core.ItemIconType.Material_Diamond1: spriteName = "Item_Material_Diamond_1"; break;
            case Core.ItemIconType.Material_Gold1: spriteName = "Item_Material_Gold_1"; break;
            case Core.ItemIconType.Material_Mithril1: spriteName = "Item_Material_Mithril_1"; break;
            case Core.ItemIconType.Material_Silver1: spriteName = "Item_Material_Silver_1"; break;
            case Core.ItemIconType.Material_Wood1: spriteName = "Item_Material_Wood_1"; break;

            case Core.ItemIconType.Material_Fire1: spriteName = "Item_Material_Fire1"; break;
            case Core.ItemIconType.Material_Fire2: spriteName = "Item_Material_Fire2"; break;
            case Core.ItemIconType.Material_Fire3: spriteName = "Item_Material_Fire3"; break;

            case Core.ItemIconType.Material_Ice1: spriteName = "Item_Material_Ice1"; break;
            case Core.ItemIconType.Material_Ice2: spriteName = "Item_Material_Ice2"; break;
            case Core.ItemIconType.Material_Ice3: spriteName = "Item_Material_Ice3"; break;

            case Core.ItemIconType.Material_Lightning1: spriteName = "Item_Material_Lightning1"; break;
            case Core.ItemIconType.Material_Lightning2: spriteName = "Item_Material_Lightning2"; break;
            case Core.ItemIconType.Material_Lightning3: spriteName = "Item_Material_Lightning3"; break;

            case Core.ItemIconType.Material_Poison1: spriteName = "Item_Material_Poison1"; break;
            case Core.ItemIconType.Material_Poison2: spriteName = "Item_Material_Poison2"; break;
            case Core.ItemIconType.Material_Poison3: spriteName = "Item_Material_Poison3"; break;

            case Core.ItemIconType.Material_Holy1: spriteName = "Item_Material_Holy1"; break;
            case Core.ItemIconType.Material_Holy2: spriteName = "Item_Material_Holy2"; break;
            case Core.ItemIconType.Material_Holy3: spriteName = "Item_Material_Holy3"; break;

            case Core.ItemIconType.Material_Dark1: spriteName = "Item_Material_Dark1"; break;
            case Core.ItemIconType.Material_Dark2: spriteName = "Item_Material_Dark2"; break;
            case Core.ItemIconType.Material_Dark3: spriteName = "Item_Material_Dark3"; break;

            case Core.ItemIconType.BluePrint_Bible: spriteName = "Item_Design_Bible"; break;
            case Core.ItemIconType.BluePrint_Bow: spriteName = "Item_Design_Bow"; break;
            case Core.ItemIconType.BluePrint_Gun: spriteName = "Item_Design_Gun"; break;
            case Core.ItemIconType.BluePrint_HeavyArmor: spriteName = "Item_Design_HeavyArmor"; break;
            case Core.ItemIconType.BluePrint_LightArmor: spriteName = "Item_Design_LightArmor"; break;
            case Core.ItemIconType.BluePrint_Jacket: spriteName = "Item_Design_Jacket"; break;
            case Core.ItemIconType.BluePrint_Mace: spriteName = "Item_Design_Mace"; break;
            case Core.ItemIconType.BluePrint_Marble: spriteName = "Item_Design_Marble"; break;
            case Core.ItemIconType.BluePrint_Necklace: spriteName = "Item_Design_Necklace"; break;
            // BluePrint_Ring maps to Item_Design_Accessory and BluePrint_Wand to
            // Item_Design_Staff, unlike their equipment counterparts Ring and Wand.
            case Core.ItemIconType.BluePrint_Ring: spriteName = "Item_Design_Accessory"; break;
            case Core.ItemIconType.BluePrint_Robe: spriteName = "Item_Design_Robe"; break;
            case Core.ItemIconType.BluePrint_Sword: spriteName = "Item_Design_Sword"; break;
            case Core.ItemIconType.BluePrint_Wand: spriteName = "Item_Design_Staff"; break;
            case Core.ItemIconType.BluePrint_Claw: spriteName = "Item_Design_Claw"; break;
            case Core.ItemIconType.BluePrint_Spear: spriteName = "Item_Design_Lance"; break;
            case Core.ItemIconType.BluePrint_Glove: spriteName = "Item_Design_Gloves"; break;
            // This is the case Set reaches directly for blueprint groups.
            case Core.ItemIconType.BluePrint_Group: spriteName = "Item_Design_Base"; break;
            case Core.ItemIconType.BluePrint_Stick: spriteName = "Item_Design_Stick"; break;
            case Core.ItemIconType.BluePrint_Shield: spriteName = "Item_Design_Shield"; break;

            // Potion grades map in the order N, M, E, R to sprites 1 through 4.
            case Core.ItemIconType.ExpPotion_N: spriteName = "Item_LevelUp_1"; break;
            case Core.ItemIconType.ExpPotion_M: spriteName = "Item_LevelUp_2"; break;
            case Core.ItemIconType.ExpPotion_E: spriteName = "Item_LevelUp_3"; break;
            case Core.ItemIconType.ExpPotion_R: spriteName = "Item_LevelUp_4"; break;
            // The box types, and any value with no case here, leave spriteName empty, and that
            // empty name is assigned to icon.
            case Core.ItemIconType.BoxItem: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxMonster: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxEnergy: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxGold: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxCrystal: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxHonorPoint: spriteName = string.Empty; break;
        }
        icon.spriteName = spriteName;
    }

    /// <summary>
    /// Static counterpart of SetIcon that returns the sprite name instead of assigning it. It
    /// touches neither icon nor port, so callers can use it without a widget.
    /// </summary>
    public static string GetIconSpriteName(Core.ItemIconType iconType)
    {
        string spriteName = string.Empty;
        switch (iconType)
        {
            case Core.ItemIconType.Bible: spriteName = "Item_Equip_Bible"; break;
            case Core.ItemIconType.Bow: spriteName = "Item_Equip_Bow"; break;
            case Core.ItemIconType.Gun: spriteName = "Item_Equip_Gun"; break;

            case Core.ItemIconType.HeavyArmor: spriteName = "Item_Equip_HeavyArmor"; break;
            case Core.ItemIconType.LightArmor: spriteName = "Item_Equip_LightArmor"; break;
            case Core.ItemIconType.Jacket: spriteName = "Item_Equip_Jacket"; break;
            case Core.ItemIconType.Mace: spriteName = "Item_Equip_Mace"; break;
            case Core.ItemIconType.Marble: spriteName = "Item_Equip_Marble"; break;
            case Core.ItemIconType.Necklace: spriteName = "Item_Equip_Necklace"; break;
            case Core.ItemIconType.Ring: spriteName = "Item_Equip_Ring"; break;
            case Core.ItemIconType.Robe: spriteName = "Item_Equip_Robe"; break;
            case Core.ItemIconType.Claw: spriteName = "Item_Equip_Claw"; break;
            case Core.ItemIconType.Spear: spriteName = "Item_Equip_Lance"; break;
            case Core.ItemIconType.Glove: spriteName = "Item_Equip_Gloves"; break;
            case Core.ItemIconType.Sword: spriteName = "Item_Equip_Sword"; break;
            case Core.ItemIconType.Wand: spriteName = "Item_Equip_Wand"; break;
            case Core.ItemIconType.Stick: spriteName = "Item_Equip_Stick"; break;
            case Core.ItemIconType.Shield: spriteName = "Item_Equip_Shield"; break;

            case Core.ItemIconType.FocusStone: spriteName = "Item_Equip_StoneFocus"; break;
            case Core.ItemIconType.HealStone: spriteName = "Item_Equip_StoneHeal"; break;
            case Core.ItemIconType.LuckStone: spriteName = "Item_Equip_StoneLuck"; break;
            case Core.ItemIconType.PowerStone: spriteName = "Item_Equip_StonePower"; break;
            case Core.ItemIconType.ShieldStone: spriteName = "Item_Equip_StoneShield"; break;
            case Core.ItemIconType.SpellStone: spriteName = "Item_Equip_StoneSpell"; break;

            case Core.ItemIconType.Material_Bone1: spriteName = "Item_Material_Bone_1"; break;
            case Core.ItemIconType.Material_Bone2: spriteName = "Item_Material_Bone_2"; break;
            case Core.ItemIconType.Material_Bone3: spriteName = "Item_Material_Bone_3"; break;

            case Core.ItemIconType.Material_Herb1: spriteName = "Item_Material_Herb_1"; break;
            case Core.ItemIconType.Material_Herb2: spriteName = "Item_Material_Herb_2"; break;
            case Core.ItemIconType.Material_Herb3: spriteName = "Item_Material_Herb_3"; break;

            case Core.ItemIconType.Material_Ore1: spriteName = "Item_Material_Ore_1"; break;
            case Core.ItemIconType.Material_Ore2: spriteName = "Item_Material_Ore_2"; break;
            case Core.ItemIconType.Material_Ore3: spriteName = "Item_Material_Ore_3"; break;
            case Core.ItemIconType.Material_Ore4: spriteName = "Item_Material_Ore_4"; break;
            case Core.ItemIconType.Material_Ore5: spriteName = "Item_Material_Ore_5"; break;

            case Core.ItemIconType.Material_Diamond1: spriteName = "Item_Material_Diamond_1"; break;
            case Core.ItemIconType.Material_Gold1: spriteName = "Item_Material_Gold_1"; break;
            case Core.ItemIconType.Material_Mithril1: spriteName = "Item_Material_Mithril_1"; break;
            case Core.ItemIconType.Material_Silver1: spriteName = "Item_Material_Silver_1"; break;
            case Core.ItemIconType.Material_Wood1: spriteName = "Item_Material_Wood_1"; break;

            case Core.ItemIconType.Material_Fire1: spriteName = "Item_Material_Fire1"; break;
            case Core.ItemIconType.Material_Fire2: spriteName = "Item_Material_Fire2"; break;
            case Core.ItemIconType.Material_Fire3: spriteName = "Item_Material_Fire3"; break;

            case Core.ItemIconType.Material_Ice1: spriteName = "Item_Material_Ice1"; break;
            case Core.ItemIconType.Material_Ice2: spriteName = "Item_Material_Ice2"; break;
            case Core.ItemIconType.Material_Ice3: spriteName = "Item_Material_Ice3"; break;

            case Core.ItemIconType.Material_Lightning1: spriteName = "Item_Material_Lightning1"; break;
            case Core.ItemIconType.Material_Lightning2: spriteName = "Item_Material_Lightning2"; break;
            case Core.ItemIconType.Material_Lightning3: spriteName = "Item_Material_Lightning3"; break;

            case Core.ItemIconType.Material_Poison1: spriteName = "Item_Material_Poison1"; break;
            case Core.ItemIconType.Material_Poison2: spriteName = "Item_Material_Poison2"; break;
            case Core.ItemIconType.Material_Poison3: spriteName = "Item_Material_Poison3"; break;

            case Core.ItemIconType.Material_Holy1: spriteName = "Item_Material_Holy1"; break;
            case Core.ItemIconType.Material_Holy2: spriteName = "Item_Material_Holy2"; break;
            case Core.ItemIconType.Material_Holy3: spriteName = "Item_Material_Holy3"; break;

            case Core.ItemIconType.Material_Dark1: spriteName = "Item_Material_Dark1"; break;
            case Core.ItemIconType.Material_Dark2: spriteName = "Item_Material_Dark2"; break;
            case Core.ItemIconType.Material_Dark3: spriteName = "Item_Material_Dark3"; break;

            case Core.ItemIconType.BluePrint_Bible: spriteName = "Item_Design_Bible"; break;
            case Core.ItemIconType.BluePrint_Bow: spriteName = "Item_Design_Bow"; break;
            case Core.ItemIconType.BluePrint_Gun: spriteName = "Item_Design_Gun"; break;
            case Core.ItemIconType.BluePrint_HeavyArmor: spriteName = "Item_Design_HeavyArmor"; break;
            case Core.ItemIconType.BluePrint_LightArmor: spriteName = "Item_Design_LightArmor"; break;
            case Core.ItemIconType.BluePrint_Jacket: spriteName = "Item_Design_Jacket"; break;
            case Core.ItemIconType.BluePrint_Mace: spriteName = "Item_Design_Mace"; break;
            case Core.ItemIconType.BluePrint_Marble: spriteName = "Item_Design_Marble"; break;
            case Core.ItemIconType.BluePrint_Necklace: spriteName = "Item_Design_Necklace"; break;
            case Core.ItemIconType.BluePrint_Ring: spriteName = "Item_Design_Accessory"; break;
            case Core.ItemIconType.BluePrint_Robe: spriteName = "Item_Design_Robe"; break;
            case Core.ItemIconType.BluePrint_Sword: spriteName = "Item_Design_Sword"; break;
            case Core.ItemIconType.BluePrint_Wand: spriteName = "Item_Design_Staff"; break;
            case Core.ItemIconType.BluePrint_Claw: spriteName = "Item_Design_Claw"; break;
            case Core.ItemIconType.BluePrint_Spear: spriteName = "Item_Design_Lance"; break;
            case Core.ItemIconType.BluePrint_Glove: spriteName = "Item_Design_Gloves"; break;
            case Core.ItemIconType.BluePrint_Group: spriteName = "Item_Design_Base"; break;
            case Core.ItemIconType.BluePrint_Stick: spriteName = "Item_Design_Stick"; break;
            case Core.ItemIconType.BluePrint_Shield: spriteName = "Item_Design_Shield"; break;

            case Core.ItemIconType.ExpPotion_N: spriteName = "Item_LevelUp_1"; break;
            case Core.ItemIconType.ExpPotion_M: spriteName = "Item_LevelUp_2"; break;
            case Core.ItemIconType.ExpPotion_E: spriteName = "Item_LevelUp_3"; break;
            case Core.ItemIconType.ExpPotion_R: spriteName = "Item_LevelUp_4"; break;
            // As in SetIcon, box types get an empty name, and so does any value not listed, since
            // there is no default case.
            case Core.ItemIconType.BoxItem: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxMonster: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxEnergy: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxGold: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxCrystal: spriteName = string.Empty; break;
            case Core.ItemIconType.BoxHonorPoint: spriteName = string.Empty; break;
        }

        return spriteName;
    }
}
