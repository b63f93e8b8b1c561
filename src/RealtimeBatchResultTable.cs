/*
 * Copies a batch DataTable, appends string result columns after its existing columns, and indexes
 * the copy's rows by a key taken from each source row. Update then writes one key's values into
 * those columns, either directly on the UI thread or posted through BeginInvoke from another
 * thread. The index relies on the copy keeping the source's row order, so source row i maps to
 * copied row i. CalculatePercent is a separate helper for progress values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// Maintains a copied batch table and patches one row as soon as its task completes.
    /// The source table is never modified.
    /// </summary>
    internal sealed class RealtimeBatchResultTable
    {
        /// <summary>
        /// Used both to detect disposal and to marshal updates onto the thread that owns the
        /// control.
        /// </summary>
        private readonly Control uiOwner;
        private readonly int firstResultColumnIndex;
        private readonly int resultColumnCount;
        private readonly Dictionary<string, List<DataRow>> rowsByKey;

        public DataTable Table { get; private set; }

        public RealtimeBatchResultTable(
            Control uiOwner,
            DataTable source,
            IEnumerable<string> resultColumnNames,
            Func<DataRow, string> keySelector)
        {
            if (uiOwner == null) throw new ArgumentNullException(nameof(uiOwner));
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (resultColumnNames == null) throw new ArgumentNullException(nameof(resultColumnNames));
            if (keySelector == null) throw new ArgumentNullException(nameof(keySelector));

            this.uiOwner = uiOwner;
            Table = source.Copy();
            // Result columns start right after the copied source columns; for a 4-column source
            // they occupy indices 4, 5 and onward.
            firstResultColumnIndex = Table.Columns.Count;

            var resultCount = 0;
            foreach (var name in resultColumnNames)
            {
                // A null name falls back to a default, and a name already in use gets a numeric
                // suffix, so every requested column is added.
                Table.Columns.Add(GetUniqueColumnName(Table.Columns, name ?? "查询结果"), typeof(string));
                resultCount++;
            }
            resultColumnCount = resultCount;

            rowsByKey = new Dictionary<string, List<DataRow>>(StringComparer.Ordinal);
            for (var i = 0; i < source.Rows.Count; i++)
            {
                string key;
                // A selector that throws or returns null leaves the row out of the index, so
                // Update never reaches that row.
                try
                {
                    key = keySelector(source.Rows[i]) ?? string.Empty;
                }
                catch
                {
                    key = string.Empty;
                }

                if (key.Length == 0)
                    continue;
                // Rows that share a key are kept together and all receive the same values.
                if (!rowsByKey.TryGetValue(key, out var rows))
                {
                    rows = new List<DataRow>();
                    rowsByKey.Add(key, rows);
                }
                // The copy's row is stored rather than the source row, so only the copy is ever
                // written.
                rows.Add(Table.Rows[i]);
            }
        }

        public void Update(string key, params string[] values)
        {
            if (string.IsNullOrEmpty(key) || uiOwner.IsDisposed || uiOwner.Disposing)
                return;

            var safeValues = values ?? new string[0];
            Action updateRows = () =>
            {
                // Checked again because a posted update can run after the control has been
                // disposed.
                if (uiOwner.IsDisposed || uiOwner.Disposing)
                    return;
                if (!rowsByKey.TryGetValue(key, out var rows))
                    return;

                foreach (var row in rows)
                {
                    for (var i = 0; i < resultColumnCount; i++)
                    {
                        // Extra values are ignored, and missing or null ones become empty; with
                        // two result columns and values {"a"}, the row gets "a" and "".
                        row[firstResultColumnIndex + i] = i < safeValues.Length
                            ? safeValues[i] ?? string.Empty
                            : string.Empty;
                    }
                }
            };

            if (!uiOwner.InvokeRequired)
            {
                updateRows();
                return;
            }

            try
            {
                // Ordering does not need to match queued DataRow operations among different
                // assets. BeginInvoke avoids blocking the HTTP worker thread on the UI thread.
                uiOwner.BeginInvoke(updateRows);
            }
            catch (InvalidOperationException)
            {
                // The control disappeared between the check and posting the update.
            }
        }

        public static int CalculatePercent(int completedCount, int totalCount)
        {
            if (totalCount <= 0)
                return 0;
            // For example, 1 of 3 gives 33.33, which rounds to 33, and a completed count above the
            // total clamps to 100.
            return Math.Max(0, Math.Min(100, (int)Math.Round(completedCount * 100.0 / totalCount)));
        }

        private static string GetUniqueColumnName(DataColumnCollection columns, string preferredName)
        {
            var name = preferredName;
            var suffix = 2;
            while (columns.Contains(name))
            {
                // If "Result" exists, this tries "Result_2", then "Result_3", until a free name is
                // found.
                name = preferredName + "_" + suffix;
                suffix++;
            }
            return name;
        }
    }
}
