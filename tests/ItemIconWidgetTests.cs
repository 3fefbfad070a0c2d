using UnityEngine;
using Xunit;

public class ItemIconWidgetTests
{
    private readonly ItemIconWidget widget = Program.CreateSlot();

    private Transform Rune()
    {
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

    [Fact]
    public void SetGivenAMonsterItemRunsWithoutPort()
    {
        widget.port = null;

        widget.Set(500042);

        Assert.True(widget.icon.gameObject.activeSelf);
    }
}
