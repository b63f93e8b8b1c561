/*
 * Converts a spreadsheet of cell LAC/CID pairs into coordinates and addresses by asking a web
 * service about each distinct pair. An import loads the first sheet into dt and fills the column
 * pickers. Start turns the chosen columns into the de-duplicated ';'-joined list
 * lac_cid_all_needs_to_search, with each pair written as "lac,cid". A BackgroundWorker then
 * queries the pairs one per second and pushes each answer into the grid. It also appends the
 * answer to the lac_cid_all_search_result string. When the worker completes, that string is joined
 * back onto every row, and the table is written to the output file and opened, so import must come
 * before start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace belmeTec
{
    /// <summary>
    /// Window for the batch lookup; dt, the two pair strings and progressInt are shared between the
    /// UI thread and the worker thread.
    /// </summary>
    public class frmCellLotToLatLng : System.Windows.Forms.Form
    {
        /// <summary>
        /// Device identifier passed through to the service on every query.
        /// </summary>
        private string imei;

        /// <summary>
        /// Sheet from the latest import; start, the row key function and completion all read it by
        /// the column names picked in the combo boxes.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Created anew on each start and never reused across runs.
        /// </summary>
        System.ComponentModel.BackgroundWorker backWorkerGetLacCid;
        /// <summary>
        /// Live view bound to the grid while the worker runs; rows are matched by the key "lac,cid"
        /// in decimal.
        /// </summary>
        RealtimeBatchResultTable realtimeResults;
        /// <summary>
        /// Each distinct pair as "lac,cid", with pairs joined by ';' and numbers already in
        /// decimal, e.g. "100,200;100,201".
        /// </summary>
        string lac_cid_all_needs_to_search = "";
        /// <summary>
        /// One entry per answered pair as "lac,cid,f0,f1,f2", where f0..f2 are the first three
        /// fields of the service reply; entries are joined by ';'.
        /// </summary>
        string lac_cid_all_search_result = "";
        /// <summary>
        /// Written by the worker and pushed to progressBar1 through SetProgressMessage.
        /// </summary>
        int progressInt = 0;
        /// <summary>
        /// Key given to aes64.AESDecrypt when reading the app_set_cell_lot setting in
        /// buttonStart_Click.
        /// </summary>
        private static string aeskey = "AES_KEY_PLACEHOLDER";
        /// <summary>
        /// AppSettings of the executable's config file; assigned in the constructor from
        /// configuration.
        /// </summary>
        System.Configuration.AppSettingsSection app;
        //获取配置文件对象
        System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialogGetCellLotPath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.TextBox textBoxOutputFilePath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxInputFilePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxHex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxLac;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxFirstLineTitle;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// imeiInput is kept for the service calls; the layout and button styling calls need the
        /// controls that InitializeComponent creates.
        /// </summary>
        public frmCellLotToLatLng(string imeiInput)
        {
            InitializeComponent();

            // 表单自适应 - 动态创建最优化表单
            ResponsiveFormLayout.ConfigureBatchTool(this, groupBox1, groupBox2, groupBox3, progressBar1, 65);
            UiStyle.ApplyPrimaryActionButton(buttonStart);

            //必须放在InitializeComponent()下
            this.app = configuration.AppSettings;
            imei = imeiInput;
        }
        /// <summary>
        /// Loads the chosen workbook into dt, shows it, derives the output path and rebuilds both
        /// column pickers, so any earlier LAC/CID selection is discarded.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog myOpenFileDialog = new OpenFileDialog();
            myOpenFileDialog.Filter = "Excel 文件 (*.xls;*.xlsx)|*.xls;*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 工作簿 (*.xlsx)|*.xlsx";
            myOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            myOpenFileDialog.Multiselect = false;

            if (myOpenFileDialog.ShowDialog() == DialogResult.Cancel) return;
            String fileNamePath = myOpenFileDialog.FileName;  //文件的路径       
            String fileType = System.IO.Path.GetExtension(fileNamePath);

            if (string.IsNullOrEmpty(fileType))
                MessageBox.Show("导入失败，文件路径不得为空");

            try
            {
                bool hasTitle = checkBoxFirstLineTitle.Checked;
                dt = importExcelToDataset(fileNamePath, fileType, hasTitle);
                dataGridView1.DataSource = dt;
                textBoxInputFilePath.Text = fileNamePath;
                // Output goes next to the input with "_out.xls" added, e.g. C:\data\cells.xlsx
                // gives C:\data\cells_out.xls.
                textBoxOutputFilePath.Text = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(fileNamePath) ?? string.Empty, System.IO.Path.GetFileNameWithoutExtension(fileNamePath) + "_out.xls");

                //绑定comboBox
                if (hasTitle)
                {
                    comboBoxLac.Items.Clear();
                    comboBoxCid.Items.Clear();
                    bool existsDateColumn = false;
                    bool existsTimeColumn = false;
                    // A refusal of an earlier file ends with it; the check below applies to this one.
                    buttonStart.Enabled = true;
                    // Both pickers list the same names in column order; a column named exactly
                    // "date" or "time" (case-sensitive) sets a flag.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        comboBoxLac.Items.Add(dt.Columns[i].ColumnName.ToString());
                        comboBoxCid.Items.Add(dt.Columns[i].ColumnName.ToString());

                        if (dt.Columns[i].ColumnName.ToString().Equals("date"))
                        {
                            existsDateColumn = true;
                        }

                        if (dt.Columns[i].ColumnName.ToString().Equals("time"))
                        {
                            existsTimeColumn = true;
                        }
                    }

                    // The non-short-circuit '|' is harmless here because both operands are plain
                    // bools.
                    if (existsDateColumn | existsTimeColumn)
                    {
                        buttonStart.Enabled = false;

                        DialogResult msgresult;
                        msgresult = System.Windows.Forms.MessageBox.Show("提示：EXCEL原始文件中不得含有date或time字段名，请编辑后重新导入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
                else
                {
                    comboBoxLac.Items.Clear();
                    comboBoxCid.Items.Clear();
                    // Without a title row, the columns are offered as F1, F2, ... by position.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        comboBoxLac.Items.Add("F" + (i + 1));
                        comboBoxCid.Items.Add("F" + (i + 1));
                    }
                }


            }
            catch (Exception ex)
            {
                // Any read failure leaves the earlier dt, grid and paths as they were, except the
                // assignments that ran before the throw.
                MessageBox.Show("导入失败，请确认 Excel 文件格式正确且未被损坏。程序会自动读取第一张工作表。故障原因:" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// ExcelHelper does the reading; fileType takes no part in the result.
        /// </summary>
        private DataTable importExcelToDataset(string filePath, string fileType, bool hasTitle = true)
        {
            DataTable dtResult = ExcelHelper.ImportExcelToDataTable(filePath, hasTitle);

            return dtResult;
        }


        /// <summary>
        /// Result is ExcelHelper's success flag; the sheet is always named "Sheet1".
        /// </summary>
        private bool writeDatasetToExcel(string filePath, string fileType, DataTable dtWrite, bool hasTitle = true)
        {
            return ExcelHelper.ExportDataTableToExcel(filePath, dtWrite, hasTitle, "Sheet1");
        }

        /// <summary>
        /// Replaces '(' with '-' and keeps '-', so "A(1) #2" becomes "A-1_2"; the fields it removes
        /// include spaces, tabs, quotes, '%', '*' and full-width punctuation.
        /// </summary>
        private string filterSymbol(string replaceString)
        {
            return replaceString.Replace("'", "").Replace("(", "-").Replace(")", "").Replace("，", "").Replace("：", "_").Replace("#", "_").Replace("/", "_").Replace(" ", "").
                Replace("‘", "").Replace("（", "").Replace("）", "").Replace("“", "").Replace("”", "").Replace("%", "").Replace("*", "").Replace(@"`", "").ToString().Replace("\t", "").ToString();
        }
        /// <summary>
        /// Same cleaning, but '-', ',' and ';' are removed too; '(' first becomes '-' and is then
        /// dropped, so "12(3)" becomes "123".
        /// </summary>
        private string filterSymbolIncludeDouHao(string replaceString)
        {
            return replaceString.Replace("'", "").Replace("(", "-").Replace(")", "").Replace("，", "").Replace("：", "_").Replace("-", "").Replace("#", "_").Replace("/", "_").Replace(" ", "").
                Replace("‘", "").Replace("（", "").Replace("）", "").Replace("“", "").Replace("”", "").Replace("%", "").Replace("*", "").Replace(@"`", "").ToString().Replace(",", "").Replace(";", "").ToString().Replace("\t", "").ToString().Replace("\t", "").ToString();
        }

        private void frmCellLotToLatLng_Load(object sender, EventArgs e)
        {
            // Index 0 is "10进制", so decimal input is the default.
            comboBoxHex.SelectedIndex = 0;
        }


        /// <summary>
        /// Checks the config gate, the import and the column choice, builds the pair list, binds
        /// the live result table and then starts the worker.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {

            //用于格式化查询的临时变量
            string cellFormat = app.Settings["app_set_cell_lot"].Value.ToString();
            // When the decrypted setting equals "True", the run is refused and nothing else
            // happens.
            string onlyVip = aes64.AESDecrypt(cellFormat, aeskey);

            if (onlyVip.ToString().Equals("True"))
            {
                MessageBox.Show("该功能仅对VIP开放，请在布谷鸟基站安卓APP版本中购买激活，然后再使用PC版的此功能", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // An empty input path means no import has succeeded yet, so dt may not be set.
            if (textBoxInputFilePath.Text.ToString().Equals(string.Empty))
            {
                DialogResult msgresult;
                msgresult = System.Windows.Forms.MessageBox.Show("请先导入文件，选择LAC和CID对应的列后，再开始转换", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (comboBoxLac.SelectedItem == null || comboBoxCid.SelectedItem == null)
            {
                DialogResult msgresult;
                msgresult = System.Windows.Forms.MessageBox.Show("请先选择LAC和CID对应的列后，再开始转换", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string comboboxLac = comboBoxLac.SelectedItem.ToString();
            string comboboxCid = comboBoxCid.SelectedItem.ToString();
            string comboboxHex = comboBoxHex.SelectedItem.ToString();

            //清洗行数据
            string tmp = "";
            // Rows whose LAC or CID is empty after cleaning are skipped, and any row that throws,
            // such as non-hex text in hex mode, is dropped silently.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                try
                {
                    // Strips '-', ',', ';', spaces, tabs and the listed punctuation, so "12,345"
                    // becomes "12345" and a value cannot break the ',' and ';' separators.
                    string tmpLac = filterSymbolIncludeDouHao(dt.Rows[i][comboboxLac].ToString());
                    string tmpCid = filterSymbolIncludeDouHao(dt.Rows[i][comboboxCid].ToString());

                    if (tmpLac.ToString().Equals(string.Empty) || tmpCid.ToString().Equals(string.Empty))
                    {
                        continue;
                    }
                    string lac_cid = tmpLac + "," + tmpCid;

                    // In hex mode both parts are turned into decimal, e.g. "1A2B" gives 6699, so
                    // the list and the service only ever see decimal numbers.
                    if (comboboxHex.ToString().Equals("16进制"))
                    {
                        string tmpLacHEX = long.Parse(tmpLac.ToString(), System.Globalization.NumberStyles.HexNumber).ToString();
                        string tmpCidHEX = long.Parse(tmpCid.ToString(), System.Globalization.NumberStyles.HexNumber).ToString();

                        lac_cid = tmpLacHEX + "," + tmpCidHEX;
                    }

                    // Each new pair is checked against every pair already in tmp and added only if
                    // it is absent, e.g. "100,200" then "100,200" then "100,201" gives
                    // "100,200;100,201".
                    if (tmp.Equals(string.Empty))
                    {
                        tmp = lac_cid;
                    }
                    else
                    {

                        string[] tmp_array = tmp.Split(';');
                        bool isExists = false;
                        for (int k = 0; k < tmp_array.Length; k++)
                        {
                            if (tmp_array[k].ToString().Equals(lac_cid))
                            {
                                isExists = true;
                            }
                        }
                        if (isExists == false)
                        {
                            tmp = tmp + ';' + lac_cid;
                        }
                    }
                }
                catch (Exception)
                {
                }




            }


            // Clearing the result string here keeps answers from an earlier run out of this run's
            // lookup.
            lac_cid_all_needs_to_search = tmp;
            lac_cid_all_search_result = "";


            // ===== 实时批量结果追踪器 =====
            // 结果表只创建一次，在服务器返回的同时同步写入 DataGridView。
            realtimeResults = new RealtimeBatchResultTable(
                this, dt,
                new[] { "lat_bd09_web", "lng_bd09_web", "address_web" },
                row =>
                {
                    string lacKey = filterSymbolIncludeDouHao(row[comboboxLac].ToString());
                    string cidKey = filterSymbolIncludeDouHao(row[comboboxCid].ToString());
                    if (comboboxHex.Equals("16进制"))
                    {
                        lacKey = long.Parse(lacKey, System.Globalization.NumberStyles.HexNumber).ToString();
                        cidKey = long.Parse(cidKey, System.Globalization.NumberStyles.HexNumber).ToString();
                    }
                    return lacKey + "," + cidKey;
                });
            // The grid shows the live table while the worker runs, and completion rebinds the grid
            // to its own table.
            dataGridView1.DataSource = realtimeResults.Table;

            try
            {
                // Start stays disabled until RunWorkerCompleted, which stops a second worker from
                // running over the shared strings.
                buttonStart.Enabled = false;
                backWorkerGetLacCid = new BackgroundWorker();
                backWorkerGetLacCid.DoWork += new DoWorkEventHandler(BackWorkerGetLacCid_DoWork);
                backWorkerGetLacCid.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerGetLacCid_RunWorkerCompleted);
                backWorkerGetLacCid.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                buttonStart.Enabled = true;
                DialogResult msgresult;
                msgresult = System.Windows.Forms.MessageBox.Show("发生错误:" + ex.ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Called from the worker thread; any failure to update the bar is ignored so the queries
        /// go on.
        /// </summary>
        private void threadProgressBar()
        {
            try
            {
                SetProgressMessage(progressInt, progressBar1);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs on the worker thread; it queries each pair in list order and builds
        /// lac_cid_all_search_result from the answers.
        /// </summary>
        private void BackWorkerGetLacCid_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] lac_cid_all_needs_to_search_array = lac_cid_all_needs_to_search.Split(';');
            for (int i = 0; i < lac_cid_all_needs_to_search_array.Length; i++)
            {
                // Progress comes from RealtimeBatchResultTable.CalculatePercent, using the 1-based
                // position and the pair count.
                progressInt = RealtimeBatchResultTable.CalculatePercent(i + 1, lac_cid_all_needs_to_search_array.Length);
                threadProgressBar();
                // Waits one second before each query, so 60 pairs take at least a minute.
                System.Threading.Thread.Sleep(1000);

                string lac_cid_all_search_result_each = "";
                string[] strArr = lac_cid_all_needs_to_search_array[i].Split(',');
                string cLAC = strArr[0].ToString();
                string cCID = strArr[1].ToString();

                // A new SOAP client is created for every pair.
                belmeTec.ServiceRefereixvonia.ServiceSoapClient linkClient = new belmeTec.ServiceRefereixvonia.ServiceSoapClient();
                string fixLatLng = string.Empty;
                try
                {
                    // LAC is parsed as Int32 and CID as Int64; a parse or call failure gives an
                    // empty reply, which the Contains(",") test below then skips.
                    fixLatLng = linkClient.mGetFixLatLngByLacCellFromGoogleAndLocalData(Int32.Parse(cLAC), Int64.Parse(cCID), imei);
                }
                catch (Exception)
                {
                    fixLatLng = string.Empty;
                }


                if (fixLatLng.ToString().Contains(","))
                {
                    try
                    {

                        string[] fixLatLngArray = fixLatLng.Split(',');

                        // Only replies with at least four comma-separated fields are used, and
                        // only the first three of them are taken; semicolons are stripped from the
                        // third so it cannot split the ';'-joined results.
                        if (!(fixLatLngArray.Length < 4))
                        {
                            lac_cid_all_search_result_each = cLAC + "," + cCID + "," + fixLatLngArray[0].ToString() + "," + fixLatLngArray[1].ToString() + "," + fixLatLngArray[2].ToString().Replace(",", "").Replace(";", "");
                            // 同步写入 DataTable + DataGridView
                            realtimeResults.Update(
                                cLAC + "," + cCID,
                                fixLatLngArray[0].ToString(),
                                fixLatLngArray[1].ToString(),
                                fixLatLngArray[2].ToString().Replace(",", "").Replace(";", ""));
                        }
                    }
                    catch (Exception)
                    {
                    }


                    // Same de-duplication as the pair list: an entry is appended only if no
                    // existing entry equals it.
                    if (lac_cid_all_search_result.Equals(string.Empty))
                    {
                        lac_cid_all_search_result = lac_cid_all_search_result_each;

                    }
                    else
                    {
                        string[] lac_cid_all_search_result_array = lac_cid_all_search_result.Split(';');
                        bool isExists = false;
                        for (int j = 0; j < lac_cid_all_search_result_array.Length; j++)
                        {
                            if (lac_cid_all_search_result_array[j].ToString().Equals(lac_cid_all_search_result_each))
                            {
                                isExists = true;
                            }
                        }

                        if (isExists == false)
                        {
                            lac_cid_all_search_result = lac_cid_all_search_result + ';' + lac_cid_all_search_result_each;

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Runs once the worker ends; it rebuilds a table from dt with three extra columns filled
        /// from lac_cid_all_search_result, then writes it and opens it.
        /// </summary>
        private void BackWorkerGetLacCid_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonStart.Enabled = true;

            try
            {
                //指定了格式
                System.Data.DataTable dt_tmp = new System.Data.DataTable();
                // The columns keep dt's names, and every value is copied as a string.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    dt_tmp.Columns.Add(dt.Columns[i].ToString());
                }

                dt_tmp.Columns.Add("lat_bd09_web");
                dt_tmp.Columns.Add("lng_bd09_web");
                dt_tmp.Columns.Add("address_web");


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    System.Collections.ArrayList row_each = new System.Collections.ArrayList();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        row_each.Add(dt.Rows[i][j].ToString());
                    }

                    // The pickers are read again here, so the lookup uses the columns selected
                    // when the worker finishes.
                    string comboboxLac = comboBoxLac.SelectedItem.ToString();
                    string comboboxCid = comboBoxCid.SelectedItem.ToString();
                    string comboboxLacValue = filterSymbolIncludeDouHao(dt.Rows[i][comboboxLac].ToString());
                    string comboboxCidValue = filterSymbolIncludeDouHao(dt.Rows[i][comboboxCid].ToString());

                    string locInfo = get_lat_lng_from_tmp_web_result(comboboxLacValue, comboboxCidValue);

                    if (locInfo.Equals(string.Empty))
                    {
                        row_each.Add("");
                        row_each.Add("");
                        row_each.Add("");
                    }
                    else
                    {
                        // A matched entry is "lac,cid,f0,f1,f2", so indices 2 to 4 fill
                        // lat_bd09_web, lng_bd09_web and address_web in that order.
                        string[] latLng = locInfo.Split(',');
                        row_each.Add(latLng[2].ToString());
                        row_each.Add(latLng[3].ToString());
                        row_each.Add(latLng[4].ToString());

                    }


                    string[] strValue = (string[])row_each.ToArray(typeof(string));
                    dt_tmp.Rows.Add(strValue);
                }

                dataGridView1.DataSource = dt_tmp;


                // Success shows the path and opens the file with its associated program; failure
                // shows only a short message.
                if (writeDatasetToExcel(textBoxOutputFilePath.Text.ToString(), ".xls", dt_tmp))
                {
                    string fileNamePath = textBoxOutputFilePath.Text.ToString();

                    MessageBox.Show("执行成功，文件路径:" + fileNamePath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // 完成后立即打开查看结果
                    System.Diagnostics.Process.Start(fileNamePath);
                }
                else
                {
                    MessageBox.Show("失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DialogResult msgresult;
                msgresult = System.Windows.Forms.MessageBox.Show("发生错误，" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Linear search of the results for the row's cleaned LAC/CID. An empty string means no
        /// match, and the caller then writes three blanks.
        /// </summary>
        private string get_lat_lng_from_tmp_web_result(string lac, string cid)
        {
            string[] lac_cid_all_search_result_array = lac_cid_all_search_result.Split(';');
            string result = "";

            for (int i = 0; i < lac_cid_all_search_result_array.Length; i++)
            {
                try
                {
                    string[] strArr = lac_cid_all_search_result_array[i].Split(',');
                    string cHex = comboBoxHex.SelectedItem.ToString();
                    if (cHex.ToString().Equals("16进制"))
                    {
                        string tmpLac = "";
                        string tmpCid = "";

                        // Stored entries hold decimal text, so in hex mode the row's values are
                        // converted before comparing, e.g. "1A2B" must match "6699".
                        tmpLac = long.Parse(lac.ToString(), System.Globalization.NumberStyles.HexNumber).ToString();
                        tmpCid = long.Parse(cid.ToString(), System.Globalization.NumberStyles.HexNumber).ToString();

                        if (tmpLac.ToString().Equals(strArr[0]) && tmpCid.ToString().Equals(strArr[1]))
                        {
                            result = lac_cid_all_search_result_array[i];
                            break;
                        }
                    }
                    else
                    {
                        // In decimal mode the cleaned strings must equal the stored text exactly,
                        // so "0100" would not match "100".
                        if (lac.ToString().Equals(strArr[0]) && cid.ToString().Equals(strArr[1]))
                        {
                            result = lac_cid_all_search_result_array[i];
                            break;
                        }
                    }
                }
                catch
                {
                    // 该行在查询结果中找不到 → 返回空串，上层会标记为空
                }
            }

            return result;
        }

        /// <summary>
        /// Calls from other threads are re-sent to the UI thread through Invoke, and this blocks
        /// the worker until the bar is set.
        /// </summary>
        private void SetProgressMessage(int pro, ProgressBar proBar)
        {
            if (this.InvokeRequired)
            {

                DelSetPro dsp = new DelSetPro(SetProgressMessage);
                this.Invoke(dsp, new object[] { pro, proBar });
            }
            else
            {
                proBar.Value = Convert.ToInt32(pro);
            }
        }

        /// <summary>
        /// 将数据写入Excel文件
        /// </summary>
        /// <param name="tmpDataTable">数据源datatable</param>
        /// <param name="strFileName">保存路径</param>
        public static bool DataTabletoExcel(System.Data.DataTable tmpDataTable, String strFileName)
        {
            try
            {
                if (tmpDataTable == null)
                    return false;
                int rowNum = tmpDataTable.Rows.Count;
                int columnNum = tmpDataTable.Columns.Count;
                int rowIndex = 1;
                int columnIndex = 0;

                //创建一个 Application 对象并打开一个 Excel 工作薄
                Microsoft.Office.Interop.Excel.Application xlApp
                    = new Microsoft.Office.Interop.Excel.Application();
                xlApp.DefaultFilePath = "";
                xlApp.DisplayAlerts = true;
                xlApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel.Workbook xlBook
                    = xlApp.Workbooks.Add(true);




                //将DataTable的列名写入Excel表第一行

                foreach (DataColumn col in tmpDataTable.Columns)
                {
                    columnIndex++;
                    xlApp.Cells[rowIndex, columnIndex] = col.ColumnName;
                }
                //将DataTable中的数据循环写入Excel表中
                for (int i = 0; i < rowNum; i++)
                {
                    rowIndex++;
                    columnIndex = 0;
                    for (int j = 0; j < columnNum; j++)
                    {
                        columnIndex++;
                        xlApp.Cells[rowIndex, columnIndex] =
                            tmpDataTable.Rows[i][j].ToString();
                    }
                }
                //将Excel文档另存为指定路径
                xlBook.SaveCopyAs(strFileName);
                return true;
            }
            catch (Exception ex)
            {
                // Any automation error is shown to the user and reported as false.
                System.Windows.Forms.MessageBox.Show("写入excel失败，原因:" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. comboBoxHex offers "10进制" then "16进制", which the code
        /// compares against. checkBoxFirstLineTitle starts checked and disabled, and nothing in
        /// this form enables it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCellLotToLatLng));
            this.openFileDialogGetCellLotPath = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxFirstLineTitle = new System.Windows.Forms.CheckBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.textBoxOutputFilePath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxInputFilePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxHex = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCid = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxLac = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialogGetCellLotPath
            // 
            this.openFileDialogGetCellLotPath.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(16, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(1180, 474);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "原始文件";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(4, 22);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1172, 448);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.checkBoxFirstLineTitle);
            this.groupBox2.Controls.Add(this.buttonImport);
            this.groupBox2.Controls.Add(this.textBoxOutputFilePath);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBoxInputFilePath);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(16, 496);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(740, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件导入";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(165, 112);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(279, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "提示：批量翻译每天最多支持1000个基站";
            // 
            // checkBoxFirstLineTitle
            // 
            this.checkBoxFirstLineTitle.AutoSize = true;
            this.checkBoxFirstLineTitle.Checked = true;
            this.checkBoxFirstLineTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFirstLineTitle.Enabled = false;
            this.checkBoxFirstLineTitle.Location = new System.Drawing.Point(25, 111);
            this.checkBoxFirstLineTitle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxFirstLineTitle.Name = "checkBoxFirstLineTitle";
            this.checkBoxFirstLineTitle.Size = new System.Drawing.Size(119, 19);
            this.checkBoxFirstLineTitle.TabIndex = 13;
            this.checkBoxFirstLineTitle.Text = "首行包含标题";
            this.checkBoxFirstLineTitle.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(497, 105);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(209, 31);
            this.buttonImport.TabIndex = 12;
            this.buttonImport.Text = "请先选择需要导入的文件";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // textBoxOutputFilePath
            // 
            this.textBoxOutputFilePath.Location = new System.Drawing.Point(144, 68);
            this.textBoxOutputFilePath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxOutputFilePath.Name = "textBoxOutputFilePath";
            this.textBoxOutputFilePath.Size = new System.Drawing.Size(561, 25);
            this.textBoxOutputFilePath.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 74);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 15);
            this.label5.TabIndex = 9;
            this.label5.Text = "输出文件路径";
            // 
            // textBoxInputFilePath
            // 
            this.textBoxInputFilePath.Location = new System.Drawing.Point(144, 31);
            this.textBoxInputFilePath.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxInputFilePath.Name = "textBoxInputFilePath";
            this.textBoxInputFilePath.Size = new System.Drawing.Size(561, 25);
            this.textBoxInputFilePath.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "原始文件路径";
            // 
            // comboBoxHex
            // 
            this.comboBoxHex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHex.FormattingEnabled = true;
            this.comboBoxHex.Items.AddRange(new object[] {
            "10进制",
            "16进制"});
            this.comboBoxHex.Location = new System.Drawing.Point(89, 111);
            this.comboBoxHex.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxHex.Name = "comboBoxHex";
            this.comboBoxHex.Size = new System.Drawing.Size(159, 23);
            this.comboBoxHex.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 115);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 5;
            this.label3.Text = "进制";
            // 
            // comboBoxCid
            // 
            this.comboBoxCid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCid.FormattingEnabled = true;
            this.comboBoxCid.Location = new System.Drawing.Point(88, 72);
            this.comboBoxCid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxCid.Name = "comboBoxCid";
            this.comboBoxCid.Size = new System.Drawing.Size(160, 23);
            this.comboBoxCid.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 76);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Cid列";
            // 
            // comboBoxLac
            // 
            this.comboBoxLac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLac.FormattingEnabled = true;
            this.comboBoxLac.Location = new System.Drawing.Point(88, 28);
            this.comboBoxLac.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.comboBoxLac.Name = "comboBoxLac";
            this.comboBoxLac.Size = new System.Drawing.Size(160, 23);
            this.comboBoxLac.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lac列";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBoxCid);
            this.groupBox3.Controls.Add(this.buttonStart);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.comboBoxHex);
            this.groupBox3.Controls.Add(this.comboBoxLac);
            this.groupBox3.Location = new System.Drawing.Point(791, 496);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(401, 169);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "字段设置";
            // 
            // buttonStart
            // 
            this.buttonStart.Image = global::belmeTec.Properties.Resources.change32;
            this.buttonStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStart.Location = new System.Drawing.Point(265, 86);
            this.buttonStart.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(128, 50);
            this.buttonStart.TabIndex = 11;
            this.buttonStart.Text = "启动翻译";
            this.buttonStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 661);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1176, 29);
            this.progressBar1.TabIndex = 8;
            // 
            // frmCellLotToLatLng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1219, 690);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frmCellLotToLatLng";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基站批量查询";
            this.Load += new System.EventHandler(this.frmCellLotToLatLng_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Has the same signature as SetProgressMessage so that method can pass itself to Invoke.
        /// </summary>
        private delegate void DelSetPro(int pro, ProgressBar proBar);
    }
}
