/*
 * Turns user-typed asset or chain names into a WalletAssetMode, sorts raw address cells by regex
 * into a WalletChain with a normalised form, and carries per-asset results, transaction details
 * and quotes in plain property classes. WalletAnalysisSchema lays results out as summary columns:
 * three all-address totals, then two numbered per-asset slots, then shared fields.
 * WalletTransactionDetailSchema builds one row per transaction. Both schema classes only add
 * columns a table lacks, so they can be called again on the same table without making duplicates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace belmeTec
{
    /// <summary>
    /// Maps WalletAssetMode values to their stable codes and to the free-text names a user may
    /// type.
    /// </summary>
    internal static class WalletAssetModes
    {
        /// <summary>
        /// Each entry pairs a mode with a code and a display label. Every code listed here is also
        /// a case in Parse, so Parse(GetCode(m)) returns m for each listed mode.
        /// </summary>
        public static readonly WalletAssetModeItem[] SelectableItems = new[]
        {
            new WalletAssetModeItem(WalletAssetMode.Auto, "AUTO", "自动识别（原生币 + 主网 USDT）"),
            new WalletAssetModeItem(WalletAssetMode.BitcoinAll, "BITCOIN-ALL", "Bitcoin 链（BTC + 可选 USDT-OMNI）"),
            new WalletAssetModeItem(WalletAssetMode.EthereumAll, "ETHEREUM-ALL", "Ethereum 链（ETH + USDT-ERC20）"),
            new WalletAssetModeItem(WalletAssetMode.TronAll, "TRON-ALL", "TRON 链（TRX + USDT-TRC20）"),
            new WalletAssetModeItem(WalletAssetMode.Bitcoin, "BTC", "仅 BTC"),
            new WalletAssetModeItem(WalletAssetMode.Ethereum, "ETH", "仅 ETH"),
            new WalletAssetModeItem(WalletAssetMode.Tron, "TRX", "仅 TRX"),
            new WalletAssetModeItem(WalletAssetMode.Usdt, "USDT", "仅 USDT（按地址链自动选择）"),
            new WalletAssetModeItem(WalletAssetMode.UsdtErc20, "USDT-ERC20", "仅 USDT-ERC20"),
            new WalletAssetModeItem(WalletAssetMode.UsdtTrc20, "USDT-TRC20", "仅 USDT-TRC20"),
            new WalletAssetModeItem(WalletAssetMode.UsdtOmni, "USDT-OMNI", "仅 USDT-OMNI（需要 Tokenview）")
        };

        /// <summary>
        /// Accepts codes and several English and Chinese aliases after normalising case and
        /// punctuation. Unknown text throws WalletQueryException.
        /// </summary>
        public static WalletAssetMode Parse(string value)
        {
            // Null becomes empty. The text is trimmed and upper-cased, and underscores, en and em
            // dashes and full-width parentheses are mapped to ASCII, so " usdt_trc20 " becomes
            // "USDT-TRC20" and "usdt（erc20）" becomes "USDT(ERC20)". Only ASCII spaces are removed.
            string normalized = (value ?? string.Empty)
                .Trim()
                .ToUpperInvariant()
                .Replace("_", "-")
                .Replace("–", "-")
                .Replace("—", "-")
                .Replace("（", "(")
                .Replace("）", ")")
                .Replace(" ", string.Empty);
            switch (normalized)
            {
                // Null, empty or whitespace-only input reaches this case and selects Auto rather
                // than failing.
                case "":
                case "AUTO":
                case "自动识别":
                case "自动判断":
                case "按地址识别":
                case "自动":
                    return WalletAssetMode.Auto;
                // Chain-level names select the ALL mode that covers the native coin and its USDT
                // token, while the bare tickers further down select a single asset: "BTC链" gives
                // BitcoinAll but "BTC" gives Bitcoin.
                case "BITCOIN-ALL":
                case "BITCOIN链":
                case "BTC链":
                case "BTC主网":
                case "BITCOIN":
                case "BITCOIN主网":
                case "比特币":
                case "比特币链":
                case "比特币主网":
                case "BTC+USDT-OMNI":
                    return WalletAssetMode.BitcoinAll;
                case "ETHEREUM-ALL":
                case "ETH链":
                case "以太坊链":
                case "ETH主网":
                case "以太坊主网":
                case "ETHEREUM链":
                case "ETHEREUM":
                case "ETHEREUM主网":
                case "ETH+USDT-ERC20":
                case "以太坊":
                    return WalletAssetMode.EthereumAll;
                case "TRON-ALL":
                case "TRX链":
                case "TRX主网":
                case "波场主网":
                case "波场":
                case "TRON":
                case "TRON链":
                case "TRON主网":
                case "TRX+USDT-TRC20":
                case "波场链":
                    return WalletAssetMode.TronAll;
                case "BTC":
                    return WalletAssetMode.Bitcoin;
                case "ETH":
                    return WalletAssetMode.Ethereum;
                case "TRX":
                    return WalletAssetMode.Tron;
                // Plain "USDT" leaves the token network open; the ERC20, TRC20 and OMNI aliases
                // below fix it.
                case "USDT":
                    return WalletAssetMode.Usdt;
                case "USDT-ERC20":
                case "ERC20":
                case "USDT(ERC20)":
                case "ERC-20":
                case "ERC20-USDT":
                    return WalletAssetMode.UsdtErc20;
                case "USDT-TRC20":
                case "TRC20":
                case "USDT(TRC20)":
                case "TRC-20":
                case "TRC20-USDT":
                    return WalletAssetMode.UsdtTrc20;
                case "USDT-OMNI":
                case "OMNI":
                case "OMNI-USDT":
                case "USDT(OMNI)":
                    return WalletAssetMode.UsdtOmni;
                default:
                    // The message quotes the value as passed in, not the normalised text, so the
                    // user sees what they typed.
                    throw new WalletQueryException("不支持的资产/链类型“" + value + "”。可填写 AUTO、Bitcoin/比特币、Ethereum/以太坊、TRON/波场、BTC、ETH、TRX、USDT、ERC20、TRC20 或 OMNI。");
            }
        }

        /// <summary>
        /// Reverse of Parse for display or storage; a mode with no entry in SelectableItems yields
        /// "AUTO".
        /// </summary>
        public static string GetCode(WalletAssetMode mode)
        {
            // FirstOrDefault takes the first entry with that mode; each mode appears once in the
            // list.
            WalletAssetModeItem item = SelectableItems.FirstOrDefault(x => x.Value == mode);
            return item == null ? "AUTO" : item.Code;
        }
    }

    /// <summary>
    /// Holds the outcome of address classification: the trimmed input, the normalised form, the
    /// detected chain and a readable description. All four are set only in the constructor.
    /// </summary>
    internal sealed class WalletAddress
    {
        public WalletAddress(string original, string normalized, WalletChain chain, string description)
        {
            Original = original; Normalized = normalized; Chain = chain; Description = description;
        }

        public string Original { get; private set; }
        public string Normalized { get; private set; }
        public WalletChain Chain { get; private set; }
        public string Description { get; private set; }
    }

    /// <summary>
    /// Classifies one raw value by character pattern and length alone.
    /// </summary>
    internal static class WalletAddressIdentifier
    {
        private const string Base58 = "[1-9A-HJ-NP-Za-km-z]";
        private static readonly Regex EvmAddress = new Regex("^0[xX][a-fA-F0-9]{40}$", RegexOptions.Compiled);
        private static readonly Regex EvmTransaction = new Regex("^0[xX][a-fA-F0-9]{64}$", RegexOptions.Compiled);
        /// <summary>
        /// T followed by 33 base58 characters, 34 characters in all.
        /// </summary>
        private static readonly Regex TronAddress = new Regex("^T" + Base58 + "{33}$", RegexOptions.Compiled);
        /// <summary>
        /// Legacy forms start with 1 or 3 and have 26 to 35 characters in total. The bech32 branch
        /// takes bc1 plus 11 to 71 characters from a set without b, i, o and 1. IgnoreCase also
        /// lets an upper-case BC1 prefix match.
        /// </summary>
        private static readonly Regex BitcoinAddress = new Regex("^(?:[13]" + Base58 + "{25,34}|bc1[ac-hj-np-z02-9]{11,71})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// Tests the patterns in a fixed order and returns the first match. Empty input gives
        /// WalletChain.Empty and anything unmatched gives WalletChain.Invalid, so callers always
        /// get an object back instead of an exception.
        /// </summary>
        public static WalletAddress Identify(object value)
        {
            // Takes any cell value, such as a DataRow item, through the invariant culture. Null
            // becomes empty, and surrounding whitespace is trimmed before matching.
            string address = Convert.ToString(value, CultureInfo.InvariantCulture);
            address = (address ?? string.Empty).Trim();
            if (address.Length == 0)
            {
                return new WalletAddress(string.Empty, string.Empty, WalletChain.Empty, "空地址");
            }
            // A 0x string with 64 hex digits is a transaction hash. It is reported as Invalid with
            // its own description, so the user can tell it apart from a malformed address. The
            // 40-digit address pattern is checked next; the two lengths never overlap.
            if (EvmTransaction.IsMatch(address))
            {
                // EVM hex is case-insensitive, so the normalised form is lower-cased; TRON and
                // Bitcoin base58 strings are case-sensitive and are kept as typed, while bech32
                // (bc1…) is case-insensitive and is lower-cased as the services write it.
                return new WalletAddress(address, address.ToLowerInvariant(), WalletChain.Invalid, "疑似 EVM 交易哈希（不是钱包地址）");
            }
            if (EvmAddress.IsMatch(address))
            {
                return new WalletAddress(address, address.ToLowerInvariant(), WalletChain.Ethereum, "EVM/ETH 地址");
            }
            if (TronAddress.IsMatch(address))
            {
                return new WalletAddress(address, address, WalletChain.Tron, "TRON 地址");
            }
            if (BitcoinAddress.IsMatch(address))
            {
                return new WalletAddress(address, address.StartsWith("bc1", StringComparison.OrdinalIgnoreCase) ? address.ToLowerInvariant() : address, WalletChain.Bitcoin, "Bitcoin 地址");
            }
            return new WalletAddress(address, address, WalletChain.Invalid, "未识别的地址格式");
        }
    }

    /// <summary>
    /// Settings for a query run. Only FastScan, RequestIntervalMilliseconds (150), TimeoutSeconds
    /// (25), Retries (6) and RetryMaxDelaySeconds (60) have non-default initial values; the rest
    /// start as false, null or 0.
    /// </summary>
    internal sealed class WalletQueryOptions
    {
        public bool FastScan { get; set; } = true;

        public bool UseTokenview { get; set; }

        public string TokenviewApiKey { get; set; }

        public string TronGridApiKey { get; set; }

        public int RequestIntervalMilliseconds { get; set; } = 150;

        public int MaxHistoryPages { get; set; } = 0;

        public int TimeoutSeconds { get; set; } = 25;

        public int Retries { get; set; } = 6;

        public int RetryMaxDelaySeconds { get; set; } = 60;

        public int TronGridIntervalMilliseconds { get; set; }

        /// <summary>
        /// Both callbacks start as null.
        /// </summary>
        public Action<string> DetailLog { get; set; }

        public Action<WalletPageProgress> PageProgress { get; set; }
    }

    /// <summary>
    /// Snapshot passed to PageProgress. TotalPages is nullable, so a page count can be left unset.
    /// </summary>
    internal sealed class WalletPageProgress
    {
        public string Provider { get; set; }

        public string Operation { get; set; }

        public int PageNumber { get; set; }

        public int? TotalPages { get; set; }

        public int ItemsOnPage { get; set; }

        public int ProcessedItems { get; set; }

        public bool Completed { get; set; }

        public bool ReachedLimit { get; set; }
    }

    /// <summary>
    /// Totals for one asset on one address, in the asset's own units. The USDT figures are computed
    /// from the native amounts and UsdtRate each time they are read; they are not stored.
    /// </summary>
    internal sealed class WalletAssetResult
    {
        public string AssetType { get; set; }
        public string Network { get; set; }
        public string Symbol { get; set; }
        public decimal Balance { get; set; }
        public decimal Receive { get; set; }
        public decimal Spend { get; set; }
        public bool HasTransferTotals { get; set; } = true;
        public int? TransactionCount { get; set; }
        public DateTime? FirstActivityUtc { get; set; }
        public decimal? UsdtRate { get; set; }
        /// <summary>
        /// Example: Balance 2 at UsdtRate 30000 gives 60000. Without a rate the USDT value is null,
        /// not 0.
        /// </summary>
        public decimal? BalanceUsdt { get { return UsdtRate == null ? (decimal?)null : Balance * UsdtRate.Value; } }
        /// <summary>
        /// The USDT forms of Receive and Spend also need HasTransferTotals. A result whose transfer
        /// totals were not gathered shows null here even when a rate is known.
        /// </summary>
        public decimal? ReceiveUsdt { get { return HasTransferTotals && UsdtRate != null ? Receive * UsdtRate.Value : (decimal?)null; } }
        public decimal? SpendUsdt { get { return HasTransferTotals && UsdtRate != null ? Spend * UsdtRate.Value : (decimal?)null; } }
        public string RateSource { get; set; }
        public DateTime? RateCapturedUtc { get; set; }
        public List<string> Sources { get; set; } = new List<string>();
        /// <summary>
        /// The setter is private but the list itself is mutable, so callers fill it with Add.
        /// </summary>
        public List<WalletTransactionDetail> Transactions { get; private set; } = new List<WalletTransactionDetail>();
        public string Note { get; set; }
        /// <summary>
        /// Complete and Detected both start true and must be cleared explicitly.
        /// </summary>
        public bool Complete { get; set; } = true;
        public bool Detected { get; set; } = true;
    }

    /// <summary>
    /// Gathers per-asset results and error messages for one batch.
    /// </summary>
    internal sealed class WalletBatchResult
    {
        public bool FastScan { get; set; }

        /// <summary>
        /// True only when there are no errors, there is at least one result, and every result is
        /// both Complete and priced. An empty batch therefore counts as incomplete, as does a batch
        /// with one asset lacking a rate.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                return Errors.Count == 0
                    && Results.Count > 0
                    && Results.All(x => x.Complete && x.UsdtRate != null);
            }
        }

        public List<WalletAssetResult> Results { get; private set; } = new List<WalletAssetResult>();
        public List<string> Errors { get; private set; } = new List<string>();
    }

    internal sealed class WalletTransactionDetail
    {
        public string Address { get; set; }
        public string AssetType { get; set; }
        public string Network { get; set; }
        public string Symbol { get; set; }
        public string TransactionId { get; set; }
        public long? BlockNumber { get; set; }
        public DateTime? TimestampUtc { get; set; }
        public string Direction { get; set; }
        public decimal Receive { get; set; }
        public decimal Spend { get; set; }
        /// <summary>
        /// Computed on read: Receive 5 and Spend 2 give 3, and a purely outgoing transfer gives a
        /// negative value.
        /// </summary>
        public decimal NetAmount { get { return Receive - Spend; } }
        public string FromAddress { get; set; }
        public string ToAddress { get; set; }
        public string Status { get; set; }
        public decimal? Fee { get; set; }
        public string SourceUrl { get; set; }
        public string Note { get; set; }
    }

    internal sealed class WalletQuote
    {
        public decimal Rate { get; set; }
        public string Source { get; set; }
        public DateTime CapturedUtc { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// Raised by Parse for unsupported mode text. The second constructor keeps an underlying
    /// exception as InnerException.
    /// </summary>
    internal sealed class WalletQueryException : Exception
    {
        public WalletQueryException(string message) : base(message) { }
        public WalletQueryException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Column layout for the summary table: three all-address USDT totals, two numbered per-asset
    /// slots, then shared fields.
    /// </summary>
    internal static class WalletAnalysisSchema
    {
        public const string Version = "multi-asset-v5-scan-modes";
        /// <summary>
        /// These public names repeat the literal keys in AggregateFields and CommonFields. Renaming
        /// one place without the other makes lookups by constant miss the column.
        /// </summary>
        public const string TotalBalance = "钱包当前余额USDT（所有地址汇总）";
        public const string TotalReceive = "钱包总转入额USDT（所有地址汇总）";
        public const string TotalSpend = "钱包总转出额USDT（所有地址汇总）";
        public const string FirstActivity = "钱包首次链上活动时间";
        public const string QueryDate = "统计日期";
        public const string QueryStatus = "查询状态";
        public const string Completeness = "数据完整性";
        public const string ScanMode = "扫描模式";
        public const string QueryVersion = "查询版本";

        /// <summary>
        /// Each name carries a {0} placeholder filled with the slot number, so "网络{0}" becomes
        /// "网络1" and "网络2". There are 15 fields per slot.
        /// </summary>
        private static readonly KeyValuePair<string, Type>[] SlotFields = new[]
        {
            new KeyValuePair<string, Type>("地址类型{0}", typeof(string)),
            new KeyValuePair<string, Type>("网络{0}", typeof(string)),
            new KeyValuePair<string, Type>("原币种{0}", typeof(string)),
            new KeyValuePair<string, Type>("钱包当前余额(原币){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转入额(原币){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转出额(原币){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("首次链上活动时间{0}", typeof(DateTime)),
            new KeyValuePair<string, Type>("当日汇率(资产/USDT){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("汇率来源{0}", typeof(string)),
            new KeyValuePair<string, Type>("钱包当前余额(USDT){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转入额(USDT){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转出额(USDT){0}", typeof(decimal)),
            new KeyValuePair<string, Type>("交易数{0}", typeof(int)),
            new KeyValuePair<string, Type>("查询入口{0}", typeof(string)),
            new KeyValuePair<string, Type>("备注{0}", typeof(string))
        };

        private static readonly KeyValuePair<string, Type>[] AggregateFields = new[]
        {
            new KeyValuePair<string, Type>("钱包当前余额USDT（所有地址汇总）", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转入额USDT（所有地址汇总）", typeof(decimal)),
            new KeyValuePair<string, Type>("钱包总转出额USDT（所有地址汇总）", typeof(decimal))
        };

        private static readonly KeyValuePair<string, Type>[] CommonFields = new[]
        {
            new KeyValuePair<string, Type>("钱包首次链上活动时间", typeof(DateTime)),
            new KeyValuePair<string, Type>("统计日期", typeof(DateTime)),
            new KeyValuePair<string, Type>("查询状态", typeof(string)),
            new KeyValuePair<string, Type>("数据完整性", typeof(string)),
            new KeyValuePair<string, Type>("扫描模式", typeof(string)),
            new KeyValuePair<string, Type>("查询版本", typeof(string))
        };

        /// <summary>
        /// Adds each missing summary column, 3 + 2×15 + 6 = 39 in all, then moves the aggregate
        /// columns to the front of the result block. Columns already present keep their type and
        /// data.
        /// </summary>
        public static void EnsureColumns(DataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");
            foreach (KeyValuePair<string, Type> field in AggregateFields)
            {
                EnsureColumn(table, field.Key, field.Value);
            }
            // The slot count of two is fixed here and in ResultColumnNames. The two loops must
            // stay alike, or the ordering step will look for names that were never added.
            for (int slot = 1; slot <= 2; slot++)
            {
                foreach (KeyValuePair<string, Type> field in SlotFields)
                {
                    EnsureColumn(table, string.Format(CultureInfo.InvariantCulture, field.Key, slot), field.Value);
                }
            }
            foreach (KeyValuePair<string, Type> field in CommonFields)
            {
                EnsureColumn(table, field.Key, field.Value);
            }
            // This must run after all columns exist. The ordering step looks up each aggregate
            // column by name and takes a Min over the result columns, and Min throws on an empty
            // set.
            MoveAggregateFieldsToFrontOfResults(table);
        }

        /// <summary>
        /// Lazily yields the same 39 names in the same order that EnsureColumns adds them.
        /// </summary>
        public static IEnumerable<string> ResultColumnNames()
        {
            foreach (KeyValuePair<string, Type> field in AggregateFields)
            {
                yield return field.Key;
            }

            for (int slot = 1; slot <= 2; slot++)
            {
                foreach (KeyValuePair<string, Type> field in SlotFields)
                {
                    yield return string.Format(CultureInfo.InvariantCulture, field.Key, slot);
                }
            }

            foreach (KeyValuePair<string, Type> field in CommonFields)
            {
                yield return field.Key;
            }
        }

        /// <summary>
        /// Finds the lowest ordinal among result columns and places the three aggregate columns at
        /// that position and the next two, shifting the others right. Example: with input columns
        /// at 0–4 and result columns starting at 5, the totals land at 5, 6 and 7, ahead of the
        /// slot columns even if the totals were added later.
        /// </summary>
        private static void MoveAggregateFieldsToFrontOfResults(DataTable table)
        {
            HashSet<string> resultNames = new HashSet<string>(ResultColumnNames(), StringComparer.Ordinal);
            int firstResultColumn = table.Columns.Cast<DataColumn>()
                .Where(column => resultNames.Contains(column.ColumnName))
                .Min(column => column.Ordinal);

            for (int i = 0; i < AggregateFields.Length; i++)
            {
                table.Columns[AggregateFields[i].Key].SetOrdinal(firstResultColumn + i);
            }
        }

        /// <summary>
        /// Adds the column only when it is absent; a column already present under that name keeps
        /// its original type.
        /// </summary>
        private static void EnsureColumn(DataTable table, string name, Type type)
        {
            if (!table.Columns.Contains(name))
            {
                table.Columns.Add(name, type);
            }
        }
    }

    /// <summary>
    /// Column layout and row writer for the per-transaction table. Each row is tagged with the
    /// number of the source data row it came from.
    /// </summary>
    internal static class WalletTransactionDetailSchema
    {
        public const string SourceRow = "源数据行号";
        public const string Address = "钱包地址";
        public const string AssetType = "地址类型";
        public const string Network = "网络";
        public const string Symbol = "币种";
        public const string TransactionId = "交易哈希";
        public const string BlockNumber = "区块高度";
        public const string Timestamp = "交易时间(UTC)";
        public const string Direction = "方向";
        public const string Receive = "转入额(原币)";
        public const string Spend = "转出额(原币)";
        public const string NetAmount = "净额(原币)";
        public const string FromAddress = "发送方";
        public const string ToAddress = "接收方";
        public const string Status = "状态";
        public const string Fee = "手续费(原币)";
        public const string SourceUrl = "查询入口";
        public const string Note = "备注";

        /// <summary>
        /// The order of this array sets the column order in tables made by CreateTable. Columns
        /// missing from an existing table are appended at its end.
        /// </summary>
        private static readonly KeyValuePair<string, Type>[] Fields = new[]
        {
            new KeyValuePair<string, Type>(SourceRow, typeof(int)),
            new KeyValuePair<string, Type>(Address, typeof(string)),
            new KeyValuePair<string, Type>(AssetType, typeof(string)),
            new KeyValuePair<string, Type>(Network, typeof(string)),
            new KeyValuePair<string, Type>(Symbol, typeof(string)),
            new KeyValuePair<string, Type>(TransactionId, typeof(string)),
            new KeyValuePair<string, Type>(BlockNumber, typeof(long)),
            new KeyValuePair<string, Type>(Timestamp, typeof(DateTime)),
            new KeyValuePair<string, Type>(Direction, typeof(string)),
            new KeyValuePair<string, Type>(Receive, typeof(decimal)),
            new KeyValuePair<string, Type>(Spend, typeof(decimal)),
            new KeyValuePair<string, Type>(NetAmount, typeof(decimal)),
            new KeyValuePair<string, Type>(FromAddress, typeof(string)),
            new KeyValuePair<string, Type>(ToAddress, typeof(string)),
            new KeyValuePair<string, Type>(Status, typeof(string)),
            new KeyValuePair<string, Type>(Fee, typeof(decimal)),
            new KeyValuePair<string, Type>(SourceUrl, typeof(string)),
            new KeyValuePair<string, Type>(Note, typeof(string))
        };

        public static DataTable CreateTable()
        {
            DataTable table = new DataTable("交易明细");
            EnsureColumns(table);
            return table;
        }

        public static void EnsureColumns(DataTable table)
        {
            if (table == null) throw new ArgumentNullException("table");
            foreach (KeyValuePair<string, Type> field in Fields)
            {
                if (!table.Columns.Contains(field.Key)) table.Columns.Add(field.Key, field.Value);
            }
        }

        /// <summary>
        /// A null detail is skipped before the table is checked, so a null table throws only when
        /// there is a detail to add. Columns are ensured on every call, so a table made elsewhere
        /// can be passed in. NetAmount is stored as it stands at insert time and does not follow
        /// later edits.
        /// </summary>
        public static void Add(DataTable table, int sourceRow, WalletTransactionDetail detail)
        {
            if (detail == null) return;
            EnsureColumns(table);
            DataRow row = table.NewRow();
            Set(row, SourceRow, sourceRow);
            Set(row, Address, detail.Address);
            Set(row, AssetType, detail.AssetType);
            Set(row, Network, detail.Network);
            Set(row, Symbol, detail.Symbol);
            Set(row, TransactionId, detail.TransactionId);
            // The nullable BlockNumber, TimestampUtc and Fee box to null when unset, and Set
            // writes them as DBNull.
            Set(row, BlockNumber, detail.BlockNumber);
            Set(row, Timestamp, detail.TimestampUtc);
            Set(row, Direction, detail.Direction);
            Set(row, Receive, detail.Receive);
            Set(row, Spend, detail.Spend);
            Set(row, NetAmount, detail.NetAmount);
            Set(row, FromAddress, detail.FromAddress);
            Set(row, ToAddress, detail.ToAddress);
            Set(row, Status, detail.Status);
            Set(row, Fee, detail.Fee);
            Set(row, SourceUrl, detail.SourceUrl);
            Set(row, Note, detail.Note);
            table.Rows.Add(row);
        }

        /// <summary>
        /// Turns null into DBNull.Value, the DataTable marker for a missing value.
        /// </summary>
        private static void Set(DataRow row, string columnName, object value)
        {
            row[columnName] = value ?? DBNull.Value;
        }
    }
}
