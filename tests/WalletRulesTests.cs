/*
 * Calls the static identifier and mode helpers and the computed properties of the result types
 * directly, with no form or spreadsheet, so each rule can fail on its own.
 */
using System;
using Xunit;

namespace belmeTec.Tests
{
    /// <summary>The rules under the wallet results: address identification, mode parsing, USDT values.</summary>
    public class WalletRulesTests
    {
        /// <summary>
        /// Ethereum input is trimmed and lower-cased, and only 40 hex digits count, so a 64-digit
        /// 0x value is Invalid; bech32 Bitcoin is lower-cased while Tron and legacy Bitcoin keep
        /// their case; blank input is Empty with an empty normalised value.
        /// </summary>
        [Theory]
        [InlineData("  0xABCDEF0123456789abcdef0123456789ABCDEF01 ", "Ethereum", "0xabcdef0123456789abcdef0123456789abcdef01")]
        [InlineData("0x1111111111111111111111111111111111111111111111111111111111111111", "Invalid", "0x1111111111111111111111111111111111111111111111111111111111111111")]
        [InlineData("TUS71wyLYpFs8wT57CXdSp2pUXxwTVtXWX", "Tron", "TUS71wyLYpFs8wT57CXdSp2pUXxwTVtXWX")]
        [InlineData("1BvBMSEYstWetqTFn5Au4m4GFg7xJaNVN2", "Bitcoin", "1BvBMSEYstWetqTFn5Au4m4GFg7xJaNVN2")]
        [InlineData("BC1QXY2KGDYGJRSQTZQ2N0YRF2493P83KKFJHX0WLH", "Bitcoin", "bc1qxy2kgdygjrsqtzq2n0yrf2493p83kkfjhx0wlh")]
        [InlineData("   ", "Empty", "")]
        [InlineData("hello", "Invalid", "hello")]
        public void AddressesAreIdentifiedAndNormalised(string input, string chain, string normalized)
        {
            WalletAddress address = WalletAddressIdentifier.Identify(input);
            Assert.Equal(chain, address.Chain.ToString());
            Assert.Equal(normalized, address.Normalized);
        }

        [Fact]
        public void ModesParseFromTheirCodesAndCommonSpellings()
        {
            // Each selectable mode must round-trip through its own code.
            foreach (WalletAssetModeItem item in WalletAssetModes.SelectableItems)
                Assert.Equal(item.Value, WalletAssetModes.Parse(WalletAssetModes.GetCode(item.Value)));
            // Parsing ignores surrounding spaces and case and accepts full-width brackets.
            Assert.Equal(WalletAssetMode.UsdtTrc20, WalletAssetModes.Parse(" usdt_trc20 "));
            Assert.Equal(WalletAssetMode.UsdtTrc20, WalletAssetModes.Parse("USDT（TRC20）"));
            // Null falls back to Auto, while an unknown name throws instead of falling back.
            Assert.Equal(WalletAssetMode.Auto, WalletAssetModes.Parse(null));
            Assert.Equal(WalletAssetMode.BitcoinAll, WalletAssetModes.Parse("比特币"));
            Assert.Throws<WalletQueryException>(() => WalletAssetModes.Parse("DOGE"));
        }

        [Fact]
        public void UsdtValuesNeedARateAndTransferTotals()
        {
            var scanned = new WalletAssetResult { Balance = 2m, Receive = 3m, Spend = 1m, UsdtRate = 0.5m };
            // With a rate of 0.5, amounts 2, 3 and 1 become 1, 1.5 and 0.5.
            Assert.Equal(new decimal?[] { 1m, 1.5m, 0.5m }, new[] { scanned.BalanceUsdt, scanned.ReceiveUsdt, scanned.SpendUsdt });
            // With HasTransferTotals false, receive and spend USDT stay null even though Receive
            // is set.
            var balanceOnly = new WalletAssetResult { Balance = 2m, Receive = 3m, HasTransferTotals = false, UsdtRate = 0.5m };
            Assert.Equal(new decimal?[] { 1m, null, null }, new[] { balanceOnly.BalanceUsdt, balanceOnly.ReceiveUsdt, balanceOnly.SpendUsdt });
            var noRate = new WalletAssetResult { Balance = 2m };
            Assert.Null(noRate.BalanceUsdt);

            var batch = new WalletBatchResult();
            batch.Results.Add(scanned);
            Assert.True(batch.IsComplete);
            batch.Results.Add(noRate);
            // Adding a result without a rate is enough to make the batch incomplete.
            Assert.False(batch.IsComplete);
        }
    }
}
