/*
 * Loads a tab-separated text asset from Resources once, in the constructor. The header row maps
 * column names to indexes, and every later non-empty line is stored whole under the int parsed
 * from its first cell. Lookups then index the stored row by column position, and the typed getters
 * parse that cell with the invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace BelraRix.Global.File
{
    /// <summary>
    /// One game data table: the TextAsset LORRONEX/Data/name, tab-separated, a header row naming
    /// the columns, the first column the row's id.
    /// </summary>
    public class LorronexFileTable
    {
        private readonly Dictionary<string, int> gColumns = new Dictionary<string, int>();
        private readonly Dictionary<int, string[]> gRows = new Dictionary<int, string[]>();
        private readonly List<int> gIds = new List<int>();

        public LorronexFileTable(string name)
        {
            TextAsset asset = Resources.Load("LORRONEX/Data/" + name, typeof(TextAsset)) as TextAsset;
            // Removing carriage returns first means files with CRLF line endings do not leave a
            // trailing "\r" on each row's last cell.
            string[] lines = asset.text.Replace("\r", "").Split('\n');
            string[] header = lines[0].Split('\t');
            for (int i = 0; i < header.Length; i++)
            {
                // If two header cells share a name, the later column wins.
                gColumns[header[i]] = i;
            }
            for (int i = 1; i < lines.Length; i++)
            {
                // Blank lines are skipped, including the empty string left after a trailing
                // newline.
                if (lines[i].Length == 0)
                {
                    continue;
                }
                string[] cells = lines[i].Split('\t');
                int id = int.Parse(cells[0]);
                // A repeated id overwrites the earlier row in gRows, but Ids lists that id twice.
                gRows[id] = cells;
                gIds.Add(id);
            }
        }

        /// <summary>The ids in the table's order.</summary>
        public List<int> Ids
        {
            get { return gIds; }
        }

        public string GetStr(int id, string column)
        {
            // An unknown id or column throws KeyNotFoundException. A row with fewer cells than the
            // header throws IndexOutOfRangeException.
            return gRows[id][gColumns[column]];
        }

        public int GetInt(int id, string column)
        {
            // The invariant culture makes "1.5" and "-3" parse the same way whatever the device
            // locale is.
            return int.Parse(GetStr(id, column), CultureInfo.InvariantCulture);
        }

        public float GetFloat(int id, string column)
        {
            return float.Parse(GetStr(id, column), CultureInfo.InvariantCulture);
        }
    }
}
