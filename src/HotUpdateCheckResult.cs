namespace belmeTec
{
    /// <summary>What CheckForUpdate found: a newer manifest, or nothing to do with the reason.</summary>
    public class HotUpdateCheckResult
    {
        public bool HasUpdate { get; set; }
        public HotUpdateManifest Manifest { get; set; }
        public HotUpdateService Service { get; set; }
        public string Message { get; set; }

        public static HotUpdateCheckResult NoUpdate(HotUpdateService service, string message)
        {
            return new HotUpdateCheckResult { HasUpdate = false, Service = service, Message = message };
        }
    }
}
