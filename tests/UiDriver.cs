using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace belmeTec.Tests
{
    /// <summary>
    /// Answers the dialogs that a form opens while a test drives it: each message box is read and
    /// closed, and each file dialog gets the next queued path. Mono shows both as forms, so a
    /// WinForms timer finds them in Application.OpenForms from inside their modal loops.
    /// </summary>
    internal sealed class UiDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<string> filePaths = new Queue<string>();

        public UiDriver()
        {
            timer.Tick += (sender, e) => AnswerDialogs();
            timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();

        /// <summary>The owner of each message box, in the order of Messages (null when none).</summary>
        public List<Form> MessageOwners { get; } = new List<Form>();

        private readonly HashSet<Form> seenForms = new HashSet<Form>();
        private Action<Form> onForm;

        /// <summary>
        /// Called once for each other form that opens after it is set (modal ones included), so a
        /// test can answer or close it.
        /// </summary>
        public Action<Form> OnForm
        {
            get { return onForm; }
            set
            {
                seenForms.UnionWith(Application.OpenForms.Cast<Form>());
                onForm = value;
            }
        }

        public void QueueFile(string path)
        {
            filePaths.Enqueue(path);
        }

        /// <summary>Writes the rows under the column names to a new .xlsx in a folder of its own.</summary>
        public static string WriteExcel(string fileName, string[] columns, params string[][] rows)
        {
            string folder = Path.Combine(Path.GetTempPath(), "belmeTec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column);
            foreach (string[] row in rows)
                table.Rows.Add(row);
            string path = Path.Combine(folder, fileName);
            ExcelHelper.ExportDataTableToExcel(path, table, true, "Sheet1");
            return path;
        }

        /// <summary>Start before an import shows the message; then import, choose, Start, and read the export.</summary>
        public static DataTable RunBatchTool(Form form, string input, string noFileMessage, Action<Form> choose)
        {
            using (UiDriver ui = new UiDriver())
            using (form)
            {
                form.Show();
                Button start = UiDriver.Find<Button>(form, "buttonStart");
                Assert.Equal(noFileMessage, ui.ClickForMessage(start));
                ui.Import(form, input);
                choose(form);
                Assert.StartsWith("执行成功", ui.ClickForMessage(start));
            }
            return ExcelHelper.ImportExcelToDataTable(Path.ChangeExtension(input, null) + "_out.xls", true);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Chooses the file in the dialog that the import button opens.</summary>
        public void Import(Form form, string path)
        {
            QueueFile(path);
            Find<Button>(form, "buttonImport").PerformClick();
        }

        /// <summary>Clicks any control (a picture box has no PerformClick).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the control and returns the one form that the click opened.</summary>
        public static Form ClickForForm(Control control)
        {
            return FormOpenedBy(() => Click(control));
        }

        public static Form FormOpenedBy(Action action)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            action();
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }

        /// <summary>Sets an appSettings key in the program's config file until disposed.</summary>
        public static IDisposable Setting(string key, string value)
        {
            string old = SaveSetting(key, value);
            return new Restore(() => SaveSetting(key, old));
        }

        private static string SaveSetting(string key, string value)
        {
            System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            string old = configuration.AppSettings.Settings[key].Value;
            configuration.AppSettings.Settings[key].Value = value;
            configuration.Save(System.Configuration.ConfigurationSaveMode.Modified);
            frmConfig.ReloadAppSettings();
            return old;
        }

        internal sealed class Restore : IDisposable
        {
            private readonly Action action;
            public Restore(Action action) { this.action = action; }
            public void Dispose() { action(); }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public void PumpUntil(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Clicks the button and waits for the next message box.</summary>
        public string ClickForMessage(Button button)
        {
            int count = Messages.Count;
            button.PerformClick();
            PumpUntil(() => Messages.Count > count);
            return Messages[count];
        }

        private void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                Type type = form.GetType();
                if (type.FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    // A box may still be open at the next tick (inside another modal loop): it counts once.
                    if (seenForms.Add(form))
                    {
                        Messages.Add((string)type.GetField("msgbox_text", Private).GetValue(form));
                        MessageOwners.Add(form.Owner);
                    }
                    form.Close();
                }
                else if (onForm != null && type.Assembly != typeof(Form).Assembly && seenForms.Add(form))
                {
                    onForm(form);
                }
                else if (type.FullName == "System.Windows.Forms.CommonDialog+DialogForm" && filePaths.Count > 0)
                {
                    object dialog = type.GetField("owner", Private).GetValue(form);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = filePaths.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
