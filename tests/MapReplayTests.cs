/*
 * Drives the map replay form end to end against a small track spreadsheet, asserting the exact
 * script string each action hands to the embedded browser. Each test opens a fresh form through
 * Open, which queues the spreadsheet so the UiDriver timer can answer the import file dialog. Rows
 * are then clicked through the grid's protected click handler, and the scripts are read from the
 * form's private browser field. Tests that change saved menu settings or the playback interval put
 * them back in finally blocks, since the settings persist in the program's config file across
 * tests.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CefSharp.WinForms;
using Xunit;

namespace belmeTec.Tests
{
    public class MapReplayTests
    {
        /// <summary>
        /// Written once to a new temporary folder and shared by every test that calls Open; the
        /// column headers are the names the form's column pickers select by.
        /// </summary>
        private static readonly string Points = UiDriver.WriteExcel("track.xlsx", new[] { "序号", "lac", "ci", "纬度", "经度", "地址" },
            new[] { "1", "4113", "24931", "39.908692", "116.397477", "天安门广场" },
            new[] { "2", "4113", "24932", "39.913818", "116.403963", "故宫博物院" },
            new[] { "3", "4114", "31001", "39.925130", "116.410612", "景山公园" });

        [Fact]
        public void ImportedRowsAreSentToTheMapOneByOneOrAll()
        {
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = Open(ui, out ChromiumWebBrowser map))
            {
                // Importing picks the latitude, longitude and address columns by their headers
                // without any user choice.
                Assert.Equal("纬度", UiDriver.Find<ComboBox>(form, "comboBoxLatColumn").SelectedItem);
                Assert.Equal("经度", UiDriver.Find<ComboBox>(form, "comboBoxLngColumn").SelectedItem);
                Assert.Equal("地址", UiDriver.Find<ComboBox>(form, "comboBoxAddressColumn").SelectedItem);
                UiDriver.Find<CheckBox>(form, "checkBoxMark4").Checked = true;
                // With this field on, each point's text ends with the chosen column's value, so
                // the first click yields lac#ci#address#latitude.
                UiDriver.Find<ComboBox>(form, "comboBoxMark4").SelectedItem = "纬度";

                ClickRow(form, 0);
                Assert.Equal("load_map_by_lat_lng_points2('39.908692,116.397477,4113#24931#天安门广场#39.908692',false,true,false);", map.ExecutedScripts.Last());
                ClickRow(form, 1);
                // In line mode the previous point goes first: its coordinates, then its whole point text.
                Assert.Equal("load_map_by_lat_lng_points2('39.908692,116.397477,39.908692,116.397477,4113#24931#天安门广场#39.908692;39.913818,116.403963,4113#24932#故宫博物院#39.913818',false,true,false);", map.ExecutedScripts.Last());

                // Plot-all reports the point count and sends every row in one call, joined by ';'
                // in reverse grid order: row 3 first, then rows 2 and 1.
                Assert.Equal("批量轨迹标注完成，点位共3个", ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonPlayAll")));
                Assert.Equal("load_map_by_lat_lng_points2('39.925130,116.410612,4114#31001#景山公园#39.925130;39.913818,116.403963,4113#24932#故宫博物院#39.913818;39.908692,116.397477,4113#24931#天安门广场#39.908692',false,true,false);", map.ExecutedScripts.Last());
            }
        }

        [Fact]
        public void ARowClickAfterPlotAllStartsItsOwnLine()
        {
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = Open(ui, out ChromiumWebBrowser map))
            {
                // The click and plot-all here only set up the state that the third call must
                // clear.
                ClickRow(form, 0);
                ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonPlayAll"));
                ClickRow(form, 1);
                // Row 1 is sent alone with no previous point before it, and without the extra
                // field from the first test, so the text is just lac#ci#address.
                Assert.Equal("load_map_by_lat_lng_points2('39.913818,116.403963,4113#24932#故宫博物院',false,true,false);", map.ExecutedScripts.Last());
            }
        }

        [Fact]
        public void AFileWithoutTheSampleColumnsLeavesTheirFieldsUnticked()
        {
            // The form finds its bundled sample data relative to the working directory, so it must
            // be the build output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string track = UiDriver.WriteExcel("times.xlsx", new[] { "时间", "纬度", "经度" }, new[] { "08:00", "39.908692", "116.397477" });
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = new frmMapReplay("860000000000001"))
            {
                form.Show();
                // Loading the sample first sets the column pickers and ticks to the sample's
                // columns before a file without them is imported.
                Menu(form, "导入样例数据ToolStripMenuItem").PerformClick();
                ui.QueueFile(track);
                Menu(form, "导入ToolStripMenuItem").PerformClick();
                ClickRow(form, 0);
                // The time loses its colon (08:00 becomes 0800), and the text carries time,
                // latitude and longitude joined by '#'.
                Assert.Equal("load_map_by_lat_lng_points2('39.908692,116.397477,0800#39.908692#116.397477',false,true,false);", UiDriver.Field<ChromiumWebBrowser>(form, "browser").ExecutedScripts.Last());
                Assert.Equal("批量轨迹标注完成，点位共1个", ui.ClickForMessage(UiDriver.Find<Button>(form, "buttonPlayAll")));
            }
        }

        [Fact]
        public void SequentialPlaybackSendsRowsAtTheIntervalUntilClickedAgain()
        {
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = Open(ui, out ChromiumWebBrowser map))
            {
                // Changes the replay interval; the finally block picks the other interval item to
                // leave the saved setting as the remaining tests expect.
                Menu(form, "秒ToolStripMenuItem").PerformClick();
                try
                {
                    Button play = UiDriver.Find<Button>(form, "buttonPlayOneByOne");
                    int before = map.ExecutedScripts.Count;
                    DateTime started = DateTime.Now;
                    play.PerformClick();
                    ui.PumpUntil(() => map.ExecutedScripts.Count == before + 2);
                    // Two scripts must arrive between 2.9 and 4.5 seconds after the start, which
                    // checks the chosen interval rather than an immediate burst.
                    Assert.InRange((DateTime.Now - started).TotalSeconds, 2.9, 4.5);
                    Assert.Equal("停止播放", play.Text);
                    play.PerformClick();
                    ui.PumpUntil(() => play.Text == "顺序播放");
                    DateTime stopped = DateTime.Now;
                    // Waiting 3.5 seconds after the stop gives any leftover timer tick time to
                    // fire, so the count check below proves that playback stopped.
                    ui.PumpUntil(() => DateTime.Now > stopped.AddSeconds(3.5));
                    Assert.Equal(before + 2, map.ExecutedScripts.Count);
                }
                finally
                {
                    Menu(form, "秒ToolStripMenuItem1").PerformClick();
                }
            }
        }

        [Fact]
        public void SampleDataAndScreenshotUseTheFoldersShippedWithTheProgram()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string shots = Path.Combine(Environment.CurrentDirectory, "截图");
            // Fails when the screenshot folder is absent from the build output, which is part of
            // what this test checks.
            int count = Directory.GetFiles(shots, "*.jpg").Length;
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = new frmMapReplay("860000000000001"))
            {
                form.Show();
                Menu(form, "导入样例数据ToolStripMenuItem").PerformClick();
                Assert.Equal(5, UiDriver.Find<DataGridView>(form, "dataGridView1").Rows.Count);
                Assert.Equal("纬度", UiDriver.Find<ComboBox>(form, "comboBoxLatColumn").SelectedItem);

                Menu(form, "截图ToolStripMenuItem").PerformClick();
                ui.PumpUntil(() => Directory.GetFiles(shots, "*.jpg").Length > count);
                // Opening the saved image needs a viewer; where the host has none, the form says
                // so after the file is saved, and that is the only message allowed here.
                DateTime saved = DateTime.Now;
                ui.PumpUntil(() => DateTime.Now > saved.AddSeconds(2));
                // Assert.All passes on an empty list, so no message at all is also accepted.
                Assert.All(ui.Messages, message => Assert.Contains("Process.Start", message));
            }
        }

        [Fact]
        public void IconAndLineMenusChangeTheMapCallAndAreSaved()
        {
            using (UiDriver ui = new UiDriver())
            using (frmMapReplay form = Open(ui, out ChromiumWebBrowser map))
            {
                try
                {
                    Menu(form, "仅图标ToolStripMenuItem").PerformClick();
                    Menu(form, "否连线ToolStripMenuItem").PerformClick();
                    Menu(form, "导航箭头线ToolStripMenuItem").PerformClick();
                    // Reads the config file back to confirm that each menu click saved its choice
                    // at once.
                    Assert.Equal(new[] { "yes", "no", "arrow" }, Saved("app_set_replay_only_icon", "app_set_replay_is_connect_line", "app_set_replay_connect_line_type"));
                    ClickRow(form, 2);
                    // In icon-only mode the point text holds every column of the row in order, and
                    // the three flags follow the three saved keys: yes, no, arrow give true,
                    // false, true.
                    Assert.Equal("load_map_by_lat_lng_points2('39.925130,116.410612,3#4114#31001#39.925130#116.410612#景山公园',true,false,true);", map.ExecutedScripts.Last());
                }
                finally
                {
                    Menu(form, "图标文字ToolStripMenuItem").PerformClick();
                    Menu(form, "连线ToolStripMenuItem").PerformClick();
                    Menu(form, "直线ToolStripMenuItem").PerformClick();
                }
                // Checked after the finally block, so a failed restore shows up in this test
                // rather than in later ones.
                Assert.Equal(new[] { "no", "yes", "line" }, Saved("app_set_replay_only_icon", "app_set_replay_is_connect_line", "app_set_replay_connect_line_type"));
                ClickRow(form, 2);
                Assert.EndsWith("',false,true,false);", map.ExecutedScripts.Last());

                // Each tool menu must open exactly one new form; disposing it keeps it out of
                // Application.OpenForms for the later FormOpenedBy calls.
                using (Form tool = UiDriver.FormOpenedBy(() => Menu(form, "坐标系互转ToolStripMenuItem").PerformClick()))
                    Assert.IsType<frmGpsTypeConvert>(tool);
                using (Form tool = UiDriver.FormOpenedBy(() => Menu(form, "地址转经纬度ToolStripMenuItem").PerformClick()))
                    Assert.IsType<frmAddress2LatLng>(tool);
            }
        }

        private static frmMapReplay Open(UiDriver ui, out ChromiumWebBrowser map)
        {
            frmMapReplay form = new frmMapReplay("860000000000001");
            form.Show();
            // Queued before the click because the file dialog is modal; the driver's timer answers
            // it from inside its loop with this path.
            ui.QueueFile(Points);
            Menu(form, "导入ToolStripMenuItem").PerformClick();
            // The browser is a private field of the form, so it is fetched by name after the
            // import has run.
            map = UiDriver.Field<ChromiumWebBrowser>(form, "browser");
            return form;
        }

        private static ToolStripMenuItem Menu(Form form, string name)
        {
            return UiDriver.Field<ToolStripMenuItem>(form, name);
        }

        /// <summary>Makes the row current and clicks it, as a user's click does.</summary>
        private static void ClickRow(Form form, int row)
        {
            DataGridView grid = UiDriver.Find<DataGridView>(form, "dataGridView1");
            // Setting the current cell first lets the form see the same row whether it reads the
            // event arguments or the grid's current row.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // OnCellClick is protected, so reflection is the only way to raise CellClick without
            // real mouse input.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        private static string[] Saved(params string[] keys)
        {
            // Opens the config file from disk rather than the cached AppSettings, so values
            // written by the menu handlers are seen; a missing key throws a
            // NullReferenceException.
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            return keys.Select(key => settings[key].Value).ToArray();
        }
    }
}
