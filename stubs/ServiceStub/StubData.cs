// Part of the web service stand-in: the CSV tables in data/, read once each. The first line of a
// table names its columns; values hold no commas.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ServiceStub
{
    public sealed class StubData
    {
        private readonly string folder;
        private readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();

        public StubData(string folder)
        {
            this.folder = folder;
        }

        public List<Dictionary<string, string>> Table(string name)
        {
            lock (tables)
            {
                if (!tables.TryGetValue(name, out List<Dictionary<string, string>> rows))
                {
                    string[] lines = File.ReadAllLines(Path.Combine(folder, name + ".csv"), Encoding.UTF8)
                        .Where(line => line.Trim().Length > 0).ToArray();
                    string[] header = lines[0].Split(',');
                    rows = lines.Skip(1)
                        .Select(line => line.Split(','))
                        .Select(values => header.Select((column, i) => new { column, value = i < values.Length ? values[i].Trim() : "" })
                            .ToDictionary(x => x.column, x => x.value, StringComparer.OrdinalIgnoreCase))
                        .ToList();
                    tables[name] = rows;
                }
                return rows;
            }
        }

        /// <summary>The row whose column holds the longest prefix of the value, or null.</summary>
        public Dictionary<string, string> LongestPrefix(string name, string column, string value)
        {
            return Table(name)
                .Where(row => row[column].Length > 0 && value.StartsWith(row[column], StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(row => row[column].Length)
                .FirstOrDefault();
        }
    }
}
