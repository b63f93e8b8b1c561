using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using Newtonsoft.Json;

namespace belmeTec
{
    /// <summary>
    /// The hot update: checks the manifest at app_update_url, downloads and verifies the package,
    /// unpacks it into a staging folder, and installs it by starting the program itself in its
    /// install mode ("--install &lt;staging folder&gt; &lt;process id&gt;").
    /// </summary>
    public class HotUpdateService
    {
        public const string InstallArgument = "--install";
        private const string StagingPrefix = "belmeTec-update-";

        private readonly string manifestUrl;

        public HotUpdateService(string manifestUrl)
        {
            this.manifestUrl = manifestUrl;
        }

        public static HotUpdateService FromConfiguration()
        {
            return new HotUpdateService(ConfigurationManager.AppSettings["app_update_url"]);
        }

        /// <summary>An update when the manifest's version is newer than the current one.</summary>
        public HotUpdateCheckResult CheckForUpdate(string currentVersion)
        {
            HotUpdateManifest manifest;
            try
            {
                using (WebClient web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    manifest = JsonConvert.DeserializeObject<HotUpdateManifest>(web.DownloadString(manifestUrl));
            }
            catch (Exception ex) when (ex is WebException || ex is JsonException)
            {
                return HotUpdateCheckResult.NoUpdate(this, "检查更新失败：" + ex.Message);
            }
            if (manifest == null || !Version.TryParse(manifest.Version, out Version offered) || !Version.TryParse(currentVersion, out Version current))
                return HotUpdateCheckResult.NoUpdate(this, "更新清单中的版本无法识别。");
            if (offered <= current)
                return HotUpdateCheckResult.NoUpdate(this, "当前已是最新版本。");
            return new HotUpdateCheckResult { HasUpdate = true, Manifest = manifest, Service = this, Message = "发现新版本 " + manifest.Version };
        }

        /// <summary>
        /// Downloads the package with progress, refuses it when its size or SHA-256 differs from
        /// the manifest, and unpacks it into a fresh staging folder.
        /// </summary>
        public PreparedHotUpdate DownloadAndPrepare(HotUpdateManifest manifest, Action<HotUpdateProgressInfo> progress)
        {
            Uri packageUrl = new Uri(new Uri(manifestUrl), manifest.Package);
            string staging = Path.Combine(Path.GetTempPath(), StagingPrefix + manifest.Version);
            if (Directory.Exists(staging))
                Directory.Delete(staging, true);
            Directory.CreateDirectory(staging);

            byte[] package;
            using (WebResponse response = WebRequest.Create(packageUrl).GetResponse())
            using (Stream body = response.GetResponseStream())
            using (MemoryStream buffer = new MemoryStream())
            {
                long total = manifest.Size > 0 ? manifest.Size : response.ContentLength;
                byte[] chunk = new byte[81920];
                int read;
                while ((read = body.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buffer.Write(chunk, 0, read);
                    int percent = total > 0 ? (int)Math.Min(80, buffer.Length * 80 / total) : 0;
                    progress?.Invoke(new HotUpdateProgressInfo { Percent = percent, Message = "正在下载更新包", BytesReceived = buffer.Length, TotalBytes = total, Stage = "download" });
                }
                package = buffer.ToArray();
            }

            progress?.Invoke(new HotUpdateProgressInfo { Percent = 85, Message = "正在校验更新包", BytesReceived = package.Length, TotalBytes = package.Length, Stage = "verify" });
            if (manifest.Size > 0 && package.Length != manifest.Size)
                throw new InvalidDataException("更新包大小与清单不符（" + package.Length + " / " + manifest.Size + "）。");
            string hash;
            using (SHA256 sha = SHA256.Create())
                hash = string.Concat(sha.ComputeHash(package).Select(b => b.ToString("x2")));
            if (!string.Equals(hash, (manifest.Sha256 ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("更新包 SHA-256 校验失败。");

            progress?.Invoke(new HotUpdateProgressInfo { Percent = 95, Message = "正在解压更新包", BytesReceived = package.Length, TotalBytes = package.Length, Stage = "extract" });
            using (ZipArchive archive = new ZipArchive(new MemoryStream(package)))
            {
                foreach (ZipArchiveEntry entry in archive.Entries.Where(entry => entry.Name.Length > 0))
                {
                    string target = Path.Combine(staging, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (Stream source = entry.Open())
                    using (FileStream file = File.Create(target))
                        source.CopyTo(file);
                }
            }
            return new PreparedHotUpdate { Manifest = manifest, StagingDirectory = staging };
        }

        /// <summary>
        /// Starts the program itself in install mode; the caller then exits, and the install waits
        /// for that.
        /// </summary>
        public void StartInstaller(PreparedHotUpdate prepared, int processId)
        {
            string exe = Assembly.GetExecutingAssembly().Location;
            Process.Start(new ProcessStartInfo(exe, InstallArgument + " \"" + prepared.StagingDirectory + "\" " + processId) { UseShellExecute = false });
        }

        /// <summary>
        /// The install mode: waits for the updated process to end, copies the staged files over
        /// the program's folder, writes the staged version (from the staging folder's name) into
        /// app_version of the program's config, and starts the program again.
        /// </summary>
        public static void Install(string stagingDirectory, int processId)
        {
            // Polled: Mono's WaitForExit returns at once for a process it did not start.
            while (true)
            {
                try
                {
                    Process.GetProcessById(processId).Dispose();
                }
                catch (ArgumentException)
                {
                    break;
                }
                Thread.Sleep(200);
            }
            string exe = Assembly.GetExecutingAssembly().Location;
            string programDirectory = Path.GetDirectoryName(exe);
            foreach (string file in Directory.GetFiles(stagingDirectory, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(programDirectory, file.Substring(stagingDirectory.Length).TrimStart(Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // Windows refuses to overwrite a running exe or a loaded library but lets it be
                // renamed, so an existing file is moved aside first.
                if (File.Exists(target))
                {
                    File.Delete(target + ".old");
                    File.Move(target, target + ".old");
                }
                File.Copy(file, target, true);
            }
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["app_version"].Value = Path.GetFileName(stagingDirectory.TrimEnd(Path.DirectorySeparatorChar)).Substring(StagingPrefix.Length);
            configuration.Save(ConfigurationSaveMode.Modified);
            Process.Start(new ProcessStartInfo(exe) { UseShellExecute = false });
        }
    }
}
