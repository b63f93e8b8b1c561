namespace belmeTec
{
    /// <summary>One progress report of an update: download, verify, extract, install.</summary>
    public class HotUpdateProgressInfo
    {
        public int Percent { get; set; }
        public string Message { get; set; }
        public long BytesReceived { get; set; }
        public long TotalBytes { get; set; }
        public string Stage { get; set; }
    }
}
