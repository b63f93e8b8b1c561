// Part of the web service stand-in: the public chain services that the wallet tool calls
// (Blockstream, Blockscout v2 and its v1 balance, TronGrid, KuCoin, CoinGecko), reached as
// "/<host><path>". Each answer is built from data/wallet.csv (one row a transfer) and
// data/prices.csv; balances and totals are computed from the transfers.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceStub
{
    public sealed class ChainApis
    {
        private const string EthereumUsdt = "0xdAC17F958D2ee523a2206206994597C13D831ec7";
        private const string TronUsdt = "TR7NHqjeKQxGTCi8q8ZY4pL8otSzgjLj6t";

        private readonly StubData data;

        public ChainApis(StubData data)
        {
            this.data = data;
        }

        /// <summary>The JSON answer for a GET of "/&lt;host&gt;&lt;path&gt;", or null for a path it does not serve.</summary>
        public string Answer(string path, NameValueCollection query)
        {
            // Blockstream reads a bech32 address in either case and writes it in lower case.
            path = Regex.Replace(path, "(?i)(?<=^/blockstream\\.info/api/address/)bc1[^/]+", b => b.Value.ToLowerInvariant());
            Match m;
            if ((m = Regex.Match(path, "^/blockstream\\.info/api/address/([^/]+)$")).Success)
            {
                string address = m.Groups[1].Value;
                var txs = Transfers("BTC", "BTC", address).ToList();
                // Real Blockstream chain_stats also carries funded_txo_count and spent_txo_count,
                // which are left out here. mempool_stats is always zero, so no transaction ever
                // shows as unconfirmed.
                return Json(new
                {
                    address,
                    chain_stats = new { funded_txo_sum = txs.Where(t => t["to"] == address).Sum(t => Amount(t)), spent_txo_sum = txs.Where(t => t["from"] == address).Sum(t => Amount(t) + Fee(t)), tx_count = txs.Count },
                    mempool_stats = new { funded_txo_sum = 0, spent_txo_sum = 0, tx_count = 0 }
                });
            }
            if ((m = Regex.Match(path, "^/blockstream\\.info/api/address/([^/]+)/txs/chain(?:/([^/]+))?$")).Success)
            {
                // 25 a page, newest first; a page after a txid starts below it.
                var txs = Transfers("BTC", "BTC", m.Groups[1].Value).ToList();
                int start = m.Groups[2].Success ? txs.FindIndex(t => t["txid"] == m.Groups[2].Value) + 1 : 0;
                // Every transaction here is confirmed and has exactly one input and one output.
                // Real Blockstream transactions may have many of each and carry further fields
                // such as size and weight.
                return Json(txs.Skip(start).Take(25).Select(t => new
                {
                    txid = t["txid"],
                    status = new { confirmed = true, block_height = long.Parse(t["block"]), block_time = long.Parse(t["time"]) },
                    fee = Fee(t),
                    vin = new[] { new { prevout = new { scriptpubkey_address = t["from"], value = Amount(t) + Fee(t) } } },
                    vout = new[] { new { scriptpubkey_address = t["to"], value = Amount(t) } }
                }));
            }
            if ((m = Regex.Match(path, "^/eth\\.blockscout\\.com/api/v2/addresses/([^/]+)(/transactions|/token-balances|/token-transfers)?$")).Success)
            {
                string address = m.Groups[1].Value.ToLowerInvariant();
                switch (m.Groups[2].Value)
                {
                    case "":
                        return Json(new { hash = address, coin_balance = EtherBalance(address) });
                    case "/transactions":
                        return Page(Transfers("ETH", "ETH", address).Select(t => new
                        {
                            hash = t["txid"],
                            block_number = long.Parse(t["block"]),
                            timestamp = Iso(t),
                            from = new { hash = t["from"] },
                            to = new { hash = t["to"] },
                            value = t["amount"],
                            status = "ok",
                            result = "success",
                            fee = new { type = "actual", value = t["fee"] }
                        }));
                    case "/token-balances":
                        var usdt = Transfers("ETH", "USDT", address).ToList();
                        return Json(usdt.Count == 0 ? new object[0] : new object[] { new { token = new { address_hash = EthereumUsdt, decimals = "6", symbol = "USDT" }, value = Net(usdt, address).ToString(CultureInfo.InvariantCulture) } });
                    default:
                        return Page(Transfers("ETH", "USDT", address).Select(t => new
                        {
                            transaction_hash = t["txid"],
                            block_number = long.Parse(t["block"]),
                            timestamp = Iso(t),
                            from = new { hash = t["from"] },
                            to = new { hash = t["to"] },
                            total = new { value = t["amount"], decimals = "6" },
                            token = new { address_hash = EthereumUsdt, decimals = "6" }
                        }));
                }
            }
            if (path == "/eth.blockscout.com/api" && query["module"] == "account" && query["action"] == "balance")
                return Json(new { status = "1", message = "OK", result = EtherBalance((query["address"] ?? "").ToLowerInvariant()) });
            if ((m = Regex.Match(path, "^/api\\.trongrid\\.io/v1/accounts/([^/]+)(/transactions|/transactions/trc20)?$")).Success)
                return Tron(m.Groups[1].Value, m.Groups[2].Value);
            if (path == "/api.kucoin.com/api/v1/market/orderbook/level1")
            {
                var row = data.Table("prices").FirstOrDefault(r => r["symbol"] + "-USDT" == query["symbol"] && r["kucoin"].Length > 0);
                return row == null
                    ? Json(new { code = "400100", msg = "Unsupported trading pair" })
                    : Json(new { code = "200000", data = new { price = row["kucoin"], time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() } });
            }
            if (path == "/api.coingecko.com/api/v3/simple/price")
            {
                var answer = new JObject();
                // The whole ids value is matched against a single coingecko_id. A comma-separated
                // list of ids, which the real CoinGecko endpoint accepts, gives an empty object
                // here.
                foreach (var row in data.Table("prices").Where(r => r["coingecko_id"] == query["ids"]))
                    answer[row["coingecko_id"]] = new JObject { ["usd"] = decimal.Parse(row["usd"], CultureInfo.InvariantCulture) };
                return answer.ToString(Formatting.None);
            }
            return null;
        }

        private string Tron(string address, string part)
        {
            var trx = Transfers("TRON", "TRX", address).ToList();
            var usdt = Transfers("TRON", "USDT", address).ToList();
            if (part == "")
            {
                if (trx.Count + usdt.Count == 0)
                    return Json(new { data = new object[0], success = true, meta = new { page_size = 0 } });
                var trc20 = new JArray();
                if (usdt.Count != 0)
                    trc20.Add(new JObject { [TronUsdt] = Net(usdt, address).ToString(CultureInfo.InvariantCulture) });
                var account = new JObject
                {
                    ["address"] = TronHex(address),
                    ["balance"] = Net(trx, address),
                    ["create_time"] = trx.Concat(usdt).Min(t => long.Parse(t["time"])) * 1000,
                    ["trc20"] = trc20
                };
                return new JObject { ["data"] = new JArray(account), ["success"] = true, ["meta"] = new JObject { ["page_size"] = 1 } }.ToString(Formatting.None);
            }
            // One page each, with no fingerprint: the last page.
            if (part == "/transactions")
                return Json(new
                {
                    data = trx.Select(t => new
                    {
                        txID = t["txid"],
                        blockNumber = long.Parse(t["block"]),
                        block_timestamp = long.Parse(t["time"]) * 1000,
                        ret = new[] { new { contractRet = "SUCCESS" } },
                        raw_data = new { contract = new[] { new { type = "TransferContract", parameter = new { value = new { amount = Amount(t), owner_address = TronHex(t["from"]), to_address = TronHex(t["to"]) } } } } }
                    }),
                    success = true,
                    meta = new { page_size = trx.Count }
                });
            return Json(new
            {
                data = usdt.Select(t => new
                {
                    transaction_id = t["txid"],
                    block_timestamp = long.Parse(t["time"]) * 1000,
                    from = t["from"],
                    to = t["to"],
                    type = "Transfer",
                    value = t["amount"],
                    token_info = new { address = TronUsdt, decimals = 6, symbol = "USDT" }
                }),
                success = true,
                meta = new { page_size = usdt.Count }
            });
        }

        /// <summary>The transfers of one asset that the address sends or receives, newest first.</summary>
        private IEnumerable<Dictionary<string, string>> Transfers(string chain, string asset, string address)
        {
            return data.Table("wallet")
                .Where(t => t["chain"] == chain && t["asset"] == asset && (t["from"] == address || t["to"] == address))
                .OrderByDescending(t => long.Parse(t["time"]));
        }

        /// <summary>Received less sent, in the asset's smallest unit.</summary>
        private static long Net(List<Dictionary<string, string>> transfers, string address)
        {
            return transfers.Where(t => t["to"] == address).Sum(t => Amount(t)) - transfers.Where(t => t["from"] == address).Sum(t => Amount(t));
        }

        /// <summary>Wei received, less wei sent and the fees of what it sent.</summary>
        private string EtherBalance(string address)
        {
            var txs = Transfers("ETH", "ETH", address).ToList();
            return (Net(txs, address) - txs.Where(t => t["from"] == address).Sum(t => Fee(t))).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Blockscout v2 splits lists into pages and gives next_page_params for the next one. This
        /// stub puts every item on one page and always sets next_page_params to null.
        /// </summary>
        private static string Page(IEnumerable<object> items)
        {
            return Json(new { items, next_page_params = (object)null });
        }

        private static long Amount(Dictionary<string, string> t)
        {
            return long.Parse(t["amount"], CultureInfo.InvariantCulture);
        }

        private static long Fee(Dictionary<string, string> t)
        {
            return long.Parse(t["fee"], CultureInfo.InvariantCulture);
        }

        private static string Iso(Dictionary<string, string> t)
        {
            return DateTimeOffset.FromUnixTimeSeconds(long.Parse(t["time"])).UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.ffffff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>A Base58Check TRON address as TronGrid writes it in transactions: 21 bytes of hex, "41…".</summary>
        private static string TronHex(string address)
        {
            const string alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";
            BigInteger value = address.Aggregate(BigInteger.Zero, (n, c) => n * 58 + alphabet.IndexOf(c));
            byte[] bytes = value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
            return string.Concat(bytes.Take(21).Select(b => b.ToString("x2")));
        }

        private static string Json(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
