/*
 * Exercises the hot update path against files in ServiceStubFixture's folder. Serve writes a zip
 * package and a manifest.json giving its version, size and SHA-256, which HotUpdateService then
 * reads. The tests check three things: only a newer version counts as an update; the dialog
 * downloads and prepares the package and launches a copied program in install mode that waits for
 * a process to exit before replacing files; and AnnouncementService shows a served announcement
 * once, trimmed and owned by the form. The constructor creates the update folder, and Dispose
 * removes it along with the announcement file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace belmeTec.Tests
{
    [Collection("service stand-in")]
    public class HotUpdateTests : IDisposable
    {
        private readonly string files;

        /// <summary>
        /// xUnit supplies the collection's shared fixture to the constructor, so every test uses
        /// the same served folder.
        /// </summary>
        public HotUpdateTests(ServiceStubFixture stub)
        {
            files = stub.FilesFolder;
            Directory.CreateDirectory(Path.Combine(files, "update"));
        }

        public void Dispose()
        {
            // Removing the update folder and the announcement keeps later tests in the collection
            // from finding anything served.
            Directory.Delete(Path.Combine(files, "update"), true);
            File.Delete(Path.Combine(files, "announcement.txt"));
        }

        [Fact]
        public void CheckReportsOnlyANewerVersion()
        {
            Serve("9.9", new byte[] { 1 }, null);
            // Server version 9.9 is newer than the installed 4.0, so the result carries the
            // manifest and the service that later downloads it.
            HotUpdateCheckResult newer = HotUpdateService.FromConfiguration().CheckForUpdate("4.0");
            Assert.True(newer.HasUpdate);
            Assert.Equal("9.9", newer.Manifest.Version);
            Assert.NotNull(newer.Service);

            Serve("4.0", new byte[] { 1 }, null);
            // An equal version 4.0 and an older 3.5 are both reported as no update.
            Assert.False(HotUpdateService.FromConfiguration().CheckForUpdate("4.0").HasUpdate);
            Serve("3.5", new byte[] { 1 }, null);
            Assert.False(HotUpdateService.FromConfiguration().CheckForUpdate("4.0").HasUpdate);

            // Nothing is expected to answer on port 1 of the loopback address. The failed check
            // comes back as a result with HasUpdate false and a message, rather than as an
            // exception.
            HotUpdateCheckResult unreachable = new HotUpdateService("http://127.0.0.1:1/update/manifest.json").CheckForUpdate("4.0");
            Assert.False(unreachable.HasUpdate);
            Assert.StartsWith("检查更新失败", unreachable.Message);
        }

        [Fact]
        public void DialogDownloadsThePackageAndTheInstallModeWaitsThenCopiesIt()
        {
            Serve("9.9", Package("更新说明.txt", "version 9.9"), null);
            HotUpdateCheckResult result = HotUpdateService.FromConfiguration().CheckForUpdate("4.0");
            string programFolder = CopyOfProgram();
            // The copy starts with the old text, so both the replacement and the .old backup can
            // be checked afterwards.
            File.WriteAllText(Path.Combine(programFolder, "更新说明.txt"), "version 4.0");
            // A one-second sleep process is the running program the installer must wait for. Its
            // Id is the last install argument.
            Process updated = Process.Start(new ProcessStartInfo("sleep", "1") { UseShellExecute = false });
            Process installer = null;
            using (UiDriver ui = new UiDriver())
            using (frmHotUpdate dialog = Wire(result))
            {
                // As StartInstaller does, but for a copy of the program in a folder of its own.
                dialog.InstallUpdate = prepared => installer = Process.Start(new ProcessStartInfo("mono",
                    "\"" + Path.Combine(programFolder, "belmeTec.exe") + "\" " + HotUpdateService.InstallArgument + " \"" + prepared.StagingDirectory + "\" " + updated.Id) { UseShellExecute = false });
                dialog.Show();
                // btnPrimary starts PrepareUpdateAsync. The dialog is expected to close with OK
                // once preparation has finished and InstallUpdate has been called with the
                // prepared staging folder.
                UiDriver.Field<Button>(dialog, "btnPrimary").PerformClick();
                ui.PumpUntil(() => dialog.IsDisposed || !dialog.Visible);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            // Waits up to 30 seconds for the installer. By the time it exits, the sleep process
            // has ended and the files have been replaced.
            Assert.True(installer.WaitForExit(30000));
            Assert.True(updated.HasExited);
            Assert.Equal("version 9.9", File.ReadAllText(Path.Combine(programFolder, "更新说明.txt")));
            // The file it replaced was moved aside first, as a running exe must be on Windows.
            Assert.Equal("version 4.0", File.ReadAllText(Path.Combine(programFolder, "更新说明.txt.old")));
            // The installer also writes the new version into the app_version setting of the copied
            // program's config.
            Assert.Equal("9.9", System.Configuration.ConfigurationManager.OpenExeConfiguration(Path.Combine(programFolder, "belmeTec.exe")).AppSettings.Settings["app_version"].Value);
        }

        [Fact]
        public void AnnouncementIsShownOnceOwnedByTheFormAndNothingWhenNoneIsServed()
        {
            using (UiDriver ui = new UiDriver())
            using (Form form = new Form())
            {
                form.Show();
                AnnouncementService.Schedule(form);
                DateTime scheduled = DateTime.Now;
                // With no announcement file, two seconds of pumping show no message box.
                ui.PumpUntil(() => DateTime.Now > scheduled.AddSeconds(2));
                Assert.Empty(ui.Messages);

                // The leading spaces, trailing space and newline are trimmed before the text is
                // shown, as the assertion on the message confirms.
                File.WriteAllText(Path.Combine(files, "announcement.txt"), "  系统将于今晚维护。 \n");
                AnnouncementService.Schedule(form);
                ui.PumpUntil(() => ui.Messages.Count == 1);
                // After the first box appears, two more seconds confirm that a single Schedule
                // call shows it only once.
                scheduled = DateTime.Now;
                ui.PumpUntil(() => DateTime.Now > scheduled.AddSeconds(2));
                Assert.Equal(new[] { "系统将于今晚维护。" }, ui.Messages);
                // Single also requires exactly one recorded owner, and that owner must be the form
                // passed to Schedule.
                Assert.Same(form, ui.MessageOwners.Single());
            }
        }

        /// <summary>The dialog wired to the service as the main window wires it.</summary>
        private static frmHotUpdate Wire(HotUpdateCheckResult result)
        {
            return new frmHotUpdate(result, "4.0")
            {
                PrepareUpdateAsync = progress => Task.Run(() => result.Service.DownloadAndPrepare(result.Manifest, progress))
            };
        }

        private void Serve(string version, byte[] package, string sha256)
        {
            File.WriteAllBytes(Path.Combine(files, "update", "package.zip"), package);
            // When no hash is given, the package's real SHA-256 is written as lowercase hex, two
            // digits per byte, so preparation passes its check.
            sha256 = sha256 ?? string.Concat(SHA256.Create().ComputeHash(package).Select(b => b.ToString("x2")));
            // size is the package's byte count, and mandatory false lets the dialog offer a later
            // choice.
            File.WriteAllText(Path.Combine(files, "update", "manifest.json"), JsonConvert.SerializeObject(new { version, package = "package.zip", size = package.Length, sha256, mandatory = false, releaseNotes = "修复若干问题" }));
        }

        private static byte[] Package(string name, string content)
        {
            using (MemoryStream zip = new MemoryStream())
            {
                // leaveOpen true keeps the memory stream usable after the archive is disposed.
                // Disposing the archive first writes the zip's central directory, and only then
                // does ToArray hold a complete zip.
                using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                using (StreamWriter writer = new StreamWriter(archive.CreateEntry(name).Open(), Encoding.UTF8))
                    writer.Write(content);
                return zip.ToArray();
            }
        }

        /// <summary>The built program and its libraries, copied into a new folder.</summary>
        private static string CopyOfProgram()
        {
            string folder = Path.Combine(Path.GetTempPath(), "belmeTec-program-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Only the libraries, the exe and its config are copied. That is enough for the copy
            // to run in install mode and for its config to be read back afterwards.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith("belmeTec.exe") || f.EndsWith("belmeTec.exe.config")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            return folder;
        }
    }
}
