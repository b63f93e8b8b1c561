/*
 * Drives the wallet analysis form end to end through UiDriver. Each test writes an input
 * spreadsheet, sets a scan or asset mode on the form, runs it, and reads back the result table.
 * The full scan also opens the per-transaction workbook written beside the output file. Private
 * helpers parse result cells and check one numbered asset slot at a time.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace belmeTec.Tests
{
    /// <summary>
    /// Puts the class in a named xUnit collection, so its tests run one at a time with other
    /// classes in that collection rather than in parallel.
    /// </summary>
    [Collection("service stand-in")]
    public class WalletAnalysisTests
    {
        private const string Btc = "bc1qxy2kgdygjrsqtzq2n0yrf2493p83kkfjhx0wlh";
        private const string Eth = "0x1111111111111111111111111111111111111111";
        private const string Tron = "TUS71wyLYpFs8wT57CXdSp2pUXxwTVtXWX";

        [Fact]
        public void PageOpensTheWalletTool()
        {
            using (frmBtcNaviPage page = new frmBtcNaviPage("860000000000001"))
            {
                page.Show();
                // Both the button and the picture box must open the wallet form; Find searches
                // nested controls, and [0] throws if either name is missing.
                foreach (string entry in new[] { "buttonWallet", "pictureBoxWallet" })
                    using (Form tool = UiDriver.ClickForForm(page.Controls.Find(entry, true)[0]))
                        Assert.IsType<frmWalletAnalysis>(tool);
            }
        }

        [Fact]
        public void FullScanInAutoModeComputesEachWalletFromTheChainServices()
        {
            // Three valid chains, one unrecognised string and one empty cell; the BTC address is
            // passed upper-cased, and the last two rows must end in failure statuses without
            // stopping the run.
            string input = UiDriver.WriteExcel("wallets.xlsx", new[] { "name", "钱包地址" },
                new[] { "btc", Btc.ToUpperInvariant() }, new[] { "eth", Eth }, new[] { "tron", Tron }, new[] { "bad", "hello" }, new[] { "empty", "" });
            // Unchecking fast scan selects the full scan, which fills transfer totals and
            // first-activity dates.
            DataTable result = UiDriver.RunBatchTool(new frmWalletAnalysis(), input, "请先导入文件，选择钱包地址对应的列后，再开始分析",
                form => UiDriver.Find<CheckBox>(form, "checkBoxFastScan").Checked = false);

            DataRow btc = result.Rows[0], eth = result.Rows[1], tron = result.Rows[2];
            // Here balance equals receive minus spend, 1.5 − 0.500015 = 0.999985, and at a rate of
            // 65000 it is worth 64999.025 USDT.
            AssertSlot(btc, 1, "BTC", 0.999985m, 1.5m, 0.500015m, 65000m, "2024-01-01");
            Assert.Equal("成功", btc["查询状态"]);
            Assert.Equal(64999.025m, Dec(btc, "钱包当前余额USDT（所有地址汇总）"));
            AssertSlot(eth, 1, "ETH", 1.49958m, 2m, 0.5m, 3500m, "2024-03-01");
            AssertSlot(eth, 2, "USDT-ERC20", 749.5m, 1000m, 250.5m, 1m, "2024-04-02");
            // Wallet totals add the slots' USDT values: balance 1.49958×3500 + 749.5×1 = 5248.53 +
            // 749.5 = 5998.03; receive 7000 + 1000; spend 1750 + 250.5.
            Assert.Equal(new[] { 5998.03m, 8000m, 2000.5m }, new[] { Dec(eth, "钱包当前余额USDT（所有地址汇总）"), Dec(eth, "钱包总转入额USDT（所有地址汇总）"), Dec(eth, "钱包总转出额USDT（所有地址汇总）") });
            AssertSlot(tron, 1, "TRON", 3800m, 5000m, 1200m, 0.12m, "2024-06-01");
            AssertSlot(tron, 2, "USDT-TRC20", 2000m, 3000m, 1000m, 1m, "2024-06-02");
            // 2456 = 3800×0.12 + 2000; 3600 = 5000×0.12 + 3000 = 600 + 3000; 1144 = 1200×0.12 +
            // 1000 = 144 + 1000.
            Assert.Equal(new[] { 2456m, 3600m, 1144m }, new[] { Dec(tron, "钱包当前余额USDT（所有地址汇总）"), Dec(tron, "钱包总转入额USDT（所有地址汇总）"), Dec(tron, "钱包总转出额USDT（所有地址汇总）") });
            // The wallet's first activity is the earlier of the two slot dates, June 1 rather than
            // June 2.
            Assert.Equal(new DateTime(2024, 6, 1), Date(tron, "钱包首次链上活动时间"));
            Assert.Equal("全面扫描", tron["扫描模式"]);
            Assert.Equal("失败：未识别的地址格式", result.Rows[3]["查询状态"]);
            Assert.Equal("失败：空地址", result.Rows[4]["查询状态"]);

            // The details path is taken from the output name, which is the input name without
            // extension plus _out.xls.
            DataTable details = ExcelHelper.ImportExcelToDataTable(frmWalletAnalysis.TransactionsPath(Path.ChangeExtension(input, null) + "_out.xls"), true);
            // Two transaction rows per asset, grouped by wallet row and then by slot; the invalid
            // and empty rows add none.
            Assert.Equal(new[] { "BTC", "BTC", "ETH", "ETH", "USDT-ERC20", "USDT-ERC20", "TRON", "TRON", "USDT-TRC20", "USDT-TRC20" },
                details.Rows.Cast<DataRow>().Select(row => (string)row["地址类型"]));
            Assert.All(details.Rows.Cast<DataRow>(), row => Assert.NotEqual("", row["交易时间(UTC)"]));
            DataRow ethSpend = details.Rows.Cast<DataRow>().Single(row => (string)row["交易哈希"] == "0x" + string.Concat(Enumerable.Repeat("e2", 32)));
            // Row number 3 belongs to the ETH wallet, the second data row after the header, and an
            // outgoing transfer carries a minus sign.
            Assert.Equal(new object[] { "3", Eth, "转出", "-0.5" }, new[] { ethSpend["源数据行号"], ethSpend["钱包地址"], ethSpend["方向"], ethSpend["净额(原币)"] });
            Assert.Equal(new DateTime(2024, 4, 1), Date(ethSpend, "交易时间(UTC)"));
        }

        [Fact]
        public void ChosenAssetModeQueriesOnlyThatAssetAndRefusesOtherChains()
        {
            string input = UiDriver.WriteExcel("wallets.xlsx", new[] { "address" }, new[] { Tron }, new[] { Eth });
            DataTable result = UiDriver.RunBatchTool(new frmWalletAnalysis(), input, "请先导入文件，选择钱包地址对应的列后，再开始分析", form =>
            {
                ComboBox mode = UiDriver.Find<ComboBox>(form, "comboBoxAssetMode");
                // Selecting the item by its enum value keeps the test independent of the list's
                // display text and order.
                mode.SelectedItem = mode.Items.Cast<WalletAssetModeItem>().Single(item => item.Value == WalletAssetMode.UsdtTrc20);
            });
            // Only the chosen asset fills slot 1; fast scan stays at its default, so transfer
            // totals are empty and slot 2 is unused.
            Assert.Equal(new object[] { "USDT-TRC20", "2000", "", "" }, new[] { result.Rows[0]["地址类型1"], result.Rows[0]["钱包当前余额(原币)1"], result.Rows[0]["钱包总转入额(原币)1"], result.Rows[0]["地址类型2"] });
            Assert.Equal("快速扫描（仅余额）", result.Rows[0]["扫描模式"]);
            // The ETH address does not match the chosen TRC20 asset, so that row fails instead of
            // being queried.
            Assert.StartsWith("失败：所选链/资产“USDT-TRC20”与识别到的地址格式", (string)result.Rows[1]["查询状态"]);
        }

        [Fact]
        public void ClosingTheFormCancelsTheRun()
        {
            string input = UiDriver.WriteExcel("wallets.xlsx", new[] { "address" }, new[] { Tron }, new[] { Tron }, new[] { Tron });
            using (UiDriver ui = new UiDriver())
            {
                frmWalletAnalysis form = new frmWalletAnalysis();
                form.Show();
                ui.Import(form, input);
                UiDriver.Find<CheckBox>(form, "checkBoxFastScan").Checked = false;
                UiDriver.Find<Button>(form, "buttonStart").PerformClick();
                // Waits until the asset phase has started, so the close lands in the middle of the
                // run.
                ui.PumpUntil(() => UiDriver.Find<TextBox>(form, "textBoxLog").Text.Contains("开始分析资产"));
                form.Close();
                DateTime closed = DateTime.Now;
                // Keeps pumping messages for four seconds after closing, giving a late finish time
                // to show a message or write the output file.
                ui.PumpUntil(() => DateTime.Now > closed.AddSeconds(4));
                Assert.Empty(ui.Messages);
            }
            Assert.False(File.Exists(Path.ChangeExtension(input, null) + "_out.xls"));
        }

        private static void AssertSlot(DataRow row, int slot, string assetType, decimal balance, decimal receive, decimal spend, decimal rate, string firstActivity)
        {
            Assert.Equal(assetType, row["地址类型" + slot]);
            // The USDT balance must equal balance × rate exactly, as decimals.
            Assert.Equal(new[] { balance, receive, spend, rate, balance * rate },
                new[] { Dec(row, "钱包当前余额(原币)" + slot), Dec(row, "钱包总转入额(原币)" + slot), Dec(row, "钱包总转出额(原币)" + slot), Dec(row, "当日汇率(资产/USDT)" + slot), Dec(row, "钱包当前余额(USDT)" + slot) });
            Assert.Equal(DateTime.Parse(firstActivity, CultureInfo.InvariantCulture), Date(row, "首次链上活动时间" + slot));
        }

        private static decimal Dec(DataRow row, string column)
        {
            // Cells are read as strings; the cast throws if a cell holds another type.
            return decimal.Parse((string)row[column], CultureInfo.InvariantCulture);
        }

        private static DateTime Date(DataRow row, string column)
        {
            return DateTime.Parse((string)row[column], CultureInfo.InvariantCulture);
        }
    }
}
