using System.Collections.Generic;

/// <summary>
/// The portraits by id, read from Data/PortraitInfo.csv (id, spriteName) on first use.
/// </summary>
public class PortraitInfoDB
{
    private static PortraitInfoDB instance;

    private Dictionary<int, PortraitInfo> portraits = new Dictionary<int, PortraitInfo>();

    public static PortraitInfoDB Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PortraitInfoDB();
            }
            return instance;
        }
    }

    private PortraitInfoDB()
    {
        foreach (string[] row in Core.DataFile.ReadRows("PortraitInfo.csv"))
        {
            portraits[int.Parse(row[0])] = new PortraitInfo(row[1].Trim());
        }
    }

    /// <summary>
    /// The portrait with the id, or null when there is none.
    /// </summary>
    public PortraitInfo Find(int id)
    {
        PortraitInfo info;
        portraits.TryGetValue(id, out info);
        return info;
    }
}
