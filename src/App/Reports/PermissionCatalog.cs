/*
 * Loads a table of id-to-text pairs from an embedded resource once, the first time the class is
 * used. Each getter looks up an id and parses its text with the invariant culture. An unknown id
 * throws KeyNotFoundException, and text that does not parse as the requested type throws
 * FormatException. All of the int getters, including those of ResourceIds, go through GetValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace App.Reports
{
    /// <summary>
    /// The program's numbers, read from the embedded data file PermissionCatalog.txt: one
    /// "id value" a line; a line starting with # is a comment.
    /// </summary>
    internal static class PermissionCatalog
    {
        /// <summary>
        /// This initializer runs Load before the class's first use. If Load fails (no resource, a
        /// line with only one token, or an id that is not an integer), the failure surfaces as a
        /// TypeInitializationException, and the class stays unusable afterwards.
        /// </summary>
        private static readonly Dictionary<int, string> values = Load();

        private static Dictionary<int, string> Load()
        {
            var table = new Dictionary<int, string>();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("VelbeFen.App.Reports.PermissionCatalog.txt"))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#"))
                        continue;
                    string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the first two tokens count, and a repeated id overwrites the earlier
                    // entry. For example, the line "12 0.5 x" stores "0.5" under id 12.
                    table[int.Parse(parts[0], CultureInfo.InvariantCulture)] = parts[1];
                }
            }
            return table;
        }

        private static string Find(int id)
        {
            string value;
            if (!values.TryGetValue(id, out value))
                throw new KeyNotFoundException("PermissionCatalog has no value for id " + id);
            return value;
        }

        public static int GetValue(int id)
        {
            // Values are stored as text, so an id holding "0.5" throws here and has to be read
            // with GetSingle or GetDouble.
            return int.Parse(Find(id), CultureInfo.InvariantCulture);
        }

        public static int GetInt(int id)
        {
            return GetValue(id);
        }

        public static int GetInt32(int id)
        {
            return GetValue(id);
        }

        public static int Get(int id)
        {
            return GetValue(id);
        }

        public static float GetSingle(int id)
        {
            return float.Parse(Find(id), CultureInfo.InvariantCulture);
        }

        public static double GetDouble(int id)
        {
            return double.Parse(Find(id), CultureInfo.InvariantCulture);
        }
    }

    internal static class ResourceIds
    {
        public static int GetValue(int id)
        {
            return PermissionCatalog.GetValue(id);
        }

        public static int GetInt32(int id)
        {
            return PermissionCatalog.GetValue(id);
        }
    }
}
