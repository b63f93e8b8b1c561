using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace belmeTec {
    public class frmImsiConvert : Form {
        private const string ResultStatusColumn = "查询状态_web";
        private const string ResultPhoneColumn = "手机号码前7位_web";
        private const string ResultOperatorColumn = "运营商_web";
        private const string ResultProvinceColumn = "省份_web";
        private const string ResultCityColumn = "城市_web";
        private const string ResultMessageColumn = "查询信息_web";

        private readonly string imei;
        private DataTable sourceTable;
        private bool isRunning;

        private IContainer components = null;
        private OpenFileDialog openFileDialogGetCellLotPath;
        private DataGridView dataGridView1;
        private CheckBox checkBoxFirstLineTitle;
        private Button buttonImport;
        private TextBox textBoxOutputFilePath;
        private Label label5;
        private ProgressBar progressBar1;
        private GroupBox groupBox2;
        private TextBox textBoxInputFilePath;
        private Label label4;
        private GroupBox groupBox1;
        private Label label1;
        private Button buttonStart;
        private ComboBox comboBoxIP;
        private GroupBox groupBox3;

        private sealed class ImsiLookupResult {
            public string Imsi = string.Empty;
            public string Status = string.Empty;
            public string Message = string.Empty;
            public string Phone7 = string.Empty;
            public string Operator = string.Empty;
            public string Province = string.Empty;
            public string City = string.Empty;

            /// <summary>
            /// Success only when the status text is exactly "200". Any other value, including a
            /// numeric string with spaces, counts as failure.
            /// </summary>
            public bool IsSuccess {
                get { return string.Equals(Status, "200", StringComparison.Ordinal); }
            }

            /// <summary>
            /// Detected from the message text ("token", "VIP", or 会员). QueryAllImsis stops querying
            /// as soon as this is true.
            /// </summary>
            public bool IsAuthenticationFailure {
                get {
                    return !IsSuccess &&
                           (Message.IndexOf("token", StringComparison.OrdinalIgnoreCase) >= 0
                            || Message.IndexOf("VIP", StringComparison.OrdinalIgnoreCase) >= 0
                            || Message.Contains("会员"));
                }
            }
        }

        /// <summary>
        /// Column names are kept here because AddUniqueColumn may add a suffix when the source
        /// sheet already uses the preferred name.
        /// </summary>
        private sealed class ResultTableContext {
            public DataTable Table;
            public string StatusColumn;
            public string PhoneColumn;
            public string OperatorColumn;
            public string ProvinceColumn;
            public string CityColumn;
            public string MessageColumn;
            public readonly Dictionary<string, List<DataRow>> RowsByImsi =
                new Dictionary<string, List<DataRow>>(StringComparer.Ordinal);
        }

        public frmImsiConvert() : this(GetConfiguredImei()) {
        }

        public frmImsiConvert(string imeiInput) {
            InitializeComponent();

            imei = (imeiInput ?? string.Empty).Trim();

            buttonStart.Text = "启动";
            buttonImport.Text = "选择 Excel 文件";

            UiStyle.ApplyPrimaryActionButton(buttonStart);
            ResponsiveFormLayout.ConfigureBatchTool(this, groupBox1, groupBox2, groupBox3, progressBar1, 70f);

            buttonImport.Click += new EventHandler(buttonImport_Click);
            buttonStart.Click += new EventHandler(buttonStart_Click);

            progressBar1.Minimum = 0;
            progressBar1.Maximum = 100;
            progressBar1.Value = 0;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// A missing key or an unreadable config both give an empty value, which buttonStart_Click
        /// refuses before any query.
        /// </summary>
        private static string GetConfiguredImei() {
            try {
                return ConfigurationManager.AppSettings["app_set_imei"] ?? string.Empty;
            }
            catch (ConfigurationErrorsException) {
                return string.Empty;
            }
        }

        private void buttonImport_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "Excel 文件 (*.xls;*.xlsx)|*.xls;*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 工作簿 (*.xlsx)|*.xlsx";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Multiselect = false;

                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                try {
                    // The header checkbox is created checked and disabled, so the first row is
                    // always read as column titles.
                    sourceTable = ExcelHelper.ImportExcelToDataTable(
                        dialog.FileName,
                        checkBoxFirstLineTitle.Checked);

                    if (sourceTable.Columns.Count == 0)
                        throw new InvalidOperationException("Excel 第一张工作表中没有可用列。");

                    dataGridView1.DataSource = sourceTable;
                    textBoxInputFilePath.Text = dialog.FileName;
                    textBoxOutputFilePath.Text = BuildDefaultOutputPath(dialog.FileName);
                    PopulateImsiColumns();
                    progressBar1.Value = 0;
                }
                catch (Exception exception) {
                    MessageBox.Show(
                        "导入失败，请确认 Excel 文件格式正确且未被损坏。"
                        + "程序会自动读取第一张工作表。故障原因："
                        + exception.Message,
                        "布谷鸟基站",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }

        private void PopulateImsiColumns() {
            comboBoxIP.BeginUpdate();

            try {
                comboBoxIP.Items.Clear();
                int preferredIndex = -1;

                for (int index = 0; index < sourceTable.Columns.Count; index++) {
                    string columnName = sourceTable.Columns[index].ColumnName;
                    comboBoxIP.Items.Add(columnName);

                    string normalized = columnName.Trim().ToLowerInvariant();
                    if (preferredIndex < 0
                        && (normalized.Contains("imsi")
                            || columnName.Contains("国际移动用户识别码")
                            || columnName.Contains("用户识别码")))
                        preferredIndex = index;
                }

                // Picks the first column whose name looks like an IMSI column. If there is none, a
                // single-column sheet selects that column; otherwise nothing is selected and the
                // user must choose.
                comboBoxIP.SelectedIndex = preferredIndex >= 0
                    ? preferredIndex
                    : (sourceTable.Columns.Count == 1 ? 0 : -1);
            }
            finally {
                // EndUpdate is in finally so the combo box resumes painting even if filling it
                // throws.
                comboBoxIP.EndUpdate();
            }
        }

        private async void buttonStart_Click(object sender, EventArgs e) {
            // The handler is async void, so this flag, together with the disabled controls, keeps
            // a second run from starting while one is awaiting.
            if (isRunning)
                return;

            if (sourceTable == null || string.IsNullOrWhiteSpace(textBoxInputFilePath.Text)) {
                ShowInformation("请先导入包含 IMSI 的 Excel 文件。");
                return;
            }

            if (comboBoxIP.SelectedItem == null) {
                ShowInformation("请先选择 IMSI 所在列。");
                return;
            }

            if (string.IsNullOrWhiteSpace(imei)) {
                ShowInformation("未获取到当前登录账号，请重新登录后再执行 IMSI 查询。");
                return;
            }

            var imsiColumn = comboBoxIP.SelectedItem.ToString();
            // Uses the same normalization and check as CreateResultTable, so these keys match
            // RowsByImsi. Distinct means each IMSI is queried once, and every row sharing it
            // receives that one result.
            var uniqueValidImsis = sourceTable.AsEnumerable()
                .Select(row => NormalizeImsi(row[imsiColumn]))
                .Where(IsValidImsi)
                .Distinct(StringComparer.Ordinal)
                .ToList();

            if (uniqueValidImsis.Count == 0)
            {
                ShowInformation("所选列中没有有效的 15 位 IMSI 数据。");
                return;
            }

            string outputPath;
            try {
                outputPath = NormalizeOutputPath(textBoxOutputFilePath.Text);

                string inputPath = Path.GetFullPath(textBoxInputFilePath.Text.Trim());
                // Paths are compared case-insensitively, as on Windows, so a change in letter case
                // alone cannot overwrite the input file.
                if (string.Equals(inputPath, outputPath, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("输出文件不能覆盖原始导入文件。");

                textBoxOutputFilePath.Text = outputPath;
            }
            catch (Exception exception) {
                ShowInformation("输出文件路径无效：" + exception.Message);
                return;
            }

            SetRunningState(true);
            progressBar1.Value = 0;

            try {
                // Works on a copy, so sourceTable stays the original import and a second run
                // starts from unmodified data.
                var resultContext = CreateResultTable(sourceTable, imsiColumn);
                dataGridView1.DataSource = resultContext.Table;

                var progress = new Progress<int>(value => {
                    // Clamps to the bar's range, since setting Value outside Minimum..Maximum
                    // throws.
                    progressBar1.Value = Math.Max(progressBar1.Minimum, Math.Min(progressBar1.Maximum, value));
                });

                var resultProgress = new Progress<ImsiLookupResult>(result => {
                    ApplyLookupResult(resultContext, result);
                });

                Dictionary<string, ImsiLookupResult> lookupResults = await Task.Run(
                    () => QueryAllImsis(uniqueValidImsis, progress, resultProgress));

                // Progress<T> callbacks are posted to the UI thread and may not all have run when
                // the await resumes. Writing every result again here makes the exported table
                // complete regardless of that timing.
                foreach (ImsiLookupResult result in lookupResults.Values)
                    ApplyLookupResult(resultContext, result);

                ExcelHelper.ExportDataTableToExcel(
                    outputPath,
                    resultContext.Table,
                    true,
                    "IMSI查询结果");

                progressBar1.Value = 100;
                MessageBox.Show(
                    "执行成功，结果文件：" + outputPath,
                    "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);

                // Runs only after the export and the message box, so a failure to open the file
                // cannot hide that the file was saved.
                OpenOutputFile(outputPath);
            }
            catch (Exception exception) {
                MessageBox.Show(
                    "IMSI 批量查询失败：" + exception.Message,
                    "布谷鸟基站",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            finally {
                SetRunningState(false);
            }
        }

        private Dictionary<string, ImsiLookupResult> QueryAllImsis(
            IList<string> imsis,
            IProgress<int> progress,
            IProgress<ImsiLookupResult> resultProgress) {
            var results = new Dictionary<string, ImsiLookupResult>(StringComparer.Ordinal);
            // The key is built once per run from a fixed prefix plus the local date as yyyyMMdd,
            // so every token in one run uses the same key.
            var aesKey = "KEYPREFX" + DateTime.Now.ToString("yyyyMMdd");

            for (int index = 0; index < imsis.Count; index++) {
                var imsiValue = imsis[index];
                ImsiLookupResult result;

                try {
                    var token = aes64.AesEncryptNew(imei + "," + imsiValue, aesKey);
                    var response = CallImsiService(token, imsiValue);
                    result = ParseLookupResult(imsiValue, response);
                }
                catch (Exception exception) {
                    // Any exception from encryption, the call, or parsing is kept per IMSI as
                    // status -1, so one failure does not stop the batch.
                    result = CreateFailureResult(imsiValue, "-1", "接口调用失败：" + exception.Message);
                }

                results[imsiValue] = result;
                resultProgress.Report(result);
                // Integer percentage of IMSIs done. For example, after the 3rd of 7 the value is
                // 300 / 7 = 42.
                progress.Report((index + 1) * 100 / imsis.Count);

                // An authentication failure would fail the same way for every later IMSI, so no
                // more calls are made. Each remaining IMSI gets this result's status and message,
                // and the bar jumps to 100.
                if (result.IsAuthenticationFailure) {
                    for (int remaining = index + 1; remaining < imsis.Count; remaining++) {
                        var skipped = CreateFailureResult(
                            imsis[remaining],
                            result.Status,
                            result.Message);
                        results[imsis[remaining]] = skipped;
                        resultProgress.Report(skipped);
                    }

                    progress.Report(100);
                    break;
                }
            }

            return results;
        }

        /// <summary>
        /// A new client is created for each call. A faulted channel must be aborted, because Close
        /// on it throws. If Close itself throws, Abort still releases the channel.
        /// </summary>
        private string CallImsiService(string token, string imsiValue) {
            var client = new belmeTec.ServiceRefereixvonia.ServiceSoapClient();

            try {
                return client.api_imsi_convert_phone_region(token, imei, imsiValue);
            }
            finally {
                try {
                    if (client.State == System.ServiceModel.CommunicationState.Faulted)
                        client.Abort();
                    else
                        client.Close();
                }
                catch {
                    client.Abort();
                }
            }
        }

        /// <summary>
        /// Never throws. An empty reply or unparsable JSON becomes a failure result with status -1.
        /// A missing status is also treated as -1.
        /// </summary>
        private static ImsiLookupResult ParseLookupResult(string imsiValue, string response) {
            if (string.IsNullOrWhiteSpace(response))
                return CreateFailureResult(imsiValue, "-1", "接口返回为空。");

            try {
                var json = Newtonsoft.Json.Linq.JObject.Parse(response);

                return new ImsiLookupResult {
                    Imsi = GetJsonText(json, "imsi") ?? imsiValue,
                    Status = GetJsonText(json, "status") ?? "-1",
                    Message = GetJsonText(json, "msg") ?? string.Empty,
                    Phone7 = GetJsonText(json, "phone_7", "phone7") ?? string.Empty,
                    Operator = GetJsonText(json, "operators", "operator") ?? string.Empty,
                    Province = GetJsonText(json, "province") ?? string.Empty,
                    City = GetJsonText(json, "city") ?? string.Empty
                };
            }
            catch (Exception exception) {
                return CreateFailureResult(imsiValue, "-1", "接口返回格式无法识别：" + exception.Message);
            }
        }

        /// <summary>
        /// Names are tried in order, case-insensitively. The first present, non-null value wins and
        /// is returned trimmed. Null means none matched, so callers can supply their own default.
        /// </summary>
        private static string GetJsonText(Newtonsoft.Json.Linq.JObject json, params string[] names) {
            foreach (var name in names) {
                Newtonsoft.Json.Linq.JToken token;
                if (json.TryGetValue(name, StringComparison.OrdinalIgnoreCase, out token)
                    && token != null
                    && token.Type != Newtonsoft.Json.Linq.JTokenType.Null) {
                    return token.ToString().Trim();
                }
            }

            return null;
        }

        private static ImsiLookupResult CreateFailureResult(string imsiValue, string status, string message) {
            return new ImsiLookupResult {
                Imsi = imsiValue ?? string.Empty,
                Status = status ?? "-1",
                Message = message ?? string.Empty
            };
        }

        private static ResultTableContext CreateResultTable(DataTable original, string imsiColumn) {
            var context = new ResultTableContext();
            context.Table = original.Copy();
            context.StatusColumn = AddUniqueColumn(context.Table, ResultStatusColumn);
            context.PhoneColumn = AddUniqueColumn(context.Table, ResultPhoneColumn);
            context.OperatorColumn = AddUniqueColumn(context.Table, ResultOperatorColumn);
            context.ProvinceColumn = AddUniqueColumn(context.Table, ResultProvinceColumn);
            context.CityColumn = AddUniqueColumn(context.Table, ResultCityColumn);
            context.MessageColumn = AddUniqueColumn(context.Table, ResultMessageColumn);

            // Invalid rows get status -2 and are left out of RowsByImsi, so lookup results never
            // overwrite them. Valid rows show a pending state until their result arrives.
            foreach (DataRow row in context.Table.Rows) {
                var imsiValue = NormalizeImsi(row[imsiColumn]);

                if (!IsValidImsi(imsiValue))
                {
                    ApplyLookupResultToRow(
                        context,
                        row,
                        CreateFailureResult(imsiValue, "-2", "IMSI 应为 15 位数字。"));
                    continue;
                }

                List<DataRow> rows;
                if (!context.RowsByImsi.TryGetValue(imsiValue, out rows)) {
                    rows = new List<DataRow>();
                    context.RowsByImsi.Add(imsiValue, rows);
                }

                rows.Add(row);
                row[context.StatusColumn] = "等待查询";
                row[context.MessageColumn] = "等待接口返回结果。";
            }

            return context;
        }

        /// <summary>
        /// Rows are found by result.Imsi. A result with no matching entry, or a null context or
        /// result, changes nothing.
        /// </summary>
        private static void ApplyLookupResult(ResultTableContext context, ImsiLookupResult result) {
            List<DataRow> rows;
            if (context == null
                || result == null
                || !context.RowsByImsi.TryGetValue(result.Imsi, out rows))
                return;

            foreach (DataRow row in rows)
                ApplyLookupResultToRow(context, row, result);
        }

        private static void ApplyLookupResultToRow(
            ResultTableContext context,
            DataRow row,
            ImsiLookupResult result) {
            row[context.StatusColumn] = result.IsSuccess ? "成功" : "失败(" + result.Status + ")";
            row[context.PhoneColumn] = result.Phone7;
            row[context.OperatorColumn] = result.Operator;
            row[context.ProvinceColumn] = result.Province;
            row[context.CityColumn] = result.City;
            row[context.MessageColumn] = result.Message;
        }

        /// <summary>
        /// Appends _2, _3, and so on until the name is free. For example, if "城市_web" exists, the
        /// new column is "城市_web_2".
        /// </summary>
        private static string AddUniqueColumn(DataTable table, string preferredName) {
            var name = preferredName;
            int suffix = 2;
            while (table.Columns.Contains(name)) {
                name = preferredName + "_" + suffix.ToString(CultureInfo.InvariantCulture);
                suffix++;
            }

            table.Columns.Add(name, typeof(string));
            return name;
        }

        /// <summary>
        /// Turns an Excel cell into the digit text the service expects. A leading apostrophe and
        /// spaces are removed. Examples: "460001234567890.0" becomes "460001234567890", and
        /// "4.60001234567890E+14" becomes "460001234567890". Null and DBNull become empty, which
        /// then fails validation.
        /// </summary>
        private static string NormalizeImsi(object value) {
            if (value == null || value == DBNull.Value)
                return string.Empty;

            var text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            text = text.TrimStart('\'', '’').Replace(" ", string.Empty);

            // Only a run of zeros after the dot is cut, so "123.5" stays as it is and is later
            // rejected as invalid.
            if (Regex.IsMatch(text, @"^\d+\.0+$"))
                text = text.Substring(0, text.IndexOf('.'));
            else if (text.IndexOf('E') >= 0 || text.IndexOf('e') >= 0) {
                decimal decimalValue;
                // If the exponent form does not parse as a decimal, the text is kept unchanged and
                // fails the 15-digit check.
                if (decimal.TryParse(text, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out decimalValue))
                    text = decimalValue.ToString("0", CultureInfo.InvariantCulture);
            }

            return text;
        }

        private static bool IsValidImsi(string value) {
            return !string.IsNullOrWhiteSpace(value) && Regex.IsMatch(value, @"^\d{15}$");
        }

        /// <summary>
        /// For example, "D:\data\list.xlsx" becomes "D:\data\list_out.xls".
        /// </summary>
        private static string BuildDefaultOutputPath(string inputPath) {
            var directory = Path.GetDirectoryName(inputPath) ?? string.Empty;
            var name = Path.GetFileNameWithoutExtension(inputPath);
            return Path.Combine(directory, name + "_out.xls");
        }

        /// <summary>
        /// Any extension other than .xls or .xlsx is appended to, not replaced. For example,
        /// "C:\out\r.csv" becomes "C:\out\r.csv.xls".
        /// </summary>
        private static string NormalizeOutputPath(string outputPath) {
            if (string.IsNullOrWhiteSpace(outputPath))
                throw new ArgumentException("路径不能为空。");

            var fullPath = Path.GetFullPath(outputPath.Trim());
            var extension = Path.GetExtension(fullPath);
            if (!extension.Equals(".xls", StringComparison.OrdinalIgnoreCase)
                && !extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                fullPath += ".xls";

            return fullPath;
        }

        private void SetRunningState(bool running) {
            isRunning = running;
            buttonStart.Enabled = !running;
            buttonImport.Enabled = !running;
            comboBoxIP.Enabled = !running;
            textBoxInputFilePath.Enabled = !running;
            textBoxOutputFilePath.Enabled = !running;
            UseWaitCursor = running;
        }

        private void ShowInformation(string message) {
            MessageBox.Show(
                message,
                "布谷鸟基站",
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        private static void OpenOutputFile(string outputPath) {
            try {
                Process.Start(new ProcessStartInfo(outputPath) {
                    UseShellExecute = true
                });
            }
            catch {
                // The result file has already been saved; open failure should not hide that.
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImsiConvert));
            openFileDialogGetCellLotPath = new OpenFileDialog();
            dataGridView1 = new DataGridView();
            checkBoxFirstLineTitle = new CheckBox();
            buttonImport = new Button();
            textBoxOutputFilePath = new TextBox();
            label5 = new Label();
            progressBar1 = new ProgressBar();
            groupBox2 = new GroupBox();
            textBoxInputFilePath = new TextBox();
            label4 = new Label();
            groupBox1 = new GroupBox();
            label1 = new Label();
            buttonStart = new Button();
            comboBoxIP = new ComboBox();
            groupBox3 = new GroupBox();
            ((ISupportInitialize)dataGridView1).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();

            openFileDialogGetCellLotPath.FileName = "openFileDialog1";

            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(3, 17);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersWidth = 51;
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.Size = new Size(956, 359);
            dataGridView1.TabIndex = 0;

            checkBoxFirstLineTitle.AutoSize = true;
            checkBoxFirstLineTitle.Checked = true;
            checkBoxFirstLineTitle.CheckState = CheckState.Checked;
            checkBoxFirstLineTitle.Enabled = false;
            checkBoxFirstLineTitle.Location = new Point(19, 89);
            checkBoxFirstLineTitle.Name = "checkBoxFirstLineTitle";
            checkBoxFirstLineTitle.Size = new Size(96, 16);
            checkBoxFirstLineTitle.TabIndex = 13;
            checkBoxFirstLineTitle.Text = "首行包含标题";
            checkBoxFirstLineTitle.UseVisualStyleBackColor = true;

            buttonImport.Location = new Point(539, 80);
            buttonImport.Name = "buttonImport";
            buttonImport.Size = new Size(157, 25);
            buttonImport.TabIndex = 12;
            buttonImport.Text = "请先选择需要导入的文件";
            buttonImport.UseVisualStyleBackColor = true;

            textBoxOutputFilePath.Location = new Point(108, 54);
            textBoxOutputFilePath.Name = "textBoxOutputFilePath";
            textBoxOutputFilePath.Size = new Size(588, 21);
            textBoxOutputFilePath.TabIndex = 10;

            label5.AutoSize = true;
            label5.Location = new Point(17, 59);
            label5.Name = "label5";
            label5.Size = new Size(77, 12);
            label5.TabIndex = 9;
            label5.Text = "输出文件路径";

            progressBar1.Location = new Point(33, 519);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(959, 23);
            progressBar1.TabIndex = 20;

            groupBox2.Controls.Add(checkBoxFirstLineTitle);
            groupBox2.Controls.Add(buttonImport);
            groupBox2.Controls.Add(textBoxOutputFilePath);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(textBoxInputFilePath);
            groupBox2.Controls.Add(label4);
            groupBox2.Location = new Point(33, 387);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(719, 126);
            groupBox2.TabIndex = 18;
            groupBox2.TabStop = false;
            groupBox2.Text = "文件导入";

            textBoxInputFilePath.Location = new Point(108, 25);
            textBoxInputFilePath.Name = "textBoxInputFilePath";
            textBoxInputFilePath.Size = new Size(588, 21);
            textBoxInputFilePath.TabIndex = 8;

            label4.AutoSize = true;
            label4.Location = new Point(17, 28);
            label4.Name = "label4";
            label4.Size = new Size(77, 12);
            label4.TabIndex = 7;
            label4.Text = "原始文件路径";

            groupBox1.Controls.Add(dataGridView1);
            groupBox1.Location = new Point(33, 2);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(962, 379);
            groupBox1.TabIndex = 17;
            groupBox1.TabStop = false;
            groupBox1.Text = "原始文件";

            label1.AutoSize = true;
            label1.Location = new Point(15, 34);
            label1.Name = "label1";
            label1.Size = new Size(65, 12);
            label1.TabIndex = 0;
            label1.Text = "IMSI所在列";

            buttonStart.Image = belmeTec.Properties.Resources.change32;
            buttonStart.ImageAlign = ContentAlignment.MiddleLeft;
            buttonStart.Location = new Point(121, 69);
            buttonStart.Name = "buttonStart";
            buttonStart.Size = new Size(96, 40);
            buttonStart.TabIndex = 11;
            buttonStart.Text = "启动翻译";
            buttonStart.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonStart.UseVisualStyleBackColor = true;

            comboBoxIP.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIP.FormattingEnabled = true;
            comboBoxIP.Location = new Point(96, 31);
            comboBoxIP.Name = "comboBoxIP";
            comboBoxIP.Size = new Size(121, 20);
            comboBoxIP.TabIndex = 2;

            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(buttonStart);
            groupBox3.Controls.Add(comboBoxIP);
            groupBox3.Location = new Point(758, 385);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(234, 128);
            groupBox3.TabIndex = 19;
            groupBox3.TabStop = false;
            groupBox3.Text = "字段设置";

            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1029, 544);
            Controls.Add(progressBar1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(groupBox3);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmImsiConvert";
            Text = "布谷鸟 - IMSI批量转归属地";
            ((ISupportInitialize)dataGridView1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
