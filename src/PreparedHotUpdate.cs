namespace belmeTec
{
    /// <summary>A downloaded, verified package, unpacked into its staging folder.</summary>
    public class PreparedHotUpdate
    {
        public HotUpdateManifest Manifest { get; set; }
        public string StagingDirectory { get; set; }
    }
}
