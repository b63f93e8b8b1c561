/*
 * Analyses each row's wallet address and writes two Excel files: one of per-row results and one of
 * every transaction found. PrepareRun reads the column, asset mode and API keys into fields, and
 * wires the service's log and page callbacks back to the form. RunAsync then copies the imported
 * table and queries each address in turn under a cancellation token that closing the form trips.
 * It fills each row through Fill and exports both tables once the loop ends. A failed address only
 * marks its own row, and the loop moves on.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// 虚拟币分析: each row's wallet address through WalletAnalysisService. The results fill that
    /// row's WalletAnalysisSchema columns, and every transaction goes to a second file,
    /// "&lt;output&gt;_交易明细". When app_wallet_api_base is set, the service's requests go there.
    /// </summary>
    public class frmWalletAnalysis : BatchToolForm
    {
        private readonly ComboBox comboBoxAddress;
        private readonly ComboBox comboBoxAssetMode;
        private readonly CheckBox checkBoxFastScan;
        private readonly TextBox textBoxTokenviewKey;
        private readonly TextBox textBoxTronGridKey;
        private readonly TextBox textBoxLog;
        private readonly Label labelPageProgress;
        /// <summary>
        /// Created anew in each RunAsync and cancelled by OnFormClosing; it is null before the
        /// first run.
        /// </summary>
        private CancellationTokenSource cancellation;
        private string addressColumn;
        private WalletAssetMode mode;
        /// <summary>
        /// Built by PrepareRun and passed to the service that RunAsync creates.
        /// </summary>
        private WalletQueryOptions options;

        public frmWalletAnalysis()
            : base("布谷鸟 - 虚拟币钱包分析", "请先导入文件，选择钱包地址对应的列后，再开始分析", "请先选择钱包地址对应的列后，再开始分析")
        {
            comboBoxAddress = AddColumnChoice("comboBoxAddress", "地址列", "address", "地址", "钱包");
            comboBoxAssetMode = AddOptionChoice("comboBoxAssetMode", "资产", WalletAssetModes.SelectableItems);
            // The checkbox starts from the FastScan default of a new WalletQueryOptions.
            checkBoxFastScan = AddSetting("快速扫描", new CheckBox { Name = "checkBoxFastScan", Checked = new WalletQueryOptions().FastScan, Text = "仅余额" });
            textBoxTokenviewKey = AddSetting("Tokenview Key", new TextBox { Name = "textBoxTokenviewKey" });
            textBoxTronGridKey = AddSetting("TronGrid Key", new TextBox { Name = "textBoxTronGridKey" });
            labelPageProgress = new Label { Name = "labelPageProgress", Dock = DockStyle.Bottom, Height = 20 };
            textBoxLog = new TextBox { Name = "textBoxLog", Dock = DockStyle.Bottom, Height = 90, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            // The wallet columns are many: they keep their widths and the grid scrolls sideways.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            groupBox1.Controls.Add(textBoxLog);
            groupBox1.Controls.Add(labelPageProgress);
            FinishLayout();
        }

        /// <summary>"a_out.xls" gives "a_out_交易明细.xls".</summary>
        public static string TransactionsPath(string outputPath)
        {
            // The ?? covers a null directory name. Path.Combine with an empty directory keeps just
            // the file name, so "a.xls" gives "a_交易明细.xls".
            return Path.Combine(Path.GetDirectoryName(outputPath) ?? string.Empty, Path.GetFileNameWithoutExtension(outputPath) + "_交易明细" + Path.GetExtension(outputPath));
        }

        protected override void PrepareRun()
        {
            addressColumn = comboBoxAddress.SelectedItem.ToString();
            mode = ((WalletAssetModeItem)comboBoxAssetMode.SelectedItem).Value;
            string tokenviewKey = textBoxTokenviewKey.Text.Trim();
            // UseTokenview is on only when a Tokenview key was typed; the TronGrid key may stay
            // empty. Both callbacks go through OnUiThread, so the service may raise them from any
            // thread.
            options = new WalletQueryOptions
            {
                FastScan = checkBoxFastScan.Checked,
                UseTokenview = tokenviewKey.Length > 0,
                TokenviewApiKey = tokenviewKey,
                TronGridApiKey = textBoxTronGridKey.Text.Trim(),
                DetailLog = message => OnUiThread(() => textBoxLog.AppendText(message + Environment.NewLine)),
                PageProgress = page => OnUiThread(() => labelPageProgress.Text = Describe(page))
            };
            // Clears the lines left by the previous run.
            textBoxLog.Clear();
        }

        protected override async Task RunAsync(string outputPath, IProgress<int> progress)
        {
            // Only the copy is filled, so the imported sourceTable keeps its values; EnsureColumns
            // adds the result columns to the copy alone.
            DataTable results = sourceTable.Copy();
            WalletAnalysisSchema.EnsureColumns(results);
            DataTable transactions = WalletTransactionDetailSchema.CreateTable();
            // Binding the grid to the copy shows each row's values as the loop writes them.
            dataGridView1.DataSource = results;
            // A new source for each run, so a cancellation from an earlier run does not carry
            // over.
            cancellation = new CancellationTokenSource();
            string apiBase = ConfigurationManager.AppSettings["app_wallet_api_base"];
            // When app_wallet_api_base is set, the service gets a WalletApiBaseHandler for that
            // base. The using block disposes the service after the loop and before the export.
            using (WalletAnalysisService service = string.IsNullOrEmpty(apiBase)
                ? new WalletAnalysisService(options)
                : new WalletAnalysisService(options, new WalletApiBaseHandler(apiBase)))
            {
                for (int i = 0; i < results.Rows.Count; i++)
                {
                    DataRow row = results.Rows[i];
                    // Date and version are stamped before the query, so a failed row carries them
                    // too.
                    row[WalletAnalysisSchema.QueryDate] = DateTime.Today;
                    row[WalletAnalysisSchema.QueryVersion] = WalletAnalysisSchema.Version;
                    WalletAddress address = WalletAddressIdentifier.Identify(row[addressColumn]);
                    try
                    {
                        // An address that Identify cannot place has Chain Empty. Throwing
                        // WalletQueryException sends it to the same catch as a failed query, with
                        // Description as the message.
                        if (address.Chain == WalletChain.Empty)
                            throw new WalletQueryException(address.Description);
                        // Addresses are awaited one at a time, in row order. The transaction
                        // details record i + 2, so data row 0 becomes source row 2.
                        WalletBatchResult batch = await service.QueryAsync(address.Original, mode, cancellation.Token);
                        Fill(row, batch);
                        // The source row is the Excel row, below the title row.
                        foreach (WalletAssetResult result in batch.Results)
                            foreach (WalletTransactionDetail detail in result.Transactions)
                                WalletTransactionDetailSchema.Add(transactions, i + 2, detail);
                    }
                    catch (WalletQueryException ex)
                    {
                        // Only WalletQueryException is caught here. Any other exception leaves the
                        // loop, and RunAsync, before either file is written.
                        row[WalletAnalysisSchema.QueryStatus] = "失败：" + ex.Message;
                    }
                    // Progress is reported after every row, failed or not; the third of ten rows
                    // reports CalculatePercent(3, 10).
                    progress.Report(RealtimeBatchResultTable.CalculatePercent(i + 1, results.Rows.Count));
                }
            }
            // Both files are written only after the whole loop; the details go to
            // TransactionsPath(outputPath).
            ExcelHelper.ExportDataTableToExcel(outputPath, results, true, "Sheet1");
            ExcelHelper.ExportDataTableToExcel(TransactionsPath(outputPath), transactions, true, "交易明细");
        }

        /// <summary>Closing the form cancels a run.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Trips the token passed to QueryAsync; it is null before any run, hence the ?.
            // operator.
            cancellation?.Cancel();
            base.OnFormClosing(e);
        }

        private static void Fill(DataRow row, WalletBatchResult batch)
        {
            // At most two results get slot columns. With three results, only the first two are
            // written to slots, while the totals below use all three.
            for (int slot = 1; slot <= Math.Min(2, batch.Results.Count); slot++)
            {
                WalletAssetResult result = batch.Results[slot - 1];
                // Receive and Spend are null unless HasTransferTotals is set, and null becomes
                // DBNull below.
                object[] values =
                {
                    result.AssetType, result.Network, result.Symbol, result.Balance,
                    result.HasTransferTotals ? (object)result.Receive : null, result.HasTransferTotals ? (object)result.Spend : null,
                    result.FirstActivityUtc, result.UsdtRate, result.RateSource,
                    result.BalanceUsdt, result.ReceiveUsdt, result.SpendUsdt,
                    result.TransactionCount, string.Join(" ", result.Sources), result.Note
                };
                // The slot columns are the schema's names that end in the slot number, in its order.
                string[] columns = WalletAnalysisSchema.ResultColumnNames().Where(name => name.EndsWith(slot.ToString(CultureInfo.InvariantCulture))).ToArray();
                // Values and columns pair up by position, so the 15 values must follow the
                // schema's order of slot columns.
                for (int i = 0; i < columns.Length; i++)
                    row[columns[i]] = values[i] ?? DBNull.Value;
            }
            // Totals span every result, not only the two slots. Results without a USDT value are
            // skipped by Sum.
            row[WalletAnalysisSchema.TotalBalance] = Sum(batch.Results.Select(result => result.BalanceUsdt));
            row[WalletAnalysisSchema.TotalReceive] = Sum(batch.Results.Select(result => result.ReceiveUsdt));
            row[WalletAnalysisSchema.TotalSpend] = Sum(batch.Results.Select(result => result.SpendUsdt));
            // Min over an empty sequence of DateTime? gives null, so when no result has a date,
            // the cell gets DBNull.
            DateTime? first = batch.Results.Where(result => result.FirstActivityUtc.HasValue).Min(result => result.FirstActivityUtc);
            row[WalletAnalysisSchema.FirstActivity] = (object)first ?? DBNull.Value;
            // Two errors "a" and "b" give "部分失败：a；b".
            row[WalletAnalysisSchema.QueryStatus] = batch.Errors.Count == 0 ? "成功" : "部分失败：" + string.Join("；", batch.Errors);
            row[WalletAnalysisSchema.Completeness] = batch.IsComplete ? "完整" : "不完整";
            row[WalletAnalysisSchema.ScanMode] = batch.FastScan ? "快速扫描（仅余额）" : "全面扫描";
        }

        /// <summary>The sum of the known values; none known gives DBNull.</summary>
        private static object Sum(System.Collections.Generic.IEnumerable<decimal?> values)
        {
            decimal?[] known = values.Where(value => value.HasValue).ToArray();
            // 1.5, null and 2 give 3.5. The cast to object lets both branches share one type.
            return known.Length == 0 ? (object)DBNull.Value : known.Sum(value => value.Value);
        }

        private static string Describe(WalletPageProgress page)
        {
            // Page 3 of 10 with 50 items and 120 processed reads "…：第 3/10 页，本页 50 条，累计 120 条". An
            // unknown total drops "/10", and Completed takes precedence over ReachedLimit.
            return page.Provider + " " + page.Operation + "：第 " + page.PageNumber + (page.TotalPages.HasValue ? "/" + page.TotalPages : "")
                + " 页，本页 " + page.ItemsOnPage + " 条，累计 " + page.ProcessedItems + " 条"
                + (page.Completed ? "，已完成" : page.ReachedLimit ? "，已达分页上限" : "");
        }

        /// <summary>DetailLog and PageProgress arrive on pool threads.</summary>
        private void OnUiThread(Action action)
        {
            // Calls arriving before the handle exists or after disposal are dropped. BeginInvoke
            // queues the action without waiting for it.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(action);
        }
    }
}
