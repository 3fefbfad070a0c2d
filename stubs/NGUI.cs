// Stand-in for NGUI's UISprite and UIAtlas, which can't be had here: a sprite is a name on an
// atlas, and the atlas knows each sprite's size in pixels. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas
{
    private Dictionary<string, Vector3> sizes = new Dictionary<string, Vector3>();

    public void SetSpriteSize(string spriteName, int width, int height)
    {
        sizes[spriteName] = new Vector3(width, height, 1f);
    }

    public bool TryGetSpriteSize(string spriteName, out Vector3 size)
    {
        return sizes.TryGetValue(spriteName, out size);
    }
}

public class UISprite : MonoBehaviour
{
    public UIAtlas atlas;
    public string spriteName;
    public int depth;

    /// <summary>
    /// Sets the transform's scale to the sprite's pixel size on the atlas; a sprite the atlas
    /// does not hold leaves the scale as it is.
    /// </summary>
    public void MakePixelPerfect()
    {
        Vector3 size;
        if (atlas != null && spriteName != null && atlas.TryGetSpriteSize(spriteName, out size))
        {
            transform.localScale = size;
        }
    }
}
