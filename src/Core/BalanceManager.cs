namespace Core
{
    /// <summary>
    /// Hands out the balance tables, each loaded from its data file on first use.
    /// </summary>
    public static class BalanceManager
    {
        private static ItemTable itemTable;

        public static ItemTable getItemTable()
        {
            if (itemTable == null)
            {
                itemTable = new ItemTable();
            }
            return itemTable;
        }
    }
}
