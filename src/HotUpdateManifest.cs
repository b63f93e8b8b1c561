using Newtonsoft.Json;

namespace belmeTec
{
    /// <summary>
    /// The update manifest, JSON served beside the package:
    /// {"version","package" (relative to the manifest),"size","sha256","mandatory","releaseNotes"}.
    /// </summary>
    public class HotUpdateManifest
    {
        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("package")]
        public string Package { get; set; }

        [JsonProperty("size")]
        public long Size { get; set; }

        [JsonProperty("sha256")]
        public string Sha256 { get; set; }

        [JsonProperty("mandatory")]
        public bool IsMandatory { get; set; }

        [JsonProperty("releaseNotes")]
        public string ReleaseNotes { get; set; }

        /// <summary>The notes to show, or "" so that the dialog shows its default text.</summary>
        [JsonIgnore]
        public string EffectiveReleaseNotes
        {
            get { return (ReleaseNotes ?? string.Empty).Trim(); }
        }
    }
}
