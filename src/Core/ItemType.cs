namespace Core
{
    /// <summary>
    /// Item type numbers with a name of their own. The ranges that ItemTypeUtil tests hold more
    /// numbers than these: other soul stone kinds, blueprint groups, monster items and specified
    /// soul stones are numbered without a name.
    /// </summary>
    public enum ItemType
    {
        // Soul stones 100 to 199; only the _A kinds have an element sprite.
        SoulStone_Fire_A = 100,
        SoulStone_Ice_A = 101,
        SoulStone_Lightning_A = 102,
        SoulStone_Poison_A = 103,
        SoulStone_Holy_A = 104,
        SoulStone_Dark_A = 105,

        // Runes 300 to 311: shapes A, B and C, each in the grades N, M, R and E.
        Rune_Start = 300,
        Rune_A_M = 301,
        Rune_A_R = 302,
        Rune_A_E = 303,
        Rune_B_N = 304,
        Rune_B_M = 305,
        Rune_B_R = 306,
        Rune_B_E = 307,
        Rune_C_N = 308,
        Rune_C_M = 309,
        Rune_C_R = 310,
        Rune_C_E = 311,
    }
}
