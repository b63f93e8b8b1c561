/*
 * Looks up one wallet address on public block explorers and price services, then builds per-asset
 * results: balances, transfer totals, transaction rows and a USDT rate. QueryAsync identifies the
 * chain and builds a list of deferred asset queries. It runs them one after another, then prices
 * every asset that succeeded through GetQuoteAsync. Every HTTP call passes through GetJsonAsync,
 * which throttles per provider, retries rate-limit, server and network failures, and updates the
 * shared lastRequestUtc and cooldownUntilUtc maps. History endpoints are walked by cursor loops
 * that stop at the last page or at MaxHistoryPages, and a stop at the limit marks the result
 * incomplete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace belmeTec
{
    /// <summary>
    /// Owns its HttpClient, so Dispose must be called once queries are finished. The caches and
    /// throttle maps are plain dictionaries that live as long as the instance, so the TRON account
    /// page and each successful quote are reused by later queries on the same instance.
    /// </summary>
    internal sealed class WalletAnalysisService : IDisposable
    {
        /// <summary>
        /// Base endpoints. GetJsonAsync throttles by whether a request URL starts with TronGrid, so
        /// every other base here shares the single "Default" interval and cooldown slot.
        /// </summary>
        private const string Blockstream = "https://blockstream.info/api";
        private const string Blockscout = "https://eth.blockscout.com/api/v2";
        private const string BlockscoutV1 = "https://eth.blockscout.com/api";
        private const string TronGrid = "https://api.trongrid.io/v1";
        private const string KuCoin = "https://api.kucoin.com/api/v1/market/orderbook/level1";
        private const string CoinGecko = "https://api.coingecko.com/api/v3/simple/price";
        private const string Tokenview = "https://services.tokenview.io/vipapi/usdt/addressdetail";
        /// <summary>
        /// Token contract identifiers compared against explorer responses: the Ethereum one is
        /// matched case-insensitively, the TRON one ordinally.
        /// </summary>
        private const string EthereumUsdt = "0xdac17f958d2ee523a2206206994597c13d831ec7";
        private const string TronUsdt = "TR7NHqjeKQxGTCi8q8ZY4pL8otSzgjLj6t";

        private readonly WalletQueryOptions options;
        private readonly HttpClient httpClient;
        /// <summary>
        /// Time each provider key last received an HTTP response. WaitForProviderAsync adds that
        /// provider's interval to it to decide how long the next request must wait. Sends that
        /// throw before a response arrives do not update it.
        /// </summary>
        private readonly Dictionary<string, DateTime> lastRequestUtc =
            new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Earliest time a provider may be called again, set by DelayBeforeRetryAsync after a
        /// retryable failure; it overrides the normal interval whenever it ends later.
        /// </summary>
        private readonly Dictionary<string, DateTime> cooldownUntilUtc =
            new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Per normalized address, the account URL and the first account object TronGrid returned
        /// (or an empty object), so TRX and USDT-TRC20 queries on one address share a single
        /// account request.
        /// </summary>
        private readonly Dictionary<string, Tuple<string, JObject>> tronAccountCache =
            new Dictionary<string, Tuple<string, JObject>>(StringComparer.Ordinal);
        /// <summary>
        /// Successful quotes per symbol, compared case-insensitively, so a symbol is priced at most
        /// once per instance; failed lookups store nothing and are tried again next time.
        /// </summary>
        private readonly Dictionary<string, WalletQuote> quoteCache =
            new Dictionary<string, WalletQuote>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Public entry; passing a null handler makes the other constructor create a default
        /// HttpClient.
        /// </summary>
        public WalletAnalysisService(WalletQueryOptions options)
            : this(options, null)
        {
        }

        /// <summary>
        /// Accepts a replacement message handler for the HTTP layer; with null a plain HttpClient
        /// is created.
        /// </summary>
        internal WalletAnalysisService(WalletQueryOptions options, HttpMessageHandler messageHandler)
        {
            this.options = options ?? throw new ArgumentNullException("options");
            // Options are clamped in place, so the caller's object sees the corrected values:
            // negative page limits, intervals and retries become 0.
            this.options.MaxHistoryPages = Math.Max(0, this.options.MaxHistoryPages);
            this.options.RequestIntervalMilliseconds = Math.Max(0, this.options.RequestIntervalMilliseconds);
            // A missing TronGrid interval falls back to 1100 ms when no API key is set, and to the
            // general interval when one is; e.g. 0 with no key becomes 1100, while any positive
            // value is kept.
            this.options.TronGridIntervalMilliseconds = this.options.TronGridIntervalMilliseconds > 0
                ? this.options.TronGridIntervalMilliseconds
                : string.IsNullOrWhiteSpace(this.options.TronGridApiKey) ? 1100 : this.options.RequestIntervalMilliseconds;
            // Timeout and maximum retry delay are raised to at least one second, since both are
            // later used as divisors or caps of real waits.
            this.options.TimeoutSeconds = Math.Max(1, this.options.TimeoutSeconds);
            this.options.Retries = Math.Max(0, this.options.Retries);
            this.options.RetryMaxDelaySeconds = Math.Max(1, this.options.RetryMaxDelaySeconds);

            httpClient = messageHandler == null ? new HttpClient() : new HttpClient(messageHandler);
            // The timeout applies to each attempt separately. When it fires, SendAsync throws an
            // OperationCanceledException, which GetJsonAsync treats as a timeout and not as user
            // cancellation.
            httpClient.Timeout = TimeSpan.FromSeconds(this.options.TimeoutSeconds);
            httpClient.DefaultRequestHeaders.Accept.ParseAdd("application/json");
            httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("belmeTec-WalletAnalysis/2.0");
        }

        /// <summary>
        /// Unknown or invalid addresses fail up front with the identifier's description. After that
        /// each asset task is isolated: a WalletQueryException in one only adds a line to Errors
        /// and the remaining tasks still run. Cancellation is rethrown from both loops and abandons
        /// the whole batch.
        /// </summary>
        public async Task<WalletBatchResult> QueryAsync(
            string rawAddress,
            WalletAssetMode requestedMode,
            CancellationToken cancellationToken)
        {
            WalletAddress address = WalletAddressIdentifier.Identify(rawAddress);
            if (address.Chain == WalletChain.Unknown || address.Chain == WalletChain.Invalid)
            {
                throw new WalletQueryException(address.Description);
            }

            var batch = new WalletBatchResult { FastScan = options.FastScan };
            var tasks = CreateQueryTasks(address, requestedMode);

            foreach (QueryTask task in tasks)
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    ReportDetail("开始分析资产：" + task.Label + (options.FastScan ? "（仅余额）" : "（全面扫描）"));
                    // Tasks are awaited one at a time, so Results keeps the task order with failed
                    // tasks left out. Within one call the throttle and cache dictionaries are
                    // never used by two requests at once.
                    WalletAssetResult result = await task.Query(cancellationToken).ConfigureAwait(false);
                    batch.Results.Add(result);
                    ReportDetail(string.Format(
                        CultureInfo.CurrentCulture,
                        "资产分析完成：{0}，余额 {1} {2}，累计金额{3}，交易明细 {4} 条。",
                        result.AssetType,
                        result.Balance,
                        result.Symbol,
                        result.HasTransferTotals ? "已统计" : "未扫描",
                        result.Transactions.Count));
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (WalletQueryException ex)
                {
                    batch.Errors.Add(task.Label + "：" + ex.Message);
                    ReportDetail("资产分析失败：" + task.Label + "，" + ex.Message);
                }
            }

            // USDT 自动跳过不可用币对的汇率请求，避免无意义的同源报价重试。
            foreach (WalletAssetResult result in batch.Results)
            {
                cancellationToken.ThrowIfCancellationRequested();
                try
                {
                    // Quotes are cached by Symbol, so once BTC is priced, every later BTC result
                    // of this instance reuses that rate.
                    WalletQuote quote = await GetQuoteAsync(result.Symbol, cancellationToken).ConfigureAwait(false);
                    result.UsdtRate = quote.Rate;
                    result.RateSource = quote.Source;
                    result.RateCapturedUtc = quote.CapturedUtc;
                    if (!string.IsNullOrWhiteSpace(quote.Note)) result.Note = JoinNotes(result.Note, quote.Note);
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (WalletQueryException ex)
                {
                    // A missing rate marks the asset incomplete but keeps its balances; the error
                    // goes both onto the result note and into the batch error list.
                    result.Complete = false;
                    result.Note = JoinNotes(result.Note, "汇率获取失败：" + ex.Message);
                    batch.Errors.Add(result.AssetType + " 汇率：" + ex.Message);
                }
            }

            return batch;
        }

        /// <summary>
        /// Releases the owned HttpClient; any later query on this instance would use a disposed
        /// client.
        /// </summary>
        public void Dispose()
        {
            httpClient.Dispose();
        }

        /// <summary>
        /// Only builds closures; no request is made until QueryAsync invokes each Query. Chain
        /// checks run here, so a mode that does not fit the address throws out of QueryAsync before
        /// any task runs, unlike failures inside tasks, which are collected.
        /// </summary>
        private List<QueryTask> CreateQueryTasks(WalletAddress address, WalletAssetMode requestedMode)
        {
            if (requestedMode == WalletAssetMode.Auto)
            {
                // 未显式选择资产时保留历史行为：识别出的地址格式决定全面查询范围。
                if (address.Chain == WalletChain.Bitcoin) requestedMode = WalletAssetMode.BitcoinAll;
                else if (address.Chain == WalletChain.Ethereum) requestedMode = WalletAssetMode.EthereumAll;
                else if (address.Chain == WalletChain.Tron) requestedMode = WalletAssetMode.TronAll;
            }

            // If Auto meets a chain other than the three above, requestedMode stays Auto, which
            // has no case below and reaches the default throw.
            var tasks = new List<QueryTask>();
            switch (requestedMode)
            {
                case WalletAssetMode.BitcoinAll:
                    RequireChain(address, WalletChain.Bitcoin, "Bitcoin");
                    tasks.Add(new QueryTask("BTC", token => QueryBitcoinAsync(address, token)));
                    // USDT-OMNI is added only when Tokenview is usable, because the free path in
                    // QueryUsdtAsync throws for Bitcoin addresses.
                    if (CanUseTokenview) tasks.Add(new QueryTask("USDT-OMNI", token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.EthereumAll:
                    RequireChain(address, WalletChain.Ethereum, "Ethereum");
                    tasks.Add(new QueryTask("ETH", token => QueryEthereumAsync(address, token)));
                    tasks.Add(new QueryTask("USDT-ERC20", token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.TronAll:
                    RequireChain(address, WalletChain.Tron, "TRON");
                    tasks.Add(new QueryTask("TRX", token => QueryTronAsync(address, token)));
                    tasks.Add(new QueryTask("USDT-TRC20", token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.Bitcoin:
                    RequireChain(address, WalletChain.Bitcoin, "BTC");
                    tasks.Add(new QueryTask("BTC", token => QueryBitcoinAsync(address, token)));
                    break;
                case WalletAssetMode.Ethereum:
                    RequireChain(address, WalletChain.Ethereum, "ETH");
                    tasks.Add(new QueryTask("ETH", token => QueryEthereumAsync(address, token)));
                    break;
                case WalletAssetMode.Tron:
                    RequireChain(address, WalletChain.Tron, "TRX");
                    tasks.Add(new QueryTask("TRX", token => QueryTronAsync(address, token)));
                    break;
                case WalletAssetMode.Usdt:
                    // The plain Usdt mode skips RequireChain, because QueryUsdtAsync rejects
                    // chains it cannot serve. The label follows the address chain, e.g. a TRON
                    // address gets USDT-TRC20.
                    tasks.Add(new QueryTask(GetUsdtLabel(address), token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.UsdtErc20:
                    RequireChain(address, WalletChain.Ethereum, "USDT-ERC20");
                    tasks.Add(new QueryTask("USDT-ERC20", token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.UsdtTrc20:
                    RequireChain(address, WalletChain.Tron, "USDT-TRC20");
                    tasks.Add(new QueryTask("USDT-TRC20", token => QueryUsdtAsync(address, token)));
                    break;
                case WalletAssetMode.UsdtOmni:
                    RequireChain(address, WalletChain.Bitcoin, "USDT-OMNI");
                    tasks.Add(new QueryTask("USDT-OMNI", token => QueryUsdtAsync(address, token)));
                    break;
                default:
                    throw new WalletQueryException("不支持的查询模式。");
            }
            return tasks;
        }

        /// <summary>
        /// Needs both the switch and a non-blank key; a key of only spaces counts as none.
        /// </summary>
        private bool CanUseTokenview
        {
            get { return options.UseTokenview && !string.IsNullOrWhiteSpace(options.TokenviewApiKey); }
        }

        private static void RequireChain(WalletAddress address, WalletChain required, string asset)
        {
            if (address.Chain != required)
                throw new WalletQueryException("所选链/资产“" + asset + "”与识别到的地址格式（" + address.Description + "）不匹配。");
        }

        private static string GetUsdtLabel(WalletAddress address)
        {
            switch (address.Chain)
            {
                case WalletChain.Ethereum: return "USDT-ERC20";
                case WalletChain.Tron: return "USDT-TRC20";
                case WalletChain.Bitcoin: return "USDT-OMNI";
                default: return "USDT";
            }
        }

        /// <summary>
        /// Totals come from the address summary, which adds unconfirmed mempool activity to the
        /// confirmed figures. The history scan sees only confirmed transactions, so detail rows can
        /// lag the totals.
        /// </summary>
        private async Task<WalletAssetResult> QueryBitcoinAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            string url = Blockstream + "/address/" + Uri.EscapeDataString(address.Normalized);
            JObject body = RequireObject(await GetJsonAsync(url, null, cancellationToken).ConfigureAwait(false), "Blockstream 地址统计");
            JObject chainStats = body["chain_stats"] as JObject;
            JObject mempoolStats = body["mempool_stats"] as JObject;
            if (chainStats == null || mempoolStats == null)
                throw new WalletQueryException("Blockstream 地址统计缺少 chain_stats 或 mempool_stats。");

            // Balance is funded minus spent in satoshi, divided by 10^8 below (the same scale
            // Units applies to fees). E.g. funded 150,000,000 and spent 50,000,000 give Receive
            // 1.5, Spend 0.5 and Balance 1.
            decimal funded = ReadDecimalOrZero(chainStats["funded_txo_sum"]) + ReadDecimalOrZero(mempoolStats["funded_txo_sum"]);
            decimal spent = ReadDecimalOrZero(chainStats["spent_txo_sum"]) + ReadDecimalOrZero(mempoolStats["spent_txo_sum"]);
            long confirmedTransactionCount = ReadLongOrZero(chainStats["tx_count"]);
            // 内存池未确认交易没有确定的历史分页页数；进度改以已确认历史页和已收集数据条目计量。
            int transactionCount = checked((int)Math.Min(int.MaxValue, confirmedTransactionCount + ReadLongOrZero(mempoolStats["tx_count"])));

            HistoryScan history = null;
            var sources = new List<string> { url };
            string note = "BTC 转入/转出按 UTXO funded/spent 汇总并包含当前内存池统计。";
            if (options.FastScan)
            {
                note = JoinNotes(note, "快速扫描已跳过交易历史、首次链上活动时间和逐笔明细。");
            }
            else
            {
                // 确认交易始终按 25 条/页分页；仅当它恰好是 25 的整数倍时才需额外请求空页以明确判定末页。
                int totalHistoryPages = (int)Math.Min(int.MaxValue, Math.Ceiling(confirmedTransactionCount / 25m));
                // E.g. 60 confirmed transactions give 3 expected pages. With 50 the estimate is 2,
                // and the scan then fetches a third, empty page to confirm the end.
                history = await GetBitcoinHistoryAsync(address, totalHistoryPages, cancellationToken).ConfigureAwait(false);
                sources.Add(history.SourceUrl);
                note = JoinNotes(note, "首次活动时间与逐笔明细按已确认交易扫描；当前内存池只计入汇总金额。");
                if (!history.Complete) note = JoinNotes(note, "历史达到分页上限，首次活动时间和交易明细可能不完整。");
            }

            // Complete stays true in a fast scan, because the totals come from the summary alone;
            // it is cleared only when MaxHistoryPages cut the history scan short.
            var result = new WalletAssetResult
            {
                AssetType = "BTC",
                Network = "Bitcoin",
                Symbol = "BTC",
                Balance = (funded - spent) / 100000000m,
                Receive = funded / 100000000m,
                Spend = spent / 100000000m,
                TransactionCount = transactionCount,
                FirstActivityUtc = history?.FirstActivityUtc,
                Sources = sources,
                Note = note,
                Complete = history == null || history.Complete
            };
            if (history != null) result.Transactions.AddRange(history.Transactions);
            return result;
        }

        /// <summary>
        /// Walks the confirmed-transaction list page by page, keyed by the last txid of the
        /// previous page. It builds rows only for transactions that move value to or from the
        /// address, and tracks the earliest block time.
        /// </summary>
        private async Task<HistoryScan> GetBitcoinHistoryAsync(
            WalletAddress address,
            int totalPages,
            CancellationToken cancellationToken)
        {
            string root = Blockstream + "/address/" + Uri.EscapeDataString(address.Normalized) + "/txs/chain";
            string url = root;
            string previousLastTransaction = string.Empty;
            DateTime? earliest = null;
            var details = new List<WalletTransactionDetail>();
            int page = 0;
            int processedItems = 0;

            while (true)
            {
                cancellationToken.ThrowIfCancellationRequested();
                JArray transactions = RequireArray(
                    await GetJsonAsync(url, null, cancellationToken).ConfigureAwait(false),
                    "Blockstream 交易历史");
                // page and processedItems count every fetched page and item for progress reports,
                // including transactions that add no row.
                page++;
                processedItems += transactions.Count;

                foreach (JObject transaction in transactions.OfType<JObject>())
                {
                    // Entries without block_time give null, which Earlier ignores, so they never
                    // set the first activity.
                    DateTime? timestamp = ReadUnixSeconds(transaction.SelectToken("status.block_time"));
                    earliest = Earlier(earliest, timestamp);

                    decimal receiveSatoshi = 0m;
                    decimal spendSatoshi = 0m;
                    // From and To list every distinct address on each side, not only the
                    // counterparty; the ordinal sets drop repeats.
                    var fromAddresses = new HashSet<string>(StringComparer.Ordinal);
                    var toAddresses = new HashSet<string>(StringComparer.Ordinal);

                    JArray inputs = transaction["vin"] as JArray;
                    if (inputs != null)
                    {
                        foreach (JObject input in inputs.OfType<JObject>())
                        {
                            JObject previousOutput = input["prevout"] as JObject;
                            // Inputs without a prevout object carry no address or value here and
                            // are skipped.
                            if (previousOutput == null) continue;

                            string inputAddress = TokenText(previousOutput["scriptpubkey_address"]);
                            if (inputAddress.Length != 0) fromAddresses.Add(inputAddress);
                            // Spend sums this address's spent outputs and Receive sums outputs
                            // paying it, so a payment with change back shows both. E.g. spending a
                            // 1.0 BTC output and getting 0.3 back yields Spend 1.0, Receive 0.3
                            // and direction 双向.
                            if (string.Equals(inputAddress, address.Normalized, StringComparison.Ordinal))
                                spendSatoshi += ReadDecimalOrZero(previousOutput["value"]);
                        }
                    }

                    JArray outputs = transaction["vout"] as JArray;
                    if (outputs != null)
                    {
                        foreach (JObject output in outputs.OfType<JObject>())
                        {
                            string outputAddress = TokenText(output["scriptpubkey_address"]);
                            if (outputAddress.Length != 0) toAddresses.Add(outputAddress);
                            if (string.Equals(outputAddress, address.Normalized, StringComparison.Ordinal))
                                receiveSatoshi += ReadDecimalOrZero(output["value"]);
                        }
                    }

                    // Listed transactions that neither spend from nor pay to the address add no
                    // row.
                    if (receiveSatoshi > 0m || spendSatoshi > 0m)
                    {
                        string transactionId = TokenText(transaction["txid"]);
                        details.Add(new WalletTransactionDetail
                        {
                            Address = address.Normalized,
                            AssetType = "BTC",
                            Network = "Bitcoin",
                            Symbol = "BTC",
                            TransactionId = transactionId,
                            BlockNumber = ReadNullableLong(transaction.SelectToken("status.block_height")),
                            TimestampUtc = timestamp,
                            Direction = GetDirection(receiveSatoshi, spendSatoshi),
                            Receive = receiveSatoshi / 100000000m,
                            Spend = spendSatoshi / 100000000m,
                            FromAddress = string.Join(", ", fromAddresses),
                            ToAddress = string.Join(", ", toAddresses),
                            Status = ReadBoolean(transaction.SelectToken("status.confirmed")) ? "已确认" : "未确认",
                            Fee = Units(ReadDecimalOrZero(transaction["fee"]), 8),
                            SourceUrl = "https://blockstream.info/api/tx/" + Uri.EscapeDataString(transactionId),
                            Note = "UTXO 口径；同一交易可能同时包含转出与找零转入。"
                        });
                    }
                }

                // A page with fewer than 25 items is the last one; a full page at the page limit
                // ends the scan as incomplete. The reported total is the estimate when there is
                // one, otherwise the current page once finished, otherwise unknown.
                bool completed = transactions.Count < 25;
                bool reachedLimit = !completed && options.MaxHistoryPages > 0 && page >= options.MaxHistoryPages;
                ReportPage("Blockstream", "BTC 已确认交易", page,
                    totalPages > 0 ? totalPages : (completed ? (int?)page : null), transactions.Count,
                    processedItems, completed, reachedLimit);

                if (completed) return new HistoryScan(earliest, true, root, details);
                if (reachedLimit) return new HistoryScan(earliest, false, root, details);

                // The next page URL appends the last txid. An empty or repeated txid would refetch
                // the same page forever, so it aborts the asset with an error instead.
                JObject last = transactions.Last as JObject;
                string lastTransaction = TokenText(last == null ? null : last["txid"]);
                if (lastTransaction.Length == 0 || string.Equals(lastTransaction, previousLastTransaction, StringComparison.Ordinal))
                    throw new WalletQueryException("Blockstream 交易分页游标为空或重复。");
                previousLastTransaction = lastTransaction;
                url = root + "/" + Uri.EscapeDataString(lastTransaction);
            }
        }

        /// <summary>
        /// Fetches the address overview for the balance. Unless FastScan is set, it then pages
        /// through the direct transactions, summing value moved to and from the address in ether
        /// (wei divided by 10^18).
        /// </summary>
        private async Task<WalletAssetResult> QueryEthereumAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            string root = Blockscout + "/addresses/" + Uri.EscapeDataString(address.Normalized);
            JObject overview = RequireObject(
                await GetJsonAsync(root, null, cancellationToken).ConfigureAwait(false),
                "Blockscout 地址信息");
            Tuple<decimal, string> balance = await GetEthereumBalanceAsync(address, overview, cancellationToken)
                .ConfigureAwait(false);

            // Fast scan leaves Receive, Spend, count and first activity unset and marks
            // HasTransferTotals false.
            if (options.FastScan)
                return new WalletAssetResult
                {
                    AssetType = "ETH",
                    Network = "Ethereum",
                    Symbol = "ETH",
                    Balance = balance.Item1,
                    HasTransferTotals = false,
                    Sources = new List<string> { root },
                    Note = JoinNotes(balance.Item2, "快速扫描仅查询地址余额页；未请求交易分页，总转入、总转出、交易数和首次活动时间留空。")
                };

            decimal receive = 0m;
            decimal spend = 0m;
            var transactionIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var details = new List<WalletTransactionDetail>();
            DateTime? firstActivity = null;
            string transactionUrl = root + "/transactions";
            // The handler runs for each item of each page and updates the locals captured above.
            // PageBlockscoutAsync returns false only when MaxHistoryPages cut the walk short.
            bool complete = await PageBlockscoutAsync(transactionUrl, "ETH 外部交易", new Dictionary<string, string>(), transaction =>
            {
                string status = TokenText(transaction["status"]).ToLowerInvariant();
                string result = TokenText(transaction["result"]).ToLowerInvariant();
                // Drops failed transactions before they are counted: a non-empty status other than
                // ok or success, or a non-empty result other than success, ends the item. E.g.
                // status ok with an empty result is kept; status error is dropped.
                if ((status.Length > 0 && status != "ok" && status != "success") || (result.Length != 0 && result != "success")) return;

                // 把外部交易 value 计入该地址的转入/转出。
                decimal value = Units(ReadDecimalOrZero(transaction["value"]), 18);
                string fromAddress = AddressHash(transaction["from"]);
                string toAddress = AddressHash(transaction["to"]);
                decimal addressReceive = 0m;
                decimal addressSpend = 0m;
                // A send to itself matches both checks and counts the value as both received and
                // spent. AddressHash lower-cases both addresses and the comparison ignores case.
                if (string.Equals(toAddress, address.Normalized, StringComparison.OrdinalIgnoreCase))
                {
                    receive += value;
                    addressReceive = value;
                }
                if (string.Equals(fromAddress, address.Normalized, StringComparison.OrdinalIgnoreCase))
                {
                    spend += value;
                    addressSpend = value;
                }
                string transactionId = TokenText(transaction["hash"]);
                // Every kept transaction, even a zero-value one, adds its hash, so
                // TransactionCount can exceed the number of rows; the set also removes repeats
                // across pages.
                if (transactionId.Length != 0) transactionIds.Add(transactionId);
                DateTime? timestamp = ReadIsoDate(transaction["timestamp"]);
                if (options.FastScan) return;
                firstActivity = Earlier(firstActivity, timestamp);
                if (addressReceive > 0m || addressSpend > 0m)
                    details.Add(new WalletTransactionDetail
                    {
                        Address = address.Normalized,
                        AssetType = "ETH",
                        Network = "Ethereum",
                        Symbol = "ETH",
                        TransactionId = transactionId,
                        BlockNumber = ReadNullableLong(transaction["block_number"]),
                        TimestampUtc = timestamp,
                        Direction = GetDirection(addressReceive, addressSpend),
                        Receive = addressReceive,
                        Spend = addressSpend,
                        FromAddress = fromAddress,
                        ToAddress = toAddress,
                        Status = status.Length == 0 ? "已确认" : status,
                        Fee = Units(ReadDecimalOrZero(transaction.SelectToken("fee.value")), 18),
                        SourceUrl = Blockscout + "/transactions/" + Uri.EscapeDataString(transactionId),
                        Note = "仅直接外部交易 value，不含内部交易与代币事件。"
                    });
            }, cancellationToken).ConfigureAwait(false);

            string note = "ETH 仅统计直接外部交易的 value，不含 Gas、内部交易和合约事件。";
            note = JoinNotes(note, balance.Item2);
            if (!complete) note = JoinNotes(note, "历史达到分页上限，累计金额、首次活动时间和交易明细均为部分数据。");
            var result = new WalletAssetResult
            {
                AssetType = "ETH",
                Network = "Ethereum",
                Symbol = "ETH",
                Balance = balance.Item1,
                Receive = receive,
                Spend = spend,
                TransactionCount = transactionIds.Count,
                FirstActivityUtc = firstActivity,
                Sources = new List<string> { root, transactionUrl },
                Note = note,
                Complete = complete
            };
            result.Transactions.AddRange(details);
            return result;
        }

        /// <summary>
        /// Returns the balance together with a note for the result. A non-empty v2 coin_balance
        /// must parse, otherwise ReadDecimal throws out of the whole ETH task. Only when it is
        /// missing, null or empty is the v1 account balance call tried, and v1 must report status
        /// "1".
        /// </summary>
        private async Task<Tuple<decimal, string>> GetEthereumBalanceAsync(
            WalletAddress address,
            JObject overview,
            CancellationToken cancellationToken)
        {
            JToken raw = overview["coin_balance"];
            if (raw != null && raw.Type != JTokenType.Null && TokenText(raw).Length != 0)
                return Tuple.Create(Units(ReadDecimal(raw, "coin_balance"), 18), string.Empty);

            try
            {
                var query = new Dictionary<string, string>
                {
                    { "module", "account" },
                    { "action", "balance" },
                    { "address", address.Normalized }
                };
                JObject fallback = RequireObject(
                    await GetJsonAsync(BlockscoutV1, query, cancellationToken).ConfigureAwait(false),
                    "Blockscout v1 余额");
                if (TokenText(fallback["status"]) == "1" && TokenText(fallback["result"]).Length != 0)
                    return Tuple.Create(Units(ReadDecimal(fallback["result"], "Blockscout v1 balance"), 18),
                        "Blockscout v2 未返回余额，已使用 v1 余额回退。");
            }
            catch (WalletQueryException)
            {
                // v1 是可选冗余；任何回退失败都只把这个原生余额记为 0，不影响交易历史统计。
            }
            // Reached when v1 reports another status, an empty result or any request failure; the
            // balance becomes 0 and the note says so.
            return Tuple.Create(0m, "Blockscout 未返回原生余额，按 0 ETH 处理。");
        }

        /// <summary>
        /// Reads the token balance list and picks the entry whose token is the USDT contract. In a
        /// full scan it also pages the token-transfers endpoint filtered to that contract. Detected
        /// is true if either the balance entry or any transfer was seen.
        /// </summary>
        private async Task<WalletAssetResult> QueryUsdtErc20Async(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            string root = Blockscout + "/addresses/" + Uri.EscapeDataString(address.Normalized);
            string balanceUrl = root + "/token-balances";
            JArray balances = RequireArray(await GetJsonAsync(balanceUrl, null, cancellationToken).ConfigureAwait(false), "Blockscout token-balances");
            decimal balance = 0m;
            bool found = false;
            foreach (JObject row in balances.OfType<JObject>())
            {
                JObject token = row["token"] as JObject;
                if (token == null || !string.Equals(TokenText(token["address_hash"]), EthereumUsdt, StringComparison.OrdinalIgnoreCase)) continue;
                // The raw integer amount is scaled by the token's decimals, or 6 when they are
                // absent; e.g. value 1500000 with 6 decimals gives 1.5.
                balance = Units(ReadDecimalOrZero(row["value"]), ReadIntOrDefault(token["decimals"], 6));
                found = true;
                break;
            }

            if (options.FastScan)
                return new WalletAssetResult
                {
                    AssetType = "USDT-ERC20",
                    Network = "Ethereum",
                    Symbol = "USDT",
                    Balance = balance,
                    HasTransferTotals = false,
                    Sources = new List<string> { balanceUrl },
                    Note = "快速扫描仅查询 USDT 余额页；未请求 ERC-20 转账分页，总转入、总转出、交易数和首次活动时间留空。",
                    Detected = found
                };

            decimal receive = 0m;
            decimal spend = 0m;
            var transactionIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var details = new List<WalletTransactionDetail>();
            DateTime? firstActivity = null;
            string transferUrl = root + "/token-transfers";
            bool complete = await PageBlockscoutAsync(transferUrl, "USDT-ERC20 转账", new Dictionary<string, string>
            {
                { "token", EthereumUsdt },
                { "type", "ERC-20" }
            }, transfer =>
            {
                JObject token = transfer["token"] as JObject ?? new JObject();
                JObject total = transfer["total"] as JObject ?? new JObject();
                // Decimals come from total first, then from token, then 6, so a transfer whose
                // total omits them still uses the token's own value.
                int decimals = ReadIntOrDefault(total["decimals"], ReadIntOrDefault(token["decimals"], 6));
                decimal value = Units(ReadDecimalOrZero(total["value"]), decimals);
                string from = AddressHash(transfer["from"]);
                string to = AddressHash(transfer["to"]);
                decimal addressReceive = 0m;
                decimal addressSpend = 0m;
                if (string.Equals(to, address.Normalized, StringComparison.OrdinalIgnoreCase))
                {
                    receive += value;
                    addressReceive = value;
                }
                if (string.Equals(from, address.Normalized, StringComparison.OrdinalIgnoreCase))
                {
                    spend += value;
                    addressSpend = value;
                }
                string transactionId = TokenText(transfer["transaction_hash"]);
                if (transactionId.Length != 0) transactionIds.Add(transactionId);
                DateTime? timestamp = ReadIsoDate(transfer["timestamp"]);
                if (options.FastScan) return;
                firstActivity = Earlier(firstActivity, timestamp);
                if (addressReceive > 0m || addressSpend > 0m)
                    details.Add(new WalletTransactionDetail
                    {
                        Address = address.Normalized,
                        AssetType = "USDT-ERC20",
                        Network = "Ethereum",
                        Symbol = "USDT",
                        TransactionId = transactionId,
                        BlockNumber = ReadNullableLong(transfer["block_number"]),
                        TimestampUtc = timestamp,
                        Direction = GetDirection(addressReceive, addressSpend),
                        Receive = addressReceive,
                        Spend = addressSpend,
                        FromAddress = from,
                        ToAddress = to,
                        Status = "已确认",
                        SourceUrl = Blockscout + "/transactions/" + Uri.EscapeDataString(transactionId),
                        Note = "Ethereum 主网 USDT ERC-20 Transfer 事件。"
                    });
            }, cancellationToken).ConfigureAwait(false);

            string note = "仅统计 Ethereum 主网 USDT 合约 0xdAC17…31ec7 的 ERC-20 Transfer 事件。";
            if (!complete) note = JoinNotes(note, "历史达到分页上限，累计金额、首次活动时间和交易明细均为部分数据。");
            var result = new WalletAssetResult
            {
                AssetType = "USDT-ERC20",
                Network = "Ethereum",
                Symbol = "USDT",
                Balance = balance,
                Receive = receive,
                Spend = spend,
                TransactionCount = transactionIds.Count,
                FirstActivityUtc = firstActivity,
                Sources = new List<string> { balanceUrl, transferUrl },
                Note = note,
                Complete = complete,
                Detected = found || transactionIds.Count != 0
            };
            result.Transactions.AddRange(details);
            return result;
        }
        /// <summary>
        /// Returns the account URL and account object, from tronAccountCache after the first call
        /// for an address. A response with no data rows caches an empty object, so balances read as
        /// 0 instead of failing; a failed request caches nothing.
        /// </summary>
        private async Task<Tuple<string, JObject>> GetTronAccountAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            Tuple<string, JObject> cached;
            if (tronAccountCache.TryGetValue(address.Normalized, out cached)) return cached;

            string url = TronGrid + "/accounts/" + Uri.EscapeDataString(address.Normalized);
            JObject body = RequireObject(await GetJsonAsync(url, null, cancellationToken).ConfigureAwait(false), "TronGrid 账户信息");
            JArray rows = body["data"] as JArray;
            JObject account = rows?.OfType<JObject>().FirstOrDefault();
            cached = Tuple.Create(url, account ?? new JObject());
            tronAccountCache[address.Normalized] = cached;
            return cached;
        }

        /// <summary>
        /// Balance is the account balance scaled by 10^6. A full scan walks confirmed transactions
        /// 200 per page and sums TransferContract amounts only. Hex owner and recipient addresses
        /// are converted to base58 so they can be compared with the normalized address.
        /// </summary>
        private async Task<WalletAssetResult> QueryTronAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            Tuple<string, JObject> accountInfo = await GetTronAccountAsync(address, cancellationToken).ConfigureAwait(false);
            JObject account = accountInfo.Item2;
            decimal balance = Units(ReadDecimalOrZero(account["balance"]), 6);
            if (options.FastScan)
                return new WalletAssetResult
                {
                    AssetType = "TRON",
                    Network = "TRON",
                    Symbol = "TRX",
                    Balance = balance,
                    HasTransferTotals = false,
                    Sources = new List<string> { accountInfo.Item1 },
                    Note = "快速扫描仅查询 TronGrid 账户余额页；未请求交易分页，总转入、总转出、交易数和首次活动时间留空。"
                };

            decimal receive = 0m;
            decimal spend = 0m;
            var transactionIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var details = new List<WalletTransactionDetail>();
            // The account create_time seeds first activity; transaction timestamps can only move
            // it earlier.
            DateTime? firstActivity = options.FastScan ? null : ReadUnixMilliseconds(account["create_time"]);
            string transactionUrl = accountInfo.Item1 + "/transactions";
            bool complete = await PageTronGridAsync(transactionUrl, "TRX TransferContract", new Dictionary<string, string>
            {
                { "limit", "200" },
                { "only_confirmed", "true" }
            }, transaction =>
            {
                string contractResult = TokenText(transaction.SelectToken("ret[0].contractRet"));
                // A transaction whose first contract result is not SUCCESS is skipped as a whole;
                // a missing result is treated as success.
                if (contractResult.Length > 0 && !string.Equals(contractResult, "SUCCESS", StringComparison.OrdinalIgnoreCase)) return;

                JArray contracts = transaction.SelectToken("raw_data.contract") as JArray;
                // queried records whether any TransferContract touched the address. Transactions
                // with only other contract types, or between other parties, neither count nor move
                // first activity.
                bool queried = false;
                if (contracts == null) return;
                foreach (JObject contract in contracts.OfType<JObject>())
                {
                    if (!string.Equals(TokenText(contract["type"]), "TransferContract", StringComparison.Ordinal)) continue;
                    JObject parameterValue = contract.SelectToken("parameter.value") as JObject;
                    if (parameterValue == null) continue;

                    decimal amount = Units(ReadDecimalOrZero(parameterValue["amount"]), 6);
                    // ToTronBase58 returns an empty string for bad input, which never equals the
                    // address, so such a contract adds nothing.
                    string from = ToTronBase58(TokenText(parameterValue["owner_address"]));
                    string to = ToTronBase58(TokenText(parameterValue["to_address"]));
                    decimal addressReceive = 0m;
                    decimal addressSpend = 0m;
                    if (string.Equals(to, address.Normalized, StringComparison.Ordinal)) { receive += amount; addressReceive = amount; queried = true; }
                    if (string.Equals(from, address.Normalized, StringComparison.Ordinal)) { spend += amount; addressSpend = amount; queried = true; }
                    if (!options.FastScan && (addressReceive > 0m || addressSpend > 0m))
                    {
                        string transactionId = TokenText(transaction["txID"]);
                        // One row per matching contract: a transaction with several
                        // TransferContracts can yield several rows that share a txID, yet it is
                        // counted only once below.
                        details.Add(new WalletTransactionDetail
                        {
                            Address = address.Normalized,
                            AssetType = "TRON",
                            Network = "TRON",
                            Symbol = "TRX",
                            TransactionId = transactionId,
                            BlockNumber = ReadNullableLong(transaction["blockNumber"]),
                            TimestampUtc = ReadUnixMilliseconds(transaction["block_timestamp"]),
                            Direction = GetDirection(addressReceive, addressSpend),
                            Receive = addressReceive,
                            Spend = addressSpend,
                            FromAddress = from,
                            ToAddress = to,
                            Status = contractResult.Length == 0 ? "已确认" : contractResult,
                            SourceUrl = transactionUrl,
                            Note = "TRON TransferContract；手续费/资源消耗未折算。"
                        });
                    }
                }
                if (!queried) return;
                string identifier = TokenText(transaction["txID"]);
                if (identifier.Length != 0) transactionIds.Add(identifier);
                if (!options.FastScan) firstActivity = Earlier(firstActivity, ReadUnixMilliseconds(transaction["block_timestamp"]));
            }, cancellationToken).ConfigureAwait(false);

            string note = "TRX 仅统计已确认 TransferContract，不含 TRC10/TRC20、冻结和资源操作；首次活动优先使用账户 create_time。";
            if (!complete) note = JoinNotes(note, "历史达到分页上限，累计金额和交易明细均为部分数据。");
            var result = new WalletAssetResult
            {
                AssetType = "TRON",
                Network = "TRON",
                Symbol = "TRX",
                Balance = balance,
                Receive = receive,
                Spend = spend,
                TransactionCount = transactionIds.Count,
                FirstActivityUtc = firstActivity,
                Sources = new List<string> { accountInfo.Item1, transactionUrl },
                Note = note,
                Complete = complete
            };
            result.Transactions.AddRange(details);
            return result;
        }

        /// <summary>
        /// Takes the USDT balance from the cached account page's trc20 list, where each entry is an
        /// object keyed by contract. A full scan pages confirmed TRC-20 transfers filtered to the
        /// USDT contract and sums those touching the address. Addresses arrive here as text and are
        /// compared ordinally without conversion.
        /// </summary>
        private async Task<WalletAssetResult> QueryUsdtTrc20Async(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            Tuple<string, JObject> accountInfo = await GetTronAccountAsync(address, cancellationToken).ConfigureAwait(false);
            JObject account = accountInfo.Item2;
            decimal balance = 0m;
            bool found = false;
            JArray trc20 = account["trc20"] as JArray;
            if (trc20 != null)
                foreach (JObject item in trc20.OfType<JObject>())
                {
                    JToken value = item[TronUsdt];
                    if (value == null) continue;
                    balance = Units(ReadDecimalOrZero(value), 6);
                    found = true;
                    break;
                }

            if (options.FastScan)
                return new WalletAssetResult
                {
                    AssetType = "USDT-TRC20",
                    Network = "TRON",
                    Symbol = "USDT",
                    Balance = balance,
                    HasTransferTotals = false,
                    Sources = new List<string> { accountInfo.Item1 },
                    Note = "快速扫描复用 TronGrid 账户余额页；未请求 TRC-20 转账分页，总转入、总转出、交易数和首次活动时间留空。",
                    Detected = found
                };

            decimal receive = 0m;
            decimal spend = 0m;
            var transactionIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var details = new List<WalletTransactionDetail>();
            DateTime? firstActivity = null;
            string transferUrl = accountInfo.Item1 + "/transactions/trc20";
            bool complete = await PageTronGridAsync(transferUrl, "USDT-TRC20 转账", new Dictionary<string, string>
            {
                { "limit", "200" },
                { "only_confirmed", "true" },
                { "contract_address", TronUsdt }
            }, transfer =>
            {
                JObject tokenInfo = transfer["token_info"] as JObject ?? new JObject();
                // Rows for any other token are ignored, even though the request already filters by
                // contract.
                if (!string.Equals(TokenText(tokenInfo["address"]), TronUsdt, StringComparison.Ordinal)) return;
                decimal value = Units(ReadDecimalOrZero(transfer["value"]), ReadIntOrDefault(tokenInfo["decimals"], 6));
                string from = TokenText(transfer["from"]);
                string to = TokenText(transfer["to"]);
                decimal addressReceive = 0m;
                decimal addressSpend = 0m;
                if (string.Equals(to, address.Normalized, StringComparison.Ordinal))
                {
                    receive += value;
                    addressReceive = value;
                }
                if (string.Equals(from, address.Normalized, StringComparison.Ordinal))
                {
                    spend += value;
                    addressSpend = value;
                }
                string transactionId = TokenText(transfer["transaction_id"]);
                if (transactionId.Length != 0) transactionIds.Add(transactionId);
                DateTime? timestamp = ReadUnixMilliseconds(transfer["block_timestamp"]);
                if (options.FastScan) return;
                firstActivity = Earlier(firstActivity, timestamp);
                if (addressReceive > 0m || addressSpend > 0m)
                    details.Add(new WalletTransactionDetail
                    {
                        Address = address.Normalized,
                        AssetType = "USDT-TRC20",
                        Network = "TRON",
                        Symbol = "USDT",
                        TransactionId = transactionId,
                        BlockNumber = ReadNullableLong(transfer["block_number"]),
                        TimestampUtc = timestamp,
                        Direction = GetDirection(addressReceive, addressSpend),
                        Receive = addressReceive,
                        Spend = addressSpend,
                        FromAddress = from,
                        ToAddress = to,
                        Status = "已确认",
                        SourceUrl = transferUrl,
                        Note = "TRON 主网 USDT TRC-20 转账。"
                    });
            }, cancellationToken).ConfigureAwait(false);

            string note = "仅统计 TRON 主网 USDT 合约 TR7NHqjeKQxGTCi8q8ZY4pL8otSzgjLj6t 的已确认 TRC-20 转账。";
            if (!complete) note = JoinNotes(note, "历史达到分页上限，累计金额、首次活动时间和交易明细均为部分数据。");
            var result = new WalletAssetResult
            {
                AssetType = "USDT-TRC20",
                Network = "TRON",
                Symbol = "USDT",
                Balance = balance,
                Receive = receive,
                Spend = spend,
                TransactionCount = transactionIds.Count,
                FirstActivityUtc = firstActivity,
                Sources = new List<string> { accountInfo.Item1, transferUrl },
                Note = note,
                Complete = complete,
                Detected = found || transactionIds.Count != 0
            };
            result.Transactions.AddRange(details);
            return result;
        }

        /// <summary>
        /// Prefers Tokenview totals when Tokenview is configured, and falls back to the free
        /// explorers if it throws a WalletQueryException. In a full scan on Ethereum or TRON the
        /// free explorer still runs to add rows and sources. Its failure only marks the result
        /// incomplete and never replaces Tokenview's totals. Bitcoin has no free USDT path, so
        /// without a working Tokenview it throws.
        /// </summary>
        private async Task<WalletAssetResult> QueryUsdtAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            string tokenviewFailure = string.Empty;
            if (CanUseTokenview)
            {
                try
                {
                    WalletAssetResult paidResult = await QueryTokenviewAsync(address, cancellationToken).ConfigureAwait(false);
                    if (!options.FastScan && address.Chain != WalletChain.Bitcoin)
                    {
                        // 全面扫描时再用 Blockscout/TronGrid 补齐逐笔记录。
                        try
                        {
                            WalletAssetResult detailResult = address.Chain == WalletChain.Ethereum
                                ? await QueryUsdtErc20Async(address, cancellationToken).ConfigureAwait(false)
                                : await QueryUsdtTrc20Async(address, cancellationToken).ConfigureAwait(false);
                            paidResult.Transactions.AddRange(detailResult.Transactions);
                            // Sources are merged without duplicates. Balance, Receive, Spend and
                            // TransactionCount stay as Tokenview reported them.
                            paidResult.Sources.AddRange(detailResult.Sources.Where(source => !paidResult.Sources.Contains(source)));
                            if (paidResult.FirstActivityUtc == null) paidResult.FirstActivityUtc = detailResult.FirstActivityUtc;
                            paidResult.Complete = paidResult.Complete && detailResult.Complete;
                            paidResult.Note = JoinNotes(paidResult.Note, "全面扫描的逐笔明细由免费链上接口补充；汇总金额仍以 Tokenview 为准。");
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (WalletQueryException ex)
                        {
                            paidResult.Complete = false;
                            paidResult.Note = JoinNotes(paidResult.Note, "免费链上接口补充逐笔明细失败：" + ex.Message);
                        }
                    }
                    return paidResult;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (WalletQueryException ex)
                {
                    // The failure text is kept and attached to the free result's note below.
                    tokenviewFailure = "Tokenview 未返回结果，已改用免费接口（" + ex.Message + "）。";
                }
            }

            WalletAssetResult result;
            if (address.Chain == WalletChain.Ethereum) result = await QueryUsdtErc20Async(address, cancellationToken).ConfigureAwait(false);
            else if (address.Chain == WalletChain.Tron) result = await QueryUsdtTrc20Async(address, cancellationToken).ConfigureAwait(false);
            else if (address.Chain == WalletChain.Bitcoin)
                throw new WalletQueryException(CanUseTokenview
                    ? "Tokenview 查询失败，免费 BTC 接口不支持 USDT-OMNI。"
                    : "USDT-OMNI 需要选择付费 API 并配置 Tokenview Key；免费 BTC 接口仅支持 BTC 原币统计。");
            else throw new WalletQueryException("该地址格式不能查询 USDT。");

            if (tokenviewFailure.Length != 0) result.Note = JoinNotes(result.Note, tokenviewFailure);
            return result;
        }

        /// <summary>
        /// Calls the Tokenview address detail with the trimmed API key; the body must carry code 1
        /// and a data object, otherwise code and msg become the error. Balance, receive and spend
        /// must be numeric or the call throws, which lets QueryUsdtAsync fall back. Spend is made
        /// positive with Math.Abs.
        /// </summary>
        private async Task<WalletAssetResult> QueryTokenviewAsync(
            WalletAddress address,
            CancellationToken cancellationToken)
        {
            // Tokenview USDT 单地址概览接口：apikey 为必填参数，返回 code/msg/data。
            string url = Tokenview + "/" + Uri.EscapeDataString(address.Normalized);
            var query = new Dictionary<string, string> { { "apikey", options.TokenviewApiKey.Trim() } };
            JObject body = RequireObject(
                await GetJsonAsync(url, query, cancellationToken).ConfigureAwait(false),
                "Tokenview USDT 地址详情");
            if (ReadIntOrDefault(body["code"], -1) != 1 || !(body["data"] is JObject))
                throw new WalletQueryException("Tokenview code=" + TokenText(body["code"]) + "：" + TokenText(body["msg"]));

            JObject data = (JObject)body["data"];
            // The network code picks the asset type and network name. An unrecognised code is
            // shown as it is with type USDT, and an empty one as 未知.
            string networkCode = TokenText(data["network"]).ToUpperInvariant();
            string network;
            string type;
            switch (networkCode)
            {
                case "ETH": network = "Ethereum"; type = "USDT-ERC20"; break;
                case "TRON": network = "TRON"; type = "USDT-TRC20"; break;
                case "BTC": network = "Bitcoin"; type = "USDT-OMNI"; break;
                default: network = networkCode.Length == 0 ? "未知" : networkCode; type = "USDT"; break;
            }

            // The first of the four date keys that is present goes to ReadFlexibleDate, which
            // accepts Unix seconds, Unix milliseconds or ISO text.
            DateTime? firstActivity = options.FastScan
                ? null
                : ReadFlexibleDate(data["firstTime"] ?? data["first_time"] ?? data["createTime"] ?? data["create_time"]);
            string note = "USDT 聚合由 Tokenview addressdetail 返回；总转出已取绝对值。";
            if (options.FastScan) note = JoinNotes(note, "快速扫描不回填首次链上活动时间，也不保存逐笔明细。");
            else if (address.Chain == WalletChain.Bitcoin) note = JoinNotes(note, "Tokenview addressdetail 不返回 USDT-OMNI 逐笔记录，明细分表中不包含该资产交易。");
            return new WalletAssetResult
            {
                AssetType = type,
                Network = network,
                Symbol = "USDT",
                Balance = ReadDecimal(data["balance"], "Tokenview balance"),
                Receive = ReadDecimal(data["receive"], "Tokenview receive"),
                Spend = Math.Abs(ReadDecimal(data["spend"], "Tokenview spend")),
                TransactionCount = ReadNullableInt(data["txCount"]),
                FirstActivityUtc = firstActivity,
                Sources = new List<string> { url },
                Note = note
            };
        }

        /// <summary>
        /// Returns the USDT rate for a symbol: fixed 1 for USDT, otherwise the KuCoin level-1 price
        /// for the pair. On any KuCoin WalletQueryException it uses the CoinGecko USD price, taken
        /// as equal to USDT. Unsupported symbols throw before any request and are not cached, and a
        /// CoinGecko failure propagates to QueryAsync.
        /// </summary>
        private async Task<WalletQuote> GetQuoteAsync(string symbol, CancellationToken cancellationToken)
        {
            WalletQuote cached;
            if (quoteCache.TryGetValue(symbol, out cached)) return cached;
            if (string.Equals(symbol, "USDT", StringComparison.OrdinalIgnoreCase))
            {
                cached = new WalletQuote { Rate = 1m, Source = "固定：1 USDT = 1 USDT", CapturedUtc = DateTime.UtcNow };
                quoteCache[symbol] = cached;
                return cached;
            }

            string pair;
            string coinGeckoId;
            switch (symbol.ToUpperInvariant())
            {
                case "BTC": pair = "BTC-USDT"; coinGeckoId = "bitcoin"; break;
                case "ETH": pair = "ETH-USDT"; coinGeckoId = "ethereum"; break;
                case "TRX": pair = "TRX-USDT"; coinGeckoId = "tron"; break;
                default: throw new WalletQueryException("不支持获取 " + symbol + "/USDT 汇率。");
            }

            try
            {
                var query = new Dictionary<string, string> { { "symbol", pair } };
                JObject body = RequireObject(await GetJsonAsync(KuCoin, query, cancellationToken).ConfigureAwait(false), "KuCoin 报价");
                // Any code other than 200000 counts as failure. A missing or non-numeric price
                // throws as well, so both reach the CoinGecko fallback below.
                if (TokenText(body["code"]) != "200000") throw new WalletQueryException("KuCoin 返回 code=" + TokenText(body["code"]));
                cached = new WalletQuote
                {
                    Rate = ReadDecimal(body.SelectToken("data.price"), symbol + "/USDT"),
                    Source = "KuCoin 现货 " + pair,
                    CapturedUtc = DateTime.UtcNow
                };
                quoteCache[symbol] = cached;
                return cached;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (WalletQueryException)
            {
                // KuCoin 失败时改用 CoinGecko USD 报价。
            }

            var fallbackQuery = new Dictionary<string, string> { { "ids", coinGeckoId }, { "vs_currencies", "usd" } };
            JObject coinGecko = RequireObject(await GetJsonAsync(CoinGecko, fallbackQuery, cancellationToken).ConfigureAwait(false), "CoinGecko 报价");
            cached = new WalletQuote
            {
                Rate = ReadDecimal(coinGecko.SelectToken(coinGeckoId + ".usd"), symbol + "/USD"),
                Source = "CoinGecko " + symbol + "/USD（按 1 USDT≈1 USD）",
                CapturedUtc = DateTime.UtcNow,
                Note = "备用报价按 1 USDT≈1 USD 换算。"
            };
            quoteCache[symbol] = cached;
            return cached;
        }

        /// <summary>
        /// Fetches pages until next_page_params is absent or empty, passing each item to handleItem
        /// before deciding whether to continue. Returns true when the list ended and false when
        /// MaxHistoryPages stopped it; 0 means no limit. E.g. with a limit of 3 it returns false
        /// after page 3 if more remain, but true if page 3 was the last.
        /// </summary>
        private async Task<bool> PageBlockscoutAsync(
            string url,
            string operation,
            IDictionary<string, string> initialQuery,
            Action<JObject> handleItem,
            CancellationToken cancellationToken)
        {
            // A copy, so the caller's initial filters stay untouched while cursor parameters are
            // merged in.
            var query = new Dictionary<string, string>(initialQuery);
            var cursors = new HashSet<string>(StringComparer.Ordinal);
            int page = 0;
            int processedItems = 0;
            while (true)
            {
                JObject body = RequireObject(await GetJsonAsync(url, query, cancellationToken).ConfigureAwait(false), "Blockscout 分页数据");
                JArray items = body["items"] as JArray;
                if (items == null) throw new WalletQueryException("Blockscout 未返回 items 数组。");
                page++;
                processedItems += items.Count;
                foreach (JObject item in items.OfType<JObject>()) handleItem(item);

                JObject next = body["next_page_params"] as JObject;
                bool completed = next == null || !next.Properties().Any();
                bool reachedLimit = !completed && options.MaxHistoryPages > 0 && page >= options.MaxHistoryPages;
                int? totalPages = ReadNullableInt(body["total_pages"] ?? body.SelectToken("pagination.total_pages"));
                if (completed) totalPages = page;
                ReportPage("Blockscout", operation, page, totalPages, items.Count,
                    processedItems, completed, reachedLimit);
                if (completed) return true;
                if (reachedLimit) return false;

                // The cursor is the parameters sorted by name and joined, e.g. block_number 10 and
                // index 2 become block_number=10&index=2. The same cursor returned twice is
                // therefore caught whatever the property order.
                string cursor = string.Join("&", next.Properties()
                    .OrderBy(property => property.Name, StringComparer.Ordinal)
                    .Select(property => property.Name + "=" + TokenText(property.Value)));
                if (cursor.Length == 0 || !cursors.Add(cursor)) throw new WalletQueryException("Blockscout 分页游标为空或重复。");
                // Each cursor value overwrites the query parameter of the same name. Null values
                // are skipped, which leaves any earlier value for that name in place.
                foreach (JProperty property in next.Properties())
                    if (property.Value.Type != JTokenType.Null) query[property.Name] = TokenText(property.Value);
            }
        }

        /// <summary>
        /// Follows meta.fingerprint from page to page and stops when a page is empty or has no
        /// fingerprint. It returns true or false and applies the page limit the same way as
        /// PageBlockscoutAsync. A fingerprint seen before aborts with an error.
        /// </summary>
        private async Task<bool> PageTronGridAsync(
            string url,
            string operation,
            IDictionary<string, string> initialQuery,
            Action<JObject> handleItem,
            CancellationToken cancellationToken)
        {
            var query = new Dictionary<string, string>(initialQuery);
            var cursors = new HashSet<string>(StringComparer.Ordinal);
            int page = 0;
            int processedItems = 0;
            while (true)
            {
                JObject body = RequireObject(await GetJsonAsync(url, query, cancellationToken).ConfigureAwait(false), "TronGrid 分页数据");
                JArray items = body["data"] as JArray;
                if (items == null) throw new WalletQueryException("TronGrid 未返回 data 数组。");
                page++;
                processedItems += items.Count;
                foreach (JObject item in items.OfType<JObject>()) handleItem(item);
                string fingerprint = TokenText(body.SelectToken("meta.fingerprint"));
                bool completed = items.Count == 0 || fingerprint.Length == 0;
                bool reachedLimit = !completed && options.MaxHistoryPages > 0 && page >= options.MaxHistoryPages;
                int? totalPages = ReadNullableInt(body.SelectToken("meta.total_pages") ?? body.SelectToken("meta.totalPages"));
                if (completed) totalPages = page;
                ReportPage("TronGrid", operation, page, totalPages,
                    items.Count, processedItems, completed, reachedLimit);
                if (completed) return true;
                if (reachedLimit) return false;
                if (!cursors.Add(fingerprint)) throw new WalletQueryException("TronGrid 分页指纹重复。");
                query["fingerprint"] = fingerprint;
            }
        }

        /// <summary>
        /// Makes up to Retries + 1 attempts, each preceded by the provider throttle. HTTP 429 and
        /// 5xx responses, client timeouts and HttpRequestException are retried with backoff. Any
        /// other status fails at once, reporting the status and at most 220 characters of the body.
        /// When attempts run out, the last error's message is thrown as a WalletQueryException.
        /// </summary>
        private async Task<JToken> GetJsonAsync(
            string url,
            IDictionary<string, string> query,
            CancellationToken cancellationToken)
        {
            string requestUrl = BuildUrl(url, query);
            // Only TronGrid gets its own throttle key. Blockstream, Blockscout, KuCoin, CoinGecko
            // and Tokenview all share "Default" and are spaced as one stream.
            string provider = requestUrl.StartsWith(TronGrid, StringComparison.OrdinalIgnoreCase) ? "TronGrid" : "Default";
            int interval = provider == "TronGrid" ? options.TronGridIntervalMilliseconds : options.RequestIntervalMilliseconds;
            Exception lastException = null;
            for (int attempt = 0; attempt <= options.Retries; attempt++)
            {
                cancellationToken.ThrowIfCancellationRequested();
                await WaitForProviderAsync(provider, interval, cancellationToken).ConfigureAwait(false);
                try
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Get, requestUrl))
                    {
                        if (provider == "TronGrid" && !string.IsNullOrWhiteSpace(options.TronGridApiKey))
                            request.Headers.TryAddWithoutValidation("TRON-PRO-API-KEY", options.TronGridApiKey.Trim());
                        using (HttpResponseMessage response = await httpClient
                            .SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken)
                            .ConfigureAwait(false))
                        {
                            // Recorded as soon as a response arrives, whatever its status, so the
                            // next request to this provider is spaced from this moment.
                            lastRequestUtc[provider] = DateTime.UtcNow;
                            string content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                            if (response.IsSuccessStatusCode)
                            {
                                // Invalid JSON in a success response is not retried. It fails
                                // straight away, because the WalletQueryException thrown here is
                                // not caught by the retry handlers.
                                // Date strings stay strings, so TokenText and ReadIsoDate read them as sent.
                                try { return JToken.ReadFrom(new JsonTextReader(new System.IO.StringReader(content)) { DateParseHandling = DateParseHandling.None }); }
                                catch (JsonException ex) { throw new WalletQueryException("接口返回的不是有效 JSON。", ex); }
                            }

                            lastException = new WalletQueryException("HTTP " + (int)response.StatusCode + "：" + Compact(content, 220));
                            bool retry = response.StatusCode == (HttpStatusCode)429 || (int)response.StatusCode >= 500;
                            // With Retries 2, a 503 on attempts 0 and 1 waits and retries, while a
                            // 503 on attempt 2 breaks out to the final throw.
                            if (!retry || attempt >= options.Retries) break;
                            TimeSpan requestedDelay = GetRetryAfter(response, content);
                            ReportDetail(string.Format(CultureInfo.CurrentCulture, "接口暂时不可用：{0} HTTP {1}，准备重试。", provider, (int)response.StatusCode));
                            await DelayBeforeRetryAsync(provider, attempt, requestedDelay, cancellationToken).ConfigureAwait(false);
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // HttpClient.Timeout surfaces as OperationCanceledException. Only when the
                    // caller's token is set is it real cancellation, which is rethrown; otherwise
                    // it counts as a timeout and is retried.
                    if (cancellationToken.IsCancellationRequested) throw;
                    lastException = new WalletQueryException("请求超时。");
                    if (attempt >= options.Retries) break;
                    ReportDetail("接口请求超时：" + provider + "，准备重试。");
                    await DelayBeforeRetryAsync(provider, attempt, TimeSpan.Zero, cancellationToken).ConfigureAwait(false);
                }
                catch (HttpRequestException ex)
                {
                    lastException = ex;
                    if (attempt >= options.Retries) break;
                    ReportDetail("接口网络异常：" + provider + "，" + ex.Message + "，准备重试。");
                    await DelayBeforeRetryAsync(provider, attempt, TimeSpan.Zero, cancellationToken).ConfigureAwait(false);
                }
            }
            throw new WalletQueryException(lastException == null ? "接口请求失败：" + requestUrl : lastException.Message, lastException);
        }

        /// <summary>
        /// Waits until both the provider's interval since its last response and any retry cooldown
        /// have passed. E.g. an interval of 1100 ms with the last response 400 ms ago gives a 700
        /// ms wait, unless a cooldown ends later. A provider not yet seen waits nothing.
        /// </summary>
        private async Task WaitForProviderAsync(
            string provider,
            int intervalMilliseconds,
            CancellationToken cancellationToken)
        {
            DateTime now = DateTime.UtcNow;
            DateTime next = now;
            DateTime last;
            if (lastRequestUtc.TryGetValue(provider, out last)) next = last.AddMilliseconds(intervalMilliseconds);
            DateTime cooldown;
            if (cooldownUntilUtc.TryGetValue(provider, out cooldown) && cooldown > next) next = cooldown;
            if (next > now) await Task.Delay(next - now, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Backoff starts at 1.5 s, doubles with each attempt and is capped at
        /// RetryMaxDelaySeconds; a server-requested delay plus 0.25 s wins when it is longer. E.g.
        /// attempt 1 gives 3 s, and with Retry-After 10 s it becomes 10.25 s. The end time is
        /// stored as the provider's cooldown before sleeping.
        /// </summary>
        private async Task DelayBeforeRetryAsync(
            string provider,
            int attempt,
            TimeSpan requestedDelay,
            CancellationToken cancellationToken)
        {
            double exponentialSeconds = Math.Min(options.RetryMaxDelaySeconds, 1.5 * Math.Pow(2, attempt));
            TimeSpan delay = TimeSpan.FromSeconds(Math.Max(exponentialSeconds, requestedDelay.TotalSeconds > 0 ? requestedDelay.TotalSeconds + 0.25 : 0));
            cooldownUntilUtc[provider] = DateTime.UtcNow.Add(delay);
            // Shows the next attempt number out of the total; attempt 0 with Retries 3 prints 2/4.
            ReportDetail(string.Format(CultureInfo.CurrentCulture, "接口重试等待：{0}，{1:0.0} 秒后进行第 {2}/{3} 次请求。",
                provider, delay.TotalSeconds, attempt + 2, options.Retries + 1));
            await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Forwards a message to the optional DetailLog. Blank messages are dropped, and any
        /// exception from the callback is swallowed so that logging cannot fail a query.
        /// </summary>
        private void ReportDetail(string message)
        {
            Action<string> log = options.DetailLog;
            if (log == null || string.IsNullOrWhiteSpace(message)) return;
            try { log(message); }
            catch { }
        }

        /// <summary>
        /// Builds a progress snapshot for the optional PageProgress callback; totalPages may be
        /// null when the provider gave no count and the list has not ended.
        /// </summary>
        private void ReportPage(
            string provider,
            string operation,
            int pageNumber,
            int? totalPages,
            int itemsOnPage,
            int processedItems,
            bool completed,
            bool reachedLimit)
        {
            Action<WalletPageProgress> report = options.PageProgress;
            if (report == null) return;
            try
            {
                report(new WalletPageProgress
                {
                    Provider = provider,
                    Operation = operation,
                    PageNumber = pageNumber,
                    TotalPages = totalPages,
                    ItemsOnPage = itemsOnPage,
                    ProcessedItems = processedItems,
                    Completed = completed,
                    ReachedLimit = reachedLimit
                });
            }
            catch
            {
                // 进度刷新不能影响 API 翻页或数据完整性判定。
            }
        }

        /// <summary>
        /// Prefers the Retry-After header, as a delta or as a future date, then a body phrase of
        /// the form "suspended for N s" with the seconds parsed invariantly; e.g. "suspended for
        /// 2.5 s" gives 2.5 s. Returns zero when nothing usable is found, which leaves plain
        /// exponential backoff.
        /// </summary>
        private static TimeSpan GetRetryAfter(HttpResponseMessage response, string content)
        {
            if (response.Headers.RetryAfter != null)
            {
                if (response.Headers.RetryAfter.Delta.HasValue) return response.Headers.RetryAfter.Delta.Value;
                if (response.Headers.RetryAfter.Date.HasValue)
                {
                    TimeSpan delta = response.Headers.RetryAfter.Date.Value.UtcDateTime - DateTime.UtcNow;
                    if (delta > TimeSpan.Zero) return delta;
                }
            }
            Match match = Regex.Match(content ?? string.Empty, @"suspended\s+for\s+(\d+(?:\.\d+)?)\s*s", RegexOptions.IgnoreCase);
            double seconds;
            if (match.Success && double.TryParse(match.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                return TimeSpan.FromSeconds(seconds);
            return TimeSpan.Zero;
        }

        /// <summary>
        /// Appends escaped query pairs after ? or &amp;, depending on whether the URL already has a
        /// query. Pairs with null values are left out, and a null or empty map returns the URL
        /// unchanged.
        /// </summary>
        private static string BuildUrl(string url, IDictionary<string, string> query)
        {
            if (query == null || query.Count == 0) return url;
            string separator = url.IndexOf('?') >= 0 ? "&" : "?";
            return url + separator + string.Join("&", query
                .Where(x => x.Value != null)
                .Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value)));
        }

        /// <summary>
        /// Turns a wrong JSON shape into a WalletQueryException naming the source, which the
        /// per-asset handlers then report.
        /// </summary>
        private static JObject RequireObject(JToken token, string name)
        {
            var value = token as JObject;
            if (value == null) throw new WalletQueryException(name + "返回格式异常（应为 JSON 对象）。");
            return value;
        }

        /// <summary>
        /// Same as RequireObject, for endpoints that answer with a top-level array.
        /// </summary>
        private static JArray RequireArray(JToken token, string name)
        {
            var value = token as JArray;
            if (value == null) throw new WalletQueryException(name + "返回格式异常（应为 JSON 数组）。");
            return value;
        }

        /// <summary>
        /// Strict reader for required amounts: null, JSON null or text that is not a number throws,
        /// naming the field. NumberStyles.Float also accepts signs, decimal points and exponents,
        /// e.g. 1.5e3 reads as 1500.
        /// </summary>
        private static decimal ReadDecimal(JToken token, string fieldName)
        {
            decimal value;
            if (token == null || token.Type == JTokenType.Null || !decimal.TryParse(TokenText(token), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new WalletQueryException("字段 " + fieldName + " 不是有效数值：" + TokenText(token));
            return value;
        }

        /// <summary>
        /// Lenient reader for optional amounts: anything missing, null or unparsable becomes 0.
        /// </summary>
        private static decimal ReadDecimalOrZero(JToken token)
        {
            decimal value;
            return token != null && decimal.TryParse(TokenText(token), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>
        /// Reads text and JSON numbers alike, e.g. "18" or 18; anything else gives defaultValue.
        /// </summary>
        private static int ReadIntOrDefault(JToken token, int defaultValue)
        {
            int value;
            return token != null && int.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Gives null instead of a default when no integer is present, so unknown counts and page
        /// totals stay blank.
        /// </summary>
        private static int? ReadNullableInt(JToken token)
        {
            int value;
            return token != null && int.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (int?)value : null;
        }

        private static long ReadLongOrZero(JToken token)
        {
            long value;
            return token != null && long.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0L;
        }

        /// <summary>
        /// Null when absent or unparsable, e.g. a transaction without a block number.
        /// </summary>
        private static long? ReadNullableLong(JToken token)
        {
            long value;
            return token != null && long.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? (long?)value : null;
        }

        /// <summary>
        /// True only for text that bool.TryParse reads as true; a JSON true serializes to "true"
        /// and passes, anything else is false.
        /// </summary>
        private static bool ReadBoolean(JToken token)
        {
            bool value;
            return token != null && bool.TryParse(TokenText(token), out value) && value;
        }

        /// <summary>
        /// Labels a movement by which side is positive: both give 双向, receive only 转入, spend only
        /// 转出, neither 无金额.
        /// </summary>
        private static string GetDirection(decimal receive, decimal spend)
        {
            if (receive > 0m && spend > 0m) return "双向";
            if (receive > 0m) return "转入";
            if (spend > 0m) return "转出";
            return "无金额";
        }

        /// <summary>
        /// Divides by 10 to the power decimals, built by repeated multiplication so it stays exact
        /// in decimal; negative decimals count as 0. E.g. Units(1500000, 6) = 1.5.
        /// </summary>
        private static decimal Units(decimal value, int decimals)
        {
            decimal divisor = 1m;
            for (int i = 0; i < Math.Max(0, decimals); i++) divisor *= 10m;
            return value / divisor;
        }

        /// <summary>
        /// Accepts an address either as an object with hash or address_hash, or as plain text, and
        /// lower-cases the result so comparisons ignore case.
        /// </summary>
        private static string AddressHash(JToken token)
        {
            var objectValue = token as JObject;
            if (objectValue != null) return TokenText(objectValue["hash"] ?? objectValue["address_hash"]).ToLowerInvariant();
            return TokenText(token).ToLowerInvariant();
        }

        /// <summary>
        /// Null and JSON null give an empty string, so callers can test Length instead of checking
        /// for null.
        /// </summary>
        private static string TokenText(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null) return string.Empty;
            // 原始大整数为 JSON 数字，不能按 double 转换；字符串按原样保留。
            return token.Type == JTokenType.String ? token.Value<string>() ?? string.Empty : token.ToString(Formatting.None);
        }

        /// <summary>
        /// Text without an offset is taken as UTC; anything unparsable, including empty text, gives
        /// null.
        /// </summary>
        private static DateTime? ReadIsoDate(JToken token)
        {
            DateTimeOffset value;
            if (token != null && DateTimeOffset.TryParse(TokenText(token), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out value))
                return value.UtcDateTime;
            return null;
        }

        /// <summary>
        /// Values outside the DateTimeOffset range make FromUnixTimeSeconds throw, which is turned
        /// into null.
        /// </summary>
        private static DateTime? ReadUnixSeconds(JToken token)
        {
            long value;
            if (token != null && long.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                try { return DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime; } catch (ArgumentOutOfRangeException) { return null; }
            return null;
        }

        /// <summary>
        /// Same as ReadUnixSeconds, with the integer read as milliseconds.
        /// </summary>
        private static DateTime? ReadUnixMilliseconds(JToken token)
        {
            long value;
            if (token != null && long.TryParse(TokenText(token), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                try { return DateTimeOffset.FromUnixTimeMilliseconds(value).UtcDateTime; } catch (ArgumentOutOfRangeException) { return null; }
            return null;
        }

        /// <summary>
        /// Integer text of 13 or more characters is read as Unix milliseconds and shorter integers
        /// as seconds, so a 10-digit value is seconds and a 13-digit value milliseconds.
        /// Non-integer text goes to ReadIsoDate.
        /// </summary>
        private static DateTime? ReadFlexibleDate(JToken token)
        {
            string text = TokenText(token);
            long numeric;
            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out numeric))
                return text.Length >= 13 ? ReadUnixMilliseconds(token) : ReadUnixSeconds(token);
            return ReadIsoDate(token);
        }

        /// <summary>
        /// Keeps the earlier of two optional times; a null candidate never replaces a known value.
        /// </summary>
        private static DateTime? Earlier(DateTime? current, DateTime? candidate)
        {
            if (!candidate.HasValue) return current;
            return !current.HasValue || candidate.Value < current.Value ? candidate : current;
        }

        /// <summary>
        /// Joins two notes with one space after trimming both; a blank side yields the other, and
        /// two blanks yield the second or an empty string.
        /// </summary>
        private static string JoinNotes(string first, string second)
        {
            if (string.IsNullOrWhiteSpace(first)) return second ?? string.Empty;
            if (string.IsNullOrWhiteSpace(second)) return first;
            return first.Trim() + " " + second.Trim();
        }

        /// <summary>
        /// Collapses runs of whitespace to single spaces and cuts the text to maximumLength
        /// characters, keeping HTTP error bodies short in messages.
        /// </summary>
        private static string Compact(string value, int maximumLength)
        {
            string collapsed = Regex.Replace(value ?? string.Empty, @"\s+", " ").Trim();
            return collapsed.Length <= maximumLength ? collapsed : collapsed.Substring(0, maximumLength);
        }

        /// <summary>
        /// Text starting with T is returned as already encoded. Otherwise the hex, with or without
        /// 0x, must decode to 21 bytes beginning with 0x41. The first four bytes of a double
        /// SHA-256 are appended as a checksum, and the 25 bytes are Base58-encoded. Any other input
        /// returns an empty string.
        /// </summary>
        private static string ToTronBase58(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return string.Empty;
            if (value.StartsWith("T", StringComparison.Ordinal)) return value;
            string hex = value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? value.Substring(2) : value;
            byte[] raw;
            try { raw = HexToBytes(hex); }
            catch (FormatException) { return string.Empty; }
            if (raw.Length != 21 || raw[0] != 0x41) return string.Empty;
            byte[] hash;
            using (var sha = SHA256.Create()) hash = sha.ComputeHash(sha.ComputeHash(raw));
            var withChecksum = new byte[raw.Length + 4];
            Buffer.BlockCopy(raw, 0, withChecksum, 0, raw.Length);
            Buffer.BlockCopy(hash, 0, withChecksum, raw.Length, 4);
            return Base58Encode(withChecksum);
        }

        /// <summary>
        /// Odd length or non-hex pairs throw FormatException, which ToTronBase58 catches.
        /// </summary>
        private static byte[] HexToBytes(string hex)
        {
            if (hex.Length % 2 != 0) throw new FormatException("Hex length must be even.");
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return bytes;
        }

        /// <summary>
        /// Treats the bytes as one big-endian number and converts it to base 58. The digits are
        /// stored least significant first, and each byte multiplies the running value by 256 and
        /// adds itself through the carry loop. Each leading zero byte becomes a leading '1', and
        /// the digits are then written most significant first.
        /// </summary>
        private static string Base58Encode(byte[] bytes)
        {
            const string alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";
            var digits = new List<byte> { 0 };
            foreach (byte source in bytes)
            {
                int carry = source;
                for (int i = 0; i < digits.Count; i++)
                {
                    carry += digits[i] << 8;
                    digits[i] = (byte)(carry % 58);
                    carry /= 58;
                }
                while (carry > 0)
                {
                    digits.Add((byte)(carry % 58));
                    carry /= 58;
                }
            }
            var output = new StringBuilder();
            foreach (byte source in bytes)
            {
                if (source != 0) break;
                output.Append('1');
            }
            for (int i = digits.Count - 1; i >= 0; i--) output.Append(alphabet[digits[i]]);
            return output.ToString();
        }

        /// <summary>
        /// Pairs a display label with a deferred query, so CreateQueryTasks can validate and order
        /// tasks without starting any request.
        /// </summary>
        private sealed class QueryTask
        {
            public QueryTask(string label, Func<CancellationToken, Task<WalletAssetResult>> query)
            {
                Label = label;
                Query = query;
            }

            public string Label { get; private set; }

            public Func<CancellationToken, Task<WalletAssetResult>> Query { get; private set; }
        }

        /// <summary>
        /// Carries a Bitcoin history scan's earliest time, completeness, list URL and rows back to
        /// QueryBitcoinAsync; a null list becomes empty.
        /// </summary>
        private sealed class HistoryScan
        {
            public HistoryScan(DateTime? firstActivityUtc, bool complete, string sourceUrl, List<WalletTransactionDetail> transactions)
            {
                FirstActivityUtc = firstActivityUtc;
                Complete = complete;
                SourceUrl = sourceUrl;
                Transactions = transactions ?? new List<WalletTransactionDetail>();
            }

            public DateTime? FirstActivityUtc { get; private set; }

            public bool Complete { get; private set; }

            public string SourceUrl { get; private set; }

            public List<WalletTransactionDetail> Transactions { get; private set; }
        }
    }
}
