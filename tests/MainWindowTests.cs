/*
 * Drives the main window after login against the local web service. Open builds the window with
 * the login's values, shows it, and waits until its start-up statistics line is appended to
 * tongji.log. The embedded ChromiumWebBrowser records each script the window runs on the map.
 * Query fills fields, clicks a query button, and pumps until the button is enabled and the result
 * box has text, while Failed waits for a set number of message boxes. The tests cover each single
 * query, the settings choice, a service outage, the served update and announcement, and the
 * toolbar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CefSharp.WinForms;
using Newtonsoft.Json;
using Xunit;

namespace belmeTec.Tests
{
    /// <summary>The main window, constructed as frmLogin constructs it after a login.</summary>
    [Collection("service stand-in")]
    public class MainWindowTests : IDisposable
    {
        private const string Imei = "860000000000001";
        private readonly string files;
        private readonly ServiceStubFixture stub;
        /// <summary>
        /// One driver serves the whole test. It records message boxes and their owners and passes
        /// each form shown to OnForm.
        /// </summary>
        private readonly UiDriver ui = new UiDriver();
        /// <summary>
        /// Set by Open. Dispose allows it to be null for a test that never opened the window.
        /// </summary>
        private frmMainIxvonia main;
        /// <summary>
        /// The window's private browser field. The tests read its Address, Text and
        /// ExecutedScripts.
        /// </summary>
        private ChromiumWebBrowser map;

        public MainWindowTests(ServiceStubFixture stub)
        {
            files = stub.FilesFolder;
            this.stub = stub;
        }

        public void Dispose()
        {
            main?.Dispose();
            ui.Dispose();
            // The window's queries never close their web service clients; under Mono each keeps
            // a connection until it is finalized, so they are finalized here.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Removes what a test served, so the next test in the collection starts with no update
            // and no announcement.
            File.Delete(Path.Combine(files, "announcement.txt"));
            if (Directory.Exists(Path.Combine(files, "update")))
                Directory.Delete(Path.Combine(files, "update"), true);
        }

        private static readonly string StatisticsLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tongji.log");

        private static int StatisticsRecords()
        {
            // A missing log counts as zero records, so the first Open still waits for a line to
            // appear.
            return File.Exists(StatisticsLog) ? File.ReadAllLines(StatisticsLog).Length : 0;
        }

        /// <summary>Shows the window and waits for its start-up statistics record to reach the stand-in.</summary>
        private void Open(string isOpenZeus = "no")
        {
            // The count is taken before the window is created, so only this window's record can
            // end the wait.
            int records = StatisticsRecords();
            main = new frmMainIxvonia(Imei, "secret", "2099-12-31", isOpenZeus, "http://127.0.0.1:18735/zeus");
            main.Show();
            // The browser is read through the private field browser, and its recorded scripts are
            // what LastScript returns.
            map = UiDriver.Field<ChromiumWebBrowser>(main, "browser");
            ui.PumpUntil(() => StatisticsRecords() > records);
        }

        private T Find<T>(string name) where T : Control
        {
            return UiDriver.Find<T>(main, name);
        }

        /// <summary>Fills the fields, clicks, and waits until the button is back and a result shows.</summary>
        private string Query(string button, params (string field, string text)[] fields)
        {
            foreach (var (field, text) in fields)
                Find<Control>(field).Text = text;
            Button query = Find<Button>(button);
            query.PerformClick();
            // Waiting for both the enabled button and non-empty text avoids reading the result box
            // while the query is still running.
            ui.PumpUntil(() => query.Enabled && Find<TextBox>("textBoxSeachResult").Text.Length > 0);
            return Find<TextBox>("textBoxSeachResult").Text;
        }

        private string LastScript()
        {
            // Null when no script has run yet.
            return map.ExecutedScripts.LastOrDefault();
        }

        [Fact]
        public void LoadShowsTheMapRecordsStatisticsAndShowsNoUpdateOrAnnouncementWhenNoneIsServed()
        {
            var opened = new List<Form>();
            // The main window also passes through OnForm, so it is left out of the list.
            ui.OnForm = form => { if (!(form is frmMainIxvonia)) opened.Add(form); };
            // Open waits for the statistics record to reach the stand-in.
            Open();
            DateTime shown = DateTime.Now;
            // Three seconds of pumping give the update check and the announcement time to show
            // anything before the assertions run.
            ui.PumpUntil(() => DateTime.Now > shown.AddSeconds(3));
            Assert.Equal("https://www.ixvonia.example/pc_map.html", map.Address);
            Assert.Empty(opened);
            Assert.Empty(ui.Messages);
        }

        [Fact]
        public void ServedUpdateAndAnnouncementAreShownOnLoad()
        {
            Directory.CreateDirectory(Path.Combine(files, "update"));
            // A 9.9 manifest is newer than the running version, so load offers the update dialog.
            // No package is written, because the dialog is closed before anything is downloaded.
            File.WriteAllText(Path.Combine(files, "update", "manifest.json"), JsonConvert.SerializeObject(new { version = "9.9", package = "package.zip", size = 1, sha256 = "", mandatory = false, releaseNotes = "新功能" }));
            File.WriteAllText(Path.Combine(files, "announcement.txt"), "今晚维护");
            var opened = new List<Form>();
            // The dialog is closed with 稍后 before its countdown starts the update.
            ui.OnForm = form =>
            {
                if (form is frmMainIxvonia) return;
                opened.Add(form);
                UiDriver.Click(UiDriver.Field<Button>(form, "btnSecondary"));
            };
            Open();
            // Both must appear: one update dialog and one announcement box.
            ui.PumpUntil(() => opened.Count == 1 && ui.Messages.Count == 1);
            Assert.IsType<frmHotUpdate>(opened[0]);
            Assert.Equal("今晚维护", ui.Messages[0]);
            // The announcement box is owned by the main window.
            Assert.Same(main, ui.MessageOwners[0]);
        }

        [Fact]
        public void UpdateWhosePackageHashDiffersIsRefusedAndOffersRetry()
        {
            Directory.CreateDirectory(Path.Combine(files, "update"));
            File.WriteAllBytes(Path.Combine(files, "update", "package.zip"), new byte[] { 1, 2, 3 });
            // The three served bytes are checked against the manifest's sha256, and the test
            // expects that check to fail.
            File.WriteAllText(Path.Combine(files, "update", "manifest.json"), JsonConvert.SerializeObject(new { version = "9.9", package = "package.zip", size = 3, sha256 = new string('0', 64), mandatory = false, releaseNotes = "" }));
            string status = null;
            // The dialog is modal: a timer inside its loop starts the update, waits for the failure, and leaves.
            ui.OnForm = form =>
            {
                if (!(form is frmHotUpdate dialog)) return;
                UiDriver.Click(UiDriver.Field<Button>(dialog, "btnPrimary"));
                // A Windows Forms timer ticks through the UI message loop, which the modal dialog
                // keeps pumping while it waits.
                Timer poll = new Timer { Interval = 100 };
                poll.Tick += (sender, e) =>
                {
                    // After the failure, the primary button's text changes to 重试 (retry), which
                    // signals that the status label can be read.
                    if (UiDriver.Field<Button>(dialog, "btnPrimary").Text != "重试") return;
                    poll.Stop();
                    status = UiDriver.Field<Label>(dialog, "lblStatus").Text;
                    // btnSecondary closes the dialog, so load can go on and Open's wait for the
                    // statistics record can finish.
                    UiDriver.Click(UiDriver.Field<Button>(dialog, "btnSecondary"));
                };
                poll.Start();
            };
            Open();
            ui.PumpUntil(() => status != null);
            Assert.Equal("自动更新失败：更新包 SHA-256 校验失败。", status);
        }

        [Fact]
        public void CellQueryInDecimalAndHexMapsTheCellAndReportsMistakes()
        {
            Open();
            Assert.Contains("地址：北京市东城区东长安街天安门", Query("btnYidongLianTong", ("txtLac", "6699"), ("txtCid", "247893")));
            // The map call carries the LAC and CID as typed, then the coordinates and address,
            // then bd09 as the coordinate system.
            Assert.Equal("loadGoogleByLacCellLatLngAddress(\"6699\",\"247893\",\"39.915119\",\"116.403963\",\"北京市东城区东长安街天安门\",\"bd09\");", LastScript());
            // With the hex box checked, 1011 and 6163 are read as hexadecimal, and that cell lies
            // at the Guangzhou coordinates.
            Find<CheckBox>("chkBoxYidongLianTongHex16").Checked = true;
            Assert.Contains("纬度：23.135336", Query("btnYidongLianTong", ("txtLac", "1011"), ("txtCid", "6163")));
            Find<CheckBox>("chkBoxYidongLianTongHex16").Checked = false;

            int scripts = map.ExecutedScripts.Count;
            // An unknown cell shows its LAC and CID followed by not found, and a message box
            // reports it as well.
            Assert.Equal("LAC：1\r\nCID：2\r\n未找到该基站!", Query("btnYidongLianTong", ("txtLac", "1"), ("txtCid", "2")));
            Assert.Equal("未找到该基站", ui.Messages.Last());
            // A mistake after a found cell shows neither the old result nor its map call.
            Find<TextBox>("txtLac").Text = "abc";
            Find<Button>("btnYidongLianTong").PerformClick();
            // The invalid LAC adds two boxes, the LAC error and then not found. After the one from
            // the unknown cell, the wait is therefore for at least three.
            ui.PumpUntil(() => ui.Messages.Count >= 3 && Find<Button>("btnYidongLianTong").Enabled);
            Assert.Equal(new[] { "Lac输入错误!", "未找到该基站" }, ui.Messages.Skip(ui.Messages.Count - 2));
            Assert.Equal("", Find<TextBox>("textBoxSeachResult").Text);
            Assert.Equal(scripts, map.ExecutedScripts.Count);
        }

        [Fact]
        public void SettingsChoiceChangesTheNextCellQuerysMapCall()
        {
            // Saving no beforehand means the choice made in the settings form is what changes the
            // map call.
            using (UiDriver.Setting("app_set_mapshow_onlylaccid", "no"))
            {
                Open();
                // When the config button opens the settings form, this callback chooses the
                // LAC-and-CID-only option and confirms.
                ui.OnForm = form =>
                {
                    UiDriver.Find<RadioButton>(form, "radioOnlyLacCid").Checked = true;
                    UiDriver.Find<Button>(form, "buttonOk").PerformClick();
                };
                Find<Button>("btnMainFrmConfig").PerformClick();
                Query("btnYidongLianTong", ("txtLac", "6699"), ("txtCid", "247893"));
                // With that option, the next cell query's map call contains an addressIsMobile
                // argument.
                Assert.Contains("\"addressIsMobile\"", LastScript());
            }
        }

        [Fact]
        public void CdmaQueryMapsTheCellAndRefusesNonNumericCodes()
        {
            Open();
            Assert.Contains("地址：广州市越秀区中山五路", Query("btnCdma", ("txtSid", "13824"), ("txtNid", "1"), ("txtBid", "3601")));
            // SID 13824, NID 1 and BID 3601 are passed in that order, before the coordinates,
            // address and bd09.
            Assert.Equal("loadGoogleByLacCellLatLngCDMAAddress(\"13824\",\"1\",\"3601\",\"23.135336\",\"113.270797\",\"广州市越秀区中山五路\",\"bd09\");", LastScript());
            Assert.Equal("SID：1\r\nNID：1\r\nBID：1\r\n未找到该基站!", Query("btnCdma", ("txtSid", "1"), ("txtNid", "1"), ("txtBid", "1")));
            // The worker shows the mistake, then its completion shows not found: the test waits for both.
            int count = ui.Messages.Count;
            Find<TextBox>("txtSid").Text = "x";
            Find<Button>("btnCdma").PerformClick();
            ui.PumpUntil(() => ui.Messages.Count == count + 2 && Find<Button>("btnCdma").Enabled);
            Assert.Equal(new[] { "Sid、Nid、Bid必须为纯数字!", "未找到该基站" }, ui.Messages.Skip(count));
        }

        [Fact]
        public void LatLngQueryFindsTheAddressInEachSystemAndRefusesOutOfRangeLatitude()
        {
            Open();
            ComboBox systems = Find<ComboBox>("selectedGpsType");
            // Each display name in the combo box maps to the code passed as the third argument of
            // the map call.
            foreach (var (system, code) in new[] { ("百度BD09", "bd09"), ("硬件WGS84", "wgs84"), ("GCJ02", "gcj02") })
            {
                systems.SelectedItem = system;
                Assert.Contains("地址：上海市浦东新区陆家嘴环路", Query("btnLatLng", ("txtLat", "31.2397"), ("txtLng", "121.4997")));
                Assert.Equal("loadBaiduMapGPSByLatLng(\"31.2397\",\"121.4997\",\"" + code + "\");", LastScript());
            }
            Find<TextBox>("txtLat").Text = "60";
            // Latitude 60 with the earlier longitude 121.4997 is refused with a failure message
            // box.
            Assert.StartsWith("经纬度查询失败！可能的原因", ui.ClickForMessage(Find<Button>("btnLatLng")));
            Find<TextBox>("txtLat").Text = "20";
            Find<TextBox>("txtLng").Text = "100";
            // The point 20, 100 fails after the click, so the test pumps until the button is back
            // and a second failure box has been shown.
            Find<Button>("btnLatLng").PerformClick();
            ui.PumpUntil(() => Find<Button>("btnLatLng").Enabled && ui.Messages.Count == 2);
            Assert.StartsWith("经纬度查询失败！可能的原因", ui.Messages[1]);
        }

        [Fact]
        public void IpQueryMapsTheRangeAndReportsMalformedAndUnknownIps()
        {
            Open();
            Assert.Contains("纬度：39.915119", Query("btnIP", ("txtIP", "192.0.2.10")));
            Assert.Equal("loadBaiduMapByIPLatLngAddress(\"192.0.2.10\",\"北京市\",\"39.915119\",\"116.403963\",\"北京市东城区东长安街\",\"5000\");", LastScript());
            Assert.Contains("该IP不支持精确定位", Query("btnIP", ("txtIP", "203.0.113.5")));
            // An unknown IP shows only one not-found line containing the address.
            Assert.Equal("未找到IP地址：100.64.0.1的归属地", Query("btnIP", ("txtIP", "100.64.0.1")));
            Find<TextBox>("txtIP").Text = "1.2.3";
            Assert.Equal("您输入的IP地址格式不正确。", ui.ClickForMessage(Find<Button>("btnIP")));
        }

        [Fact]
        public void ImeiMacAndBankCardQueriesShowTheirResultsAndMistakes()
        {
            Open();
            Assert.Contains("型号：Mate 60 Pro", Query("buttonIMEIsearch", ("txtIMEI", "860123450000001")));
            Assert.StartsWith("查询成功!", ui.Messages.Last());
            // An unknown IMEI shows the number and a line saying no model was found.
            Assert.Equal("IMEI：869999990000001\r\n未找到该IMEI对应的机型", Query("buttonIMEIsearch", ("txtIMEI", "869999990000001")));
            Find<TextBox>("txtIMEI").Text = "8612345678";
            // A 10-digit IMEI is refused, since 14 or 15 digits are required.
            Assert.StartsWith("IMEI必须为14位或15位!", ui.ClickForMessage(Find<Button>("buttonIMEIsearch")));

            Assert.Contains("WIFI 名称：ChinaNet-Home", Query("btnMacSearch", ("txtMac", "11:22:33:44:55:66")));
            Assert.Equal("loadMapByMacLatLngRadiusAddress(\"11:22:33:44:55:66\",\"39.915119\",\"116.403963\",\"50\",\"北京市东城区东长安街\");", LastScript());
            // A short MAC after a found one shows neither the old result nor its map call.
            int scripts = map.ExecutedScripts.Count;
            // Two bytes are too short. The length message comes first and not found follows, so
            // the wait checks for the last box and the length message comes second to last.
            Find<MaskedTextBox>("txtMac").Text = "11:22";
            Find<Button>("btnMacSearch").PerformClick();
            ui.PumpUntil(() => ui.Messages.Last() == "未查到该MAC对应的地址信息" && Find<Button>("btnMacSearch").Enabled);
            Assert.Equal("WIFI MAC地址长度不正确，请输入12位MAC!", ui.Messages[ui.Messages.Count - 2]);
            Assert.Equal("", Find<TextBox>("textBoxSeachResult").Text);
            Assert.Equal(scripts, map.ExecutedScripts.Count);
            // An unknown MAC produces one line naming the MAC, with no map call checked.
            Assert.Equal("未查到 MAC01:02:03:04:05:06 对应的经纬度信息", Query("btnMacSearch", ("txtMac", "01:02:03:04:05:06")));

            Assert.Contains("银行名称:中国农业银行", Query("buttonBank", ("textBoxBankCardNumber", "6228480012345678901")));
            Find<TextBox>("textBoxBankCardNumber").Text = "62220200";
            Find<Button>("buttonBank").PerformClick();
            // The 8-digit card is refused by length, and the earlier bank result is cleared from
            // the result box.
            ui.PumpUntil(() => ui.Messages.Last() == "银行卡号长度不正确，国内卡号一般为16或19位" && Find<Button>("buttonBank").Enabled);
            Assert.Equal("", Find<TextBox>("textBoxSeachResult").Text);
            Assert.Equal("银行卡号：9999999999999999\r\n查询失败原因：未找到该卡号的发卡行", Query("buttonBank", ("textBoxBankCardNumber", "9999999999999999")));
        }

        [Fact]
        public void AFailedServiceCallShowsTheFailureAndNeitherTheEarlierResultNorItsMap()
        {
            Open();
            Query("btnYidongLianTong", ("txtLac", "6699"), ("txtCid", "247893"));
            Query("btnCdma", ("txtSid", "13824"), ("txtNid", "1"), ("txtBid", "3601"));
            Query("btnLatLng", ("txtLat", "31.2397"), ("txtLng", "121.4997"));
            Query("btnIP", ("txtIP", "192.0.2.10"));
            Query("buttonIMEIsearch", ("txtIMEI", "860123450000001"));
            int scripts = map.ExecutedScripts.Count;
            // stub.Down makes the service fail until it is disposed. The queries before it put
            // results and map calls in place, so the test can show that none of them is shown
            // again.
            using (stub.Down())
            {
                // Failed's second argument is how many boxes the click shows. A coordinate failure
                // shows two, and each of the others shows one.
                Assert.Equal("纬度：31.2397\r\n经度：121.4997\r\n未查到经纬度对应的地址！", Failed("btnLatLng", 2));
                Assert.Equal("LAC：6699\r\nCID：247893\r\n发生错误！请联系管理员", Failed("btnYidongLianTong", 1));
                Assert.Equal("未找到该基站", ui.Messages.Last());
                Assert.Equal("SID：13824\r\nNID：1\r\nBID：3601\r\n发生错误！请联系管理员", Failed("btnCdma", 1));
                // The IP failure leaves the result box empty and reports a network failure in its
                // box.
                Assert.Equal("", Failed("btnIP", 1));
                Assert.StartsWith("IP查询失败！网络故障", ui.Messages.Last());
                Assert.Equal("IMEI：860123450000001\r\n请联系管理员", Failed("buttonIMEIsearch", 1));
            }
            // None of the failed queries added a map call.
            Assert.Equal(scripts, map.ExecutedScripts.Count);
        }

        /// <summary>Clicks, waits for the button and the given number of message boxes, and returns the result text.</summary>
        private string Failed(string button, int messages)
        {
            int count = ui.Messages.Count;
            Find<Button>(button).PerformClick();
            // Counting boxes from before the click ties the wait to this click's boxes only.
            ui.PumpUntil(() => Find<Button>(button).Enabled && ui.Messages.Count == count + messages);
            return Find<TextBox>("textBoxSeachResult").Text;
        }

        [Fact]
        public void ToolbarOpensEachFormWithTheImei()
        {
            Open();
            var opened = new List<Form>();
            // Each opened form is recorded and closed at once, so the next button can be clicked.
            ui.OnForm = form => { opened.Add(form); form.Close(); };
            // passesImei marks the forms whose private imei field is checked against the window's
            // IMEI.
            var expected = new (string button, Type form, bool passesImei)[]
            {
                ("btnMainFrmConfig", typeof(frmConfig), false), ("btnCellLotToLatLng", typeof(frmCellLotToLatLng), true),
                ("button1", typeof(frmMapReplay), true), ("btnGpsConvert", typeof(frmGPSConvertNaviPage), true),
                ("btnPhoneLotSearch", typeof(frmNaviPhoneAndImsi), false), ("btnIPLotSearch", typeof(frmIPLotToLatLng), false),
                ("btnCardNumberLotSearch", typeof(frmBankCardNumberLotSearch), false), ("btnRenxiang", typeof(frmFaceCompare), false),
                ("btnFaceRepair", typeof(frmFaceRepairIntro), true), ("btnNaviBtcAnalysis", typeof(frmBtcNaviPage), false),
                ("btnChangeIMEI", typeof(frmChangeIMEI), false),
            };
            foreach (var entry in expected)
            {
                Find<Button>(entry.button).PerformClick();
                // Pumps until the newest opened form is the type this button opens.
                ui.PumpUntil(() => opened.Count > 0 && opened.Last().GetType() == entry.form);
                if (entry.passesImei)
                    Assert.Equal(Imei, UiDriver.Field<string>(opened.Last(), "imei"));
            }

            // With the chat setting unset, the button only refuses. Inside the using block the
            // setting is yes, and the AI page opens.
            Assert.Equal("抱歉,AI大模型内测中暂未开放,请稍后再试", ui.ClickForMessage(UiDriver.Field<Button>(main, "btnChatGPT")));
            using (UiDriver.Setting("app_set_isshow_chatgpt", "yes"))
            {
                UiDriver.Field<Button>(main, "btnChatGPT").PerformClick();
                ui.PumpUntil(() => opened.Last() is frmAiNaviPage);
            }
            // The Zeus button refuses, because the window was opened with isOpenZeus set to no.
            Assert.Equal("Zeus建模平台暂未开放", ui.ClickForMessage(UiDriver.Field<Button>(main, "btnZeus")));

            // Clicking the picture box reloads the map page, and the browser reports the reload
            // through its Text.
            UiDriver.Click(UiDriver.Field<PictureBox>(main, "pictureBoxWeixin"));
            Assert.Contains("reload: https://www.ixvonia.example/pc_map.html", map.Text);

        }
    }
}
