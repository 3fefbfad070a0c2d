using System;
using UnityEngine;

/// <summary>
/// Does Unity's part for ItemIconWidget: builds an item slot as a scene would hold it, adds the
/// widget, calls Set for each item type on the command line and prints what the slot shows.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        ItemIconWidget widget = CreateSlot();
        foreach (string arg in args)
        {
            int itemType = int.Parse(arg);
            widget.Set(itemType);
            Console.WriteLine(Describe(widget, itemType));
        }
    }

    /// <summary>
    /// A slot with the children "icon" and "port", both sprites on one atlas, and the widget
    /// with icon and port assigned as the inspector would.
    /// </summary>
    public static ItemIconWidget CreateSlot()
    {
        // Blank placeholder sizes for the sprites that are drawn at their pixel size.
        UIAtlas atlas = new UIAtlas();
        for (int itemType = (int)Core.ItemType.Rune_Start; itemType <= (int)Core.ItemType.Rune_C_E; itemType++)
        {
            atlas.SetSpriteSize(ItemIconWidget.GetRuneIconSpriteName(itemType), 50, 40);
        }

        GameObject slot = new GameObject("slot");
        UISprite icon = AddSprite(slot, "icon", atlas);
        icon.gameObject.layer = 5;
        icon.transform.localPosition = new Vector3(0f, 8f, 0f);
        UISprite port = AddSprite(slot, "port", atlas);

        ItemIconWidget widget = slot.AddComponent<ItemIconWidget>();
        widget.icon = icon;
        widget.port = port;
        return widget;
    }

    private static UISprite AddSprite(GameObject parent, string name, UIAtlas atlas)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        UISprite sprite = child.AddComponent<UISprite>();
        sprite.atlas = atlas;
        return sprite;
    }

    /// <summary>
    /// One line: the item type, icon's sprite and state, port's state and sprite, and the "rune"
    /// overlay's sprite and scale when there is one.
    /// </summary>
    public static string Describe(ItemIconWidget widget, int itemType)
    {
        string line = string.Format("{0}: icon \"{1}\" active={2}, port active={3} \"{4}\"",
            itemType, widget.icon.spriteName, widget.icon.gameObject.activeSelf,
            widget.port.gameObject.activeSelf, widget.port.spriteName);
        Transform rune = widget.icon.transform.parent.FindChild("rune");
        if (rune != null)
        {
            line += string.Format(", rune \"{0}\" scale {1}", rune.GetComponent<UISprite>().spriteName, rune.localScale);
        }
        return line;
    }
}
