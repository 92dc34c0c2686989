using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JaldaLia.Common
{
    /// <summary>
    ///     Reads a text input file whose lines hold items separated by space
    ///     and stores the item on index 3 of each line to an output list.
    /// </summary>
    public class FileParserVNP
    {
        private readonly string _filename;

        public FileParserVNP(string filename)
        {
            _filename = filename;
            List = new List<string>();
        }

        /// <summary>
        ///     Reads and parses each line of the input file.
        ///     Counts lines in input file, and returns number of
        ///     read lines.
        /// </summary>
        /// <returns>Number of read lines</returns>
        public int Parse()
        {
            // Parse can be run again; results from the previous run are cleared first.
            List.Clear();

            int numLines = 0;
            // Uses the system ANSI code page unless the file starts with a byte order mark.
            var r = new StreamReader(_filename, Encoding.Default, true);
            string line;

            while ((line = r.ReadLine()) != null)
            {
                // Every line is counted, including those too short to yield an item, so the result
                // can exceed List.Count.
                numLines++;
                // Splits on single spaces, so repeated spaces produce empty items that still take
                // an index. Example: "a b c d e" gives "d"; "a  b c d" gives "c".
                string[] items = line.Split(' ');

                if (items.Length > 3) //if no_of_items > required_index
                {
                    List.Add(items[3]); //item on index 3 is required
                }
            }

            r.Close();
            return numLines;
        }

        public List<string> List { get; private set; }
    }

    /// <summary>
    /// Caches query results by their exact SQL text for the life of the process; a different
    /// spelling of the same query is a separate entry.
    /// </summary>
    internal static class SqlReferenceDbCache
    {
        #region members

        private static readonly IDictionary<string, string> _cache = new Dictionary<string, string>();

        #endregion

        #region public methods

        public static void Add(string sql, string result)
        {
            // Adding a key that already exists replaces its result and does not throw.
            _cache[sql] = result;
        }

        public static bool TryGet(string sql, out string result)
        {
            return _cache.TryGetValue(sql, out result);
        }

        #endregion
    }
}
