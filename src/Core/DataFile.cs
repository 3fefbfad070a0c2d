using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Core
{
    /// <summary>
    /// Reads a comma separated data file embedded in this assembly (from src/Data); the first
    /// line names the columns and is skipped, as are blank lines.
    /// </summary>
    internal static class DataFile
    {
        public static List<string[]> ReadRows(string name)
        {
            List<string[]> rows = new List<string[]>();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            using (StreamReader reader = new StreamReader(stream))
            {
                reader.ReadLine();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Trim().Length > 0)
                    {
                        rows.Add(line.Split(','));
                    }
                }
            }
            return rows;
        }
    }
}
