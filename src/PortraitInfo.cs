/// <summary>
/// A monster's portrait: the sprite that shows it.
/// </summary>
public class PortraitInfo
{
    public string spriteName;

    public PortraitInfo(string spriteName)
    {
        this.spriteName = spriteName;
    }
}
