/*
 * Shows a navigation page with a single entry, which opens a new wallet analysis window on each
 * click.
 */
namespace belmeTec
{
    /// <summary>虚拟币分析: opens the wallet analysis tool.</summary>
    public class frmBtcNaviPage : NaviPageForm
    {
        public frmBtcNaviPage(string imei)
            : base("布谷鸟 - 虚拟币分析")
        {
            AddEntry("Wallet", Properties.Resources.btc, "钱包分析", "BTC / ETH / TRON 钱包余额与交易", () => new frmWalletAnalysis().Show());
        }
    }
}
