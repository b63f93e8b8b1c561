/*
 * Declares two enums for wallet chains and asset modes; they hold no logic of their own.
 */
namespace belmeTec
{
    internal enum WalletChain
    {
        /// <summary>
        /// As the first member, Empty is zero and so the default value of any unset WalletChain.
        /// </summary>
        Empty,
        Invalid,
        Bitcoin,
        Ethereum,
        Tron,
        Unknown,
    }

    internal enum WalletAssetMode
    {
        /// <summary>
        /// Auto is zero, so an unset WalletAssetMode reads as Auto.
        /// </summary>
        Auto,
        BitcoinAll,
        EthereumAll,
        TronAll,
        Bitcoin,
        Ethereum,
        Tron,
        Usdt,
        UsdtErc20,
        UsdtTrc20,
        UsdtOmni,
    }
}
