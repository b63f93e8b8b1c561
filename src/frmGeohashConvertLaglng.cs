/*
 * Imports an Excel sheet, decodes the geohash in a user-chosen column into latitude and longitude,
 * optionally converts them from WGS-84 to GCJ-02 or BD09, and saves the table with two added
 * coordinate columns as an .xls file. buttonImport_Click loads the sheet into dt and fills the
 * column list. buttonStart_Click then gathers the distinct non-empty geohashes into a
 * semicolon-joined string and starts a BackgroundWorker. The worker decodes each geohash, records
 * "geohash,lat,lng" entries in geohashs_all_search_result and pushes progress to the bar.
 * RunWorkerCompleted rebuilds the output table from those entries and writes it, so an import has
 * to come before a start.
 */
using belmeTec.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;


namespace belmeTec
{
    public partial class frmGeohashConvertLaglng : Form
    {
        /// <summary>
        /// Stored by the second constructor; nothing else in this class reads it.
        /// </summary>
        String imei;
        /// <summary>
        /// Sheet loaded by buttonImport_Click; it stays null until an import succeeds, and the
        /// start and completion handlers both read it.
        /// </summary>
        DataTable dt = null;
         

        BackgroundWorker backWorkerGetLatLng;
        /// <summary>
        /// Distinct geohashes joined with ';', written by buttonStart_Click before the worker
        /// starts and split again inside the worker.
        /// </summary>
        String geohashs_all_needs_to_search = "";
        /// <summary>
        /// Worker output as ';'-joined "geohash,lat,lng" entries; the format relies on geohashes
        /// and coordinates containing neither ',' nor ';', which the invariant-culture number
        /// formatting keeps true for the numbers.
        /// </summary>
        String geohashs_all_search_result = "";
        /// <summary>
        /// Percentage written on the worker thread and read by threadProgressBar, which forwards it
        /// to the UI thread.
        /// </summary>
        int progressInt = 0;

        /// <summary>
        /// Key passed to aes64.AESDecrypt when reading the conversion setting in buttonStart_Click.
        /// </summary>
        private static string aeskey = "AES_KEY_PLACEHOLDER";

        private System.Configuration.AppSettingsSection app;

        /// <summary>
        /// Opened once per form instance from the executable's own configuration file; app is taken
        /// from its AppSettings.
        /// </summary>
        Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

        /// <summary>
        /// Lower-case suffix for the added column names, such as "wgs84" giving geolat_wgs84 and
        /// geolng_wgs84.
        /// </summary>
        String convert_type = "";
        /// <summary>
        /// Display name of the chosen conversion, one of the combo box items with spaces removed;
        /// the worker's switch branches on it.
        /// </summary>
        String convert_type_cn = "";
        private RealtimeBatchResultTable realtimeResults;
        public frmGeohashConvertLaglng()
        {
            InitializeComponent();
            UiStyle.ApplyPrimaryActionButton(buttonStart);
            ResponsiveFormLayout.ConfigureBatchTool(this, groupBox1, groupBox2, groupBox3, progressBar1, 65f);
        }

        /// <summary>
        /// Only this constructor assigns app and preselects the first conversion type, both of
        /// which buttonStart_Click reads.
        /// </summary>
        public frmGeohashConvertLaglng(String imeiInput)
        {
            InitializeComponent();
            UiStyle.ApplyPrimaryActionButton(buttonStart);
            ResponsiveFormLayout.ConfigureBatchTool(this, groupBox1, groupBox2, groupBox3, progressBar1, 65f);

            app = configuration.AppSettings;
            imei = imeiInput;
            // Index 0 is "WGS84" in the designer's item list, so a fresh form converts to WGS84
            // unless the user changes it.
            comboBoxConvertType.SelectedIndex = 0;

        }


        private void buttonStart_Click(object sender, EventArgs e)
        {
            
            // Reads the encrypted app_set_gps_convert value; a missing key would make
            // Settings[...] return null and throw here.
            String ixvonia_set_gps_convert = app.Settings["app_set_gps_convert"].Value.ToString();
            String ixvonia_set_gps_convert_aes64 = aes64.AESDecrypt(ixvonia_set_gps_convert, aeskey);

            // When the decrypted value equals exactly "True", the run is refused with a notice and
            // nothing below executes.
            if (ixvonia_set_gps_convert_aes64.ToString().Equals("True"))
            {
                MessageBox.Show("该功能仅对VIP开放，请在布谷鸟基站安卓APP版本中购买激活，然后再使用PC版的此功能", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (textBoxInputFilePath.Text.ToString().Equals(String.Empty))
            {
                MessageBox.Show("请先导入文件，选择Geohash对应的列后，再开始转换", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (comboBoxGeohash.SelectedItem == null)
                {
                    MessageBox.Show("请先选择Geohash对应的列后，再开始转换", "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else
                {

                    String cGeohash = comboBoxGeohash.SelectedItem.ToString();

                    // Spaces are removed so the name matches the case labels in GetConvertTypeName
                    // and in the worker's switch.
                    convert_type_cn = comboBoxConvertType.SelectedItem.ToString().Replace(" ", "");
                    convert_type = GetConvertTypeName(convert_type_cn);
                    geohashs_all_search_result = "";
                    // Builds a result view over dt with the two target columns, keyed by each
                    // row's geohash text, and binds its Table to the grid in place of dt.
                    realtimeResults = new RealtimeBatchResultTable(this, dt, new[] { "geolat_" + convert_type, "geolng_" + convert_type }, row => row[cGeohash].ToString());
                    dataGridView1.DataSource = realtimeResults.Table;

                    
                    
                    String geohashs_all = "";
                    // Collects each non-empty geohash once, keeping first-seen order; for rows
                    // "wwe0x4", "", "wwe0x4", "wwe0x5" the result is "wwe0x4;wwe0x5". Matching is
                    // exact and case-sensitive.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        String geohash = dt.Rows[i][cGeohash].ToString();
                        if (geohash.ToString().Equals(String.Empty))
                        {

                        }
                        else
                        {
                            if (geohashs_all.Equals(String.Empty))
                            {
                                geohashs_all = geohash;
                            }
                            else
                            {

                                // Membership is tested by splitting the joined string again for
                                // every row, so the cost grows with the square of the number of
                                // distinct geohashes.
                                String[] arr_geohashs_all = geohashs_all.Split(';');
                                Boolean flag = false;
                                for (int a = 0; a < arr_geohashs_all.Length; a++)
                                {
                                    if (arr_geohashs_all[a].ToString().Equals(geohash))
                                    {
                                        flag = true;
                                    }
                                }
                                if (!flag)
                                {
                                    geohashs_all = geohashs_all + ";" + geohash;
                                }
                            }

                        }
                    }
                    // If no row has a geohash this stays empty, and the worker's Split(';') then
                    // yields one empty entry that still goes through the loop.
                    geohashs_all_needs_to_search = geohashs_all;
                    try
                    {

                        // The button stays disabled until RunWorkerCompleted re-enables it, which
                        // prevents a second worker from overwriting the shared result strings
                        // mid-run.
                        buttonStart.Enabled = false;
                        backWorkerGetLatLng = new BackgroundWorker();
                        backWorkerGetLatLng.DoWork += new DoWorkEventHandler(BackWorkerGetLatLng_DoWork);
                        backWorkerGetLatLng.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackWorkerGetLatLng_RunWorkerCompleted);
                        backWorkerGetLatLng.RunWorkerAsync();

                    }
                    catch (Exception ee)
                    {
                        // Reached only if creating or starting the worker throws; the button is
                        // restored so the user can retry.
                        buttonStart.Enabled = true;
                        MessageBox.Show("发生错误:" + ee.ToString(), "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            }


        }

        /// <summary>
        /// fileType is accepted but not passed on; ExcelHelper decides how to read the file.
        /// </summary>
        private System.Data.DataTable importExcelToDataset(string filePath, String fileType, bool hasTitle = true)
        {
            return ExcelHelper.ImportExcelToDataTable(filePath, hasTitle);
        }
        /// <summary>
        /// Writes dtWrite to one sheet named "Sheet1"; the returned flag decides between the
        /// success and failure messages in RunWorkerCompleted.
        /// </summary>
        private bool writeDatasetToExcel(string filePath, String fileType, System.Data.DataTable dtWrite, bool hasTitle = true)
        {
            return ExcelHelper.ExportDataTableToExcel(filePath, dtWrite, hasTitle, "Sheet1");
        }

        /// <summary>
        /// Maps the display name to the column suffix; any name outside the three cases gives
        /// "converted".
        /// </summary>
        private static String GetConvertTypeName(String convertTypeCn)
        {
            switch (convertTypeCn)
            {
                case "WGS84":
                    return "wgs84";
                case "BD09":
                    return "bd09";
                case "GCJ02":
                    return "gcj02";
                default:
                    return "converted";
            }
        }

        /// <summary>
        /// 进度条;
        /// </summary>
        private void threadProgressBar()
        {
            // Exceptions are swallowed, so a bad percentage, such as a value outside the bar's 0
            // to 100 range that makes ProgressBar.Value throw, does not stop the worker.
            try
            {


                SetProgressMessage(progressInt, progressBar1);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Called from the worker thread, it re-enters itself on the UI thread via Invoke, which
        /// blocks the worker until the bar is updated.
        /// </summary>
        private void SetProgressMessage(int pro, ProgressBar proBar)
        {
            if (this.InvokeRequired)//如果调用控件的线程和创建创建控件的线程不是同一个则为True

            {

                DelSetPro setpro = new DelSetPro(SetProgressMessage);

                this.Invoke(setpro, new object[] { pro, proBar });
            }
            else
            {
                proBar.Value = Convert.ToInt32(pro); ;
            }

        }
        /// <summary>
        /// Signature matching SetProgressMessage so the method can be passed to Invoke.
        /// </summary>
        delegate void DelSetPro(int pro, ProgressBar proBar);

        /// <summary>
        /// Writes a table through Excel automation, so Excel must be installed; headers go in row 1
        /// and data from row 2, with 1-based cell indices and every value written as text.
        /// </summary>
        public static bool DataTabletoExcel(System.Data.DataTable tmpDataTable, string strFileName)
        {
            try
            {
                // A null table returns false before any Excel instance is created.
                if (tmpDataTable == null)
                    return false;
                int rowNum = tmpDataTable.Rows.Count;
                int columnNum = tmpDataTable.Columns.Count;
                int rowIndex = 1;
                int columnIndex = 0;


                //创建Excel对象 
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                // With one sheet per new workbook, all cells land on that single sheet.
                excel.DefaultFilePath = "";
                excel.DisplayAlerts = true;
                excel.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel.Workbook xBook = excel.Workbooks.Add(true);


                //向Excel中写入表格的表头
                foreach (DataColumn dc in tmpDataTable.Columns)
                {
                    columnIndex++;
                    excel.Cells[rowIndex, columnIndex] = dc.ColumnName;
                }

                //向Excel中逐行逐列写入表格中的数据
                for (int i = 0; i < rowNum; i++)
                {
                    // rowIndex starts at 1 for the header, so data row i is written to Excel row i
                    // + 2.
                    rowIndex++;
                    columnIndex = 0;
                    for (int j = 0; j < columnNum; j++)
                    {
                        columnIndex++;
                        excel.Cells[rowIndex, columnIndex] = tmpDataTable.Rows[i][j].ToString();
                    }
                }

                //保存 
                xBook.SaveCopyAs(strFileName);
                // SaveCopyAs writes a copy; the workbook and the Excel process are not closed
                // here.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("写入excel失败，原因:" + ex.ToString());
                return false;
            }

        }


        /// <summary>
        /// Runs on the worker thread, processing one distinct geohash per iteration with a 100 ms
        /// pause before each.
        /// </summary>
        private void BackWorkerGetLatLng_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared again here as well as in buttonStart_Click, so only this run's results are
            // looked up afterwards.
            geohashs_all_search_result = "";

            String[] arr_geohashs_all = geohashs_all_needs_to_search.Split(';');
            for (int i = 0; i < arr_geohashs_all.Length; i++)
            {
                Thread.Sleep(100);
                String result = "";
                String geohash = arr_geohashs_all[i].ToString();

                GeohashCovert geohashCovert = new GeohashCovert();
                // The decode gives WGS-84 coordinates; the two other systems are derived from that
                // point.
                GeohashCovert.LatLon latLon = geohashCovert.decodeGeohashToGPS(geohash);
                String geolat_wgs84 = latLon.Latitude.ToString();
                String geolng_wgs84 = latLon.Longitude.ToString();

                // The coordinates go through current-culture ToString and are parsed back with the
                // same culture, so the round trip stays consistent on one machine.
                GPSConvert.PointLatLng p = new GPSConvert.PointLatLng(double.Parse(geolat_wgs84), double.Parse(geolng_wgs84));


                String latLng = "";
                // Coordinates are formatted with the invariant culture so the decimal separator is
                // always '.', which keeps the ',' split below at exactly two parts.
                switch (convert_type_cn.ToString())
                {
                    case "WGS84":

                        latLng = p.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + p.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        // Each case sets convert_type to the same suffix GetConvertTypeName gives,
                        // so RunWorkerCompleted names the columns to match.
                        this.convert_type = "wgs84";

                        break;
                    case "BD09":
                        GPSConvert.PointLatLng bd09 = GPSConvert.ConvertGPS.wgs84_To_bd09(p);
                        latLng = bd09.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + bd09.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        this.convert_type = "bd09";
                        break;
                    case "GCJ02":

                        GPSConvert.PointLatLng gcj02 = GPSConvert.ConvertGPS.wgs84_To_Gcj02(p);
                        latLng = gcj02.Lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + gcj02.Lng.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        this.convert_type = "gcj02";
                        break;
                    // Any other name leaves latLng empty, so the geohash is skipped and those rows
                    // get blank coordinates.
                    default:

                        break;
                }


                // Only a formatted pair is recorded; for example "wwe0x4" with lat 31.2 and lng
                // 121.4 gives the entry "wwe0x4,31.2,121.4".
                if (latLng.ToString().Contains(","))
                {
                    try
                    {

                        String[] latlngArr = latLng.Split(',');
                        if (latlngArr.Length == 2)
                        {
                            String geohash_lat_lng = geohash + "," + latlngArr[0].ToString() + "," + latlngArr[1].ToString();
                            result = geohash_lat_lng;
                            // Also pushes the pair into the live result view, which looks rows up
                            // by their geohash text.
                            realtimeResults.Update(geohash, latlngArr[0].ToString(), latlngArr[1].ToString());
                        }
                    }
                    catch (Exception)
                    {

                    }



                    // Exact-match duplicates are skipped; if the try block failed, result stays
                    // empty and an empty entry may be appended.
                    if (geohashs_all_search_result.Equals(String.Empty))
                    {
                        geohashs_all_search_result = result;
                    }
                    else
                    {
                        String[] arr_geohashs_all_search_result = geohashs_all_search_result.Split(';');
                        Boolean flag = false;
                        for (int a = 0; a < arr_geohashs_all_search_result.Length; a++)
                        {
                            if (arr_geohashs_all_search_result[a].ToString().Equals(result))
                            {
                                flag = true;
                            }
                        }
                        if (!flag)
                        {
                            geohashs_all_search_result = geohashs_all_search_result + ";" + result;
                        }
                    }
                }
                // Based on entries done against the total, for example 3 of 4 entries giving the
                // percentage for 3/4.
                progressInt = RealtimeBatchResultTable.CalculatePercent(i + 1, arr_geohashs_all.Length);
                threadProgressBar();
            }
        }




        /// <summary>
        /// Runs after the worker ends; it builds a new all-text table so the output does not depend
        /// on dt's column types.
        /// </summary>
        private void BackWorkerGetLatLng_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonStart.Enabled = true;
            try
            {

                DataTable table = new DataTable();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    table.Columns.Add(dt.Columns[i].ToString());
                }
                // The two new columns go last, after every original column in its original order.
                table.Columns.Add("geolat_" + convert_type);
                table.Columns.Add("geolng_" + convert_type);
                for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
                {

                    ArrayList list = new ArrayList();
                    for (int columnIndex = 0; columnIndex < dt.Columns.Count; columnIndex++)
                    {
                        list.Add(dt.Rows[rowIndex][columnIndex].ToString());

                    }
                    // Read on every row; the selected column is still the one chosen when the run
                    // started, as long as the user has not changed it during the run.
                    String geohash_column_name = comboBoxGeohash.SelectedItem.ToString();
                    String geohash_value = dt.Rows[rowIndex][geohash_column_name].ToString();

                    // An empty return means the geohash was blank or no entry was recorded, so
                    // both new cells stay empty.
                    String geohash_lat_lng = get_geohash_lat_lng_from_tmp_local_result(geohash_value);
                    if (geohash_lat_lng.Equals(String.Empty))
                    {
                        list.Add("");
                        list.Add("");
                    }
                    else
                    {


                        // The entry is "geohash,lat,lng", so index 1 is the latitude and index 2
                        // the longitude.
                        String[] arr_geohash_lat_lng = geohash_lat_lng.Split(',');
                        list.Add(arr_geohash_lat_lng[1].ToString());
                        list.Add(arr_geohash_lat_lng[2].ToString());
                    }
                    string[] values = (string[])list.ToArray(typeof(string));
                    table.Rows.Add(values);
                }
                dataGridView1.DataSource = table;
                // The output path comes from the text box, by default the input name with
                // "_out.xls" in the same folder.
                if (writeDatasetToExcel(textBoxOutputFilePath.Text.ToString(), ".xls", table))
                {
                    String outputFilePath = textBoxOutputFilePath.Text.ToString();
                    MessageBox.Show("执行成功，文件路径:" + outputFilePath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Opens the written file with the program the shell associates with its
                    // extension.
                    Process.Start(outputFilePath);
                }
                else
                {
                    MessageBox.Show("失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("发生错误，" + ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Scans the ';'-joined results and returns the first whole entry whose part before the
        /// first ',' equals the geohash, or an empty string if none does.
        /// </summary>
        private string get_geohash_lat_lng_from_tmp_local_result(string geohash)
        {
            String[] arr_geohashs_all_search_result = geohashs_all_search_result.Split(';');
            String search_result = "";
            for (int i = 0; i < arr_geohashs_all_search_result.Length; i++)
            {
                String[] arr_geohash_lat_lng = arr_geohashs_all_search_result[i].Split(',');
                if (geohash.ToString().Equals(arr_geohash_lat_lng[0]))
                {
                    search_result = arr_geohashs_all_search_result[i];
                    break;
                }
            }
            return search_result;
        }

        /// <summary>
        /// Strips or replaces a fixed set of ASCII and full-width punctuation; for example "a(b)"
        /// becomes "a-b".
        /// </summary>
        private string filterSymbol(string replaceString)
        {
            return replaceString.Replace("\'", "").Replace("(", "-").Replace(")", "").Replace("，", "").Replace("：", "_").Replace("#", "_").Replace("/", "_").Replace(" ", "").Replace("‘", "").Replace("（", "").Replace("）", "").Replace("“", "").Replace("”", "").Replace("%", "").Replace("*", "").Replace("`", "").ToString();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {

            OpenFileDialog problemFileDialog = new OpenFileDialog();
            problemFileDialog.Filter = "Excel 文件 (*.xls;*.xlsx)|*.xls;*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 工作簿 (*.xlsx)|*.xlsx";
            problemFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            problemFileDialog.Multiselect = false;
            // Cancelling leaves dt, the grid and both path boxes unchanged.
            if (problemFileDialog.ShowDialog() == DialogResult.Cancel)
                return;
            string filePath = problemFileDialog.FileName;
            string fileType = System.IO.Path.GetExtension(filePath);
            // After this notice, execution still continues into the import attempt.
            if (string.IsNullOrEmpty(fileType))
                MessageBox.Show("导入失败，文件路径不得为空");

            try
            {
                bool isHasTitle = true;
                dt = importExcelToDataset(filePath, fileType, isHasTitle);
                dataGridView1.DataSource = dt;
                textBoxInputFilePath.Text = filePath;
                // The default output is "<name>_out.xls" beside the input file, for example
                // C:\data\g.xlsx gives C:\data\g_out.xls.
                textBoxOutputFilePath.Text = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath) ?? String.Empty, Path.GetFileNameWithoutExtension(filePath) + "_out.xls");
                if (isHasTitle)
                {
                    // Lists every column name; the last name containing "geohash" in any case is
                    // preselected, so columns "id", "Geohash", "geohash_old" select "geohash_old".
                    comboBoxGeohash.Items.Clear();
                    Boolean flag_date = false;
                    Boolean flag_time = false;
                    // A refusal of an earlier file ends with it; the check below applies to this one.
                    buttonStart.Enabled = true;
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        comboBoxGeohash.Items.Add(dt.Columns[i].ColumnName.ToString());

                        if (dt.Columns[i].ColumnName.ToString().ToLower().Contains("geohash"))
                        {
                            comboBoxGeohash.SelectedIndex = i;
                        }
                        // Only the exact, case-sensitive names "date" and "time" count.
                        if (dt.Columns[i].ColumnName.ToString().Equals("date"))
                        {
                            flag_date = true;
                        }
                        if (dt.Columns[i].ColumnName.ToString().Equals("time"))
                        {
                            flag_time = true;
                        }
                    }
                    // Either name disables the start button until a different file is imported.
                    if (flag_date || flag_time)
                    {

                        buttonStart.Enabled = false;
                        MessageBox.Show("提示：EXCEL原始文件中不得含有date或time字段名，请编辑后重新导入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Without a header row, columns are offered by position as F1, F2 and so on.
                    comboBoxGeohash.Items.Clear();
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        comboBoxGeohash.Items.Add("F" + (i + 1).ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The grid and path boxes keep whatever the last successful import set.
                MessageBox.Show("导入失败，请确认 Excel 文件格式正确且未被损坏。程序会自动读取第一张工作表。故障原因:" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Same replacements as filterSymbol plus removal of ASCII commas; for example "1,2 (x)"
        /// becomes "12-x".
        /// </summary>
        private string filterSymbolIncludeDouHao(string replaceString)
        {
            //去掉逗号
            return replaceString.Replace("\'", "").Replace("(", "-").Replace(")", "").Replace("，", "").Replace("：", "_").Replace("#", "_").Replace("/", "_").Replace(" ", "").Replace("‘", "").Replace("（", "").Replace("）", "").Replace("“", "").Replace("”", "").Replace("%", "").Replace("*", "").Replace("`", "").ToString().Replace(",", "").ToString();
        }
    }
}
