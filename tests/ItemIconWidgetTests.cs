/*
 * Tests ItemIconWidget on a slot from Program.CreateSlot. xUnit makes a new class instance for
 * each test case, so the widget field carries no state between tests. Most tests call Set or one
 * of the widget's other setters, then check the sprite names and active state left on icon, port
 * and the rune overlay. Expected names come from the embedded data files through ItemTable and
 * PortraitInfoDB.
 */
using UnityEngine;
using Xunit;

public class ItemIconWidgetTests
{
    private readonly ItemIconWidget widget = Program.CreateSlot();

    private Transform Rune()
    {
        // Looks for the overlay by the name rune under icon's parent, the slot; gives null when
        // none exists.
        return widget.icon.transform.parent.FindChild("rune");
    }

    [Fact]
    public void SetShowsTheIconTypeThatTheTableHolds()
    {
        widget.Set(1001);

        Assert.Equal("Item_Equip_Sword", widget.icon.spriteName);
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetEmptyIconShowsTheFrameAndHidesThePortrait()
    {
        widget.Set(500042);

        widget.SetEmptyIcon();

        Assert.Equal("Common_IconSlot", widget.icon.spriteName);
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetSoulstoneIconShowsTheElementSpriteOfAnAKind()
    {
        widget.SetSoulstoneIcon((int)Core.ItemType.SoulStone_Lightning_A);

        Assert.Equal("Item_SoulStone_Lightning", widget.icon.spriteName);
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetRuneIconAddsTheShapeBesideIconAtSixTenthsOfItsSize()
    {
        widget.SetRuneIcon((int)Core.ItemType.Rune_B_M);

        UISprite rune = Rune().GetComponent<UISprite>();
        Assert.Equal("Icon_Rune_Triangle_02", rune.spriteName);
        // CreateSlot gives every rune sprite a 50 by 40 size on the atlas, and the test expects
        // six tenths of that: 50 × 0.6 = 30 and 40 × 0.6 = 24, compared to 3 decimal places.
        Assert.Equal(30f, rune.transform.localScale.x, 3);
        Assert.Equal(24f, rune.transform.localScale.y, 3);
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetIconAndGetIconSpriteNameMapTheIconType()
    {
        widget.SetIcon(Core.ItemIconType.Spear);

        Assert.Equal("Item_Equip_Lance", widget.icon.spriteName);
        Assert.Equal("Item_Equip_Lance", ItemIconWidget.GetIconSpriteName(Core.ItemIconType.Spear));
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(1000123)]
    [InlineData(500042)]
    public void SetGivenASpecifiedSoulStoneOrMonsterItemRunsWithoutPort(int itemType)
    {
        // With port null, this passes only if Set touches no member of port for these item types.
        widget.port = null;

        widget.Set(itemType);

        Assert.True(widget.icon.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(9999)]
    public void SetShowsTheEmptyFrameAgainOnAHiddenIconForNoItemOrATypeTheTableLacks(int itemType)
    {
        widget.Set(1001);
        // Hiding icon first checks that Set turns it on again, not only that it changes the sprite
        // name.
        widget.icon.gameObject.SetActive(false);

        widget.Set(itemType);

        Assert.Equal("Common_IconSlot", widget.icon.spriteName);
        Assert.True(widget.icon.gameObject.activeSelf);
    }

    [Fact]
    public void SetShowsTheBaseDesignForABlueprintGroup()
    {
        widget.Set(400);

        Assert.Equal("Item_Design_Base", widget.icon.spriteName);
    }

    [Theory]
    [InlineData(1000123, "MercIcon_Priest")]
    [InlineData(500042, "MercIcon_Archer")]
    [InlineData(1000999, "MercIcon_None")]
    public void SetSoulstoneIconShowsThePortraitAtTheTypesOffset(int itemType, string spriteName)
    {
        widget.SetSoulstoneIcon(itemType);

        Assert.Equal(spriteName, widget.port.spriteName);
        Assert.True(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetSoulstoneIconShowsTheFrameForASoulStoneWithoutElementSprite()
    {
        widget.Set(500042);
        widget.SetIcon(Core.ItemIconType.Sword);

        // 106 is in the soul stone range but is not an _A kind. Both the earlier Sword icon and
        // the portrait shown for 500042 must be reset.
        widget.SetSoulstoneIcon(106);

        Assert.Equal("Common_IconSlot", widget.icon.spriteName);
        Assert.False(widget.port.gameObject.activeSelf);
    }

    [Fact]
    public void SetRuneIconPutsTheOverlayOnIconsAtlasLayerAndPositionAtDepthFive()
    {
        widget.SetRuneIcon((int)Core.ItemType.Rune_Start);

        UISprite rune = Rune().GetComponent<UISprite>();
        Assert.Same(widget.icon.atlas, rune.atlas);
        Assert.Equal(5, rune.depth);
        Assert.Equal(widget.icon.gameObject.layer, rune.gameObject.layer);
        Assert.Equal(widget.icon.transform.localPosition, rune.transform.localPosition);
    }

    [Fact]
    public void SetRuneIconReusesTheOverlayAtTheSameScale()
    {
        widget.SetRuneIcon((int)Core.ItemType.Rune_Start);
        Transform first = Rune();

        widget.SetRuneIcon((int)Core.ItemType.Rune_C_E);

        // The second call must reuse the same overlay and keep it at 30 by 24. So the 0.6 factor
        // applies to the pixel size and is not multiplied onto the existing scale.
        Assert.Same(first, Rune());
        Assert.Equal("Icon_Rune_Circle_04", first.GetComponent<UISprite>().spriteName);
        Assert.Equal(30f, first.localScale.x, 3);
        Assert.Equal(24f, first.localScale.y, 3);
    }

    [Fact]
    public void SetIconAndGetIconSpriteNameAgreeOnEveryIconType()
    {
        foreach (Core.ItemIconType iconType in System.Enum.GetValues(typeof(Core.ItemIconType)))
        {
            widget.SetIcon(iconType);

            Assert.Equal(ItemIconWidget.GetIconSpriteName(iconType), widget.icon.spriteName);
        }
    }

    [Fact]
    public void SetIconLeavesNoSpriteForABoxType()
    {
        widget.SetIcon(Core.ItemIconType.Sword);

        widget.SetIcon(Core.ItemIconType.BoxGold);

        Assert.Equal(string.Empty, widget.icon.spriteName);
    }

    [Fact]
    public void GetRuneIconSpriteNameIsEmptyForATypeThatIsNoRune()
    {
        Assert.Equal(string.Empty, ItemIconWidget.GetRuneIconSpriteName((int)Core.ItemType.SoulStone_Fire_A));
    }

    [Fact]
    public void ItemTableGivesTheDataFilesIconTypeOrNull()
    {
        Core.ItemTable table = Core.BalanceManager.getItemTable();

        // Expects ItemTable.csv to hold item type 1301 as BluePrint_Sword and to have no row for
        // 9999.
        Assert.Equal((int)Core.ItemIconType.BluePrint_Sword, table.createItemInfo(-1, 1301, 1).iconType);
        Assert.Null(table.createItemInfo(-1, 9999, 1));
    }
}
