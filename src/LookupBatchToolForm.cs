using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using belmeTec.ServiceRefereixvonia;

namespace belmeTec
{
    /// <summary>
    /// A batch tool that gives each row a key, looks each distinct key up once on a pool thread,
    /// shows each result in the grid as it arrives, and writes the rows with their result columns.
    /// </summary>
    public abstract class LookupBatchToolForm : BatchToolForm
    {
        protected LookupBatchToolForm(string title, string missingFileMessage, string missingColumnMessage)
            : base(title, missingFileMessage, missingColumnMessage)
        {
        }

        /// <summary>The result column names, read when a run starts.</summary>
        protected abstract string[] ResultColumns { get; }

        /// <summary>
        /// On the UI thread: the lookup key of a row; "" leaves the row's results empty.
        /// </summary>
        protected abstract string KeyOf(DataRow row);

        /// <summary>On a pool thread: the result values of one key.</summary>
        protected abstract string[] Lookup(string key);

        protected override async Task RunAsync(string outputPath, IProgress<int> progress)
        {
            RealtimeBatchResultTable results = new RealtimeBatchResultTable(this, sourceTable, ResultColumns, KeyOf);
            dataGridView1.DataSource = results.Table;
            List<string> keys = sourceTable.Rows.Cast<DataRow>().Select(KeyOf).Where(key => !string.IsNullOrEmpty(key)).Distinct().ToList();
            Dictionary<string, string[]> found = await Task.Run(() =>
            {
                Dictionary<string, string[]> values = new Dictionary<string, string[]>();
                for (int i = 0; i < keys.Count; i++)
                {
                    try
                    {
                        values[keys[i]] = Lookup(keys[i]);
                    }
                    catch (Exception)
                    {
                        // A key whose lookup fails keeps empty results; the run goes on.
                        values[keys[i]] = new string[0];
                    }
                    results.Update(keys[i], values[keys[i]]);
                    progress.Report(RealtimeBatchResultTable.CalculatePercent(i + 1, keys.Count));
                }
                return values;
            });
            // Back on the UI thread each update applies at once, so the table is complete before
            // it is written.
            foreach (KeyValuePair<string, string[]> pair in found)
                results.Update(pair.Key, pair.Value);
            ExcelHelper.ExportDataTableToExcel(outputPath, results.Table, true, "Sheet1");
        }

        /// <summary>Calls the web service once, then closes the client (aborts it when faulted).</summary>
        protected static string CallService(Func<ServiceSoapClient, string> call)
        {
            ServiceSoapClient client = new ServiceSoapClient();
            try
            {
                return call(client);
            }
            finally
            {
                if (client.State == System.ServiceModel.CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
        }

        /// <summary>A latitude and longitude that are numbers within ±90 and ±180.</summary>
        protected static bool TryLatLng(object latText, object lngText, out double lat, out double lng)
        {
            lng = 0;
            return double.TryParse(Convert.ToString(latText).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                && double.TryParse(Convert.ToString(lngText).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lng)
                && Math.Abs(lat) <= 90 && Math.Abs(lng) <= 180;
        }
    }
}
