namespace belmeTec
{
    /// <summary>
    /// One choice of WalletAssetModes.SelectableItems: the mode, its code, and the text that a
    /// combo box shows.
    /// </summary>
    internal class WalletAssetModeItem
    {
        public WalletAssetModeItem(WalletAssetMode value, string code, string text)
        {
            Value = value;
            Code = code;
            Text = text;
        }

        public WalletAssetMode Value { get; }
        public string Code { get; }
        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
