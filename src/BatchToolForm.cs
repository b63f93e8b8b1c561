/*
 * Hosts the steps every batch tool shares and leaves the tool's own work to a subclass. The
 * subclass constructor passes a title and two error messages, adds its settings through
 * AddColumnChoice, AddOptionChoice or AddSetting, and must then call FinishLayout, which places
 * Start below the rows counted in settingRows. Import fills sourceTable from the first sheet,
 * shows it, proposes an output path and refills every column choice. Start checks that a file and
 * each column are chosen, calls PrepareRun, then awaits RunAsync with both buttons disabled and
 * reports the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace belmeTec
{
    /// <summary>
    /// The shared part of the batch tools: import an Excel file, choose the columns and options,
    /// Start, a progress bar, and the results written to "&lt;name&gt;_out.xls" beside the input
    /// and opened, with the same messages for the same mistakes. A tool adds its choices and runs
    /// the batch (LookupBatchToolForm runs one lookup per distinct key).
    /// </summary>
    public abstract class BatchToolForm : Form
    {
        private readonly string missingFileMessage;
        private readonly string missingColumnMessage;
        /// <summary>
        /// Each column box with its hints. A hint is compared with the lower-cased column name, so
        /// it matches only as lower-case text. Option boxes are not kept here, so Start checks only
        /// the column boxes.
        /// </summary>
        private readonly Dictionary<ComboBox, string[]> columnChoices = new Dictionary<ComboBox, string[]>();
        /// <summary>
        /// Counts the rows added to the settings group so far. Each row sits 30 pixels below the
        /// one before, and FinishLayout uses the count to place Start and size the group.
        /// </summary>
        private int settingRows;

        protected DataTable sourceTable;
        protected GroupBox groupBox1;
        protected DataGridView dataGridView1;
        protected GroupBox groupBox2;
        protected Label label4;
        protected TextBox textBoxInputFilePath;
        protected Label label5;
        protected TextBox textBoxOutputFilePath;
        protected Button buttonImport;
        protected GroupBox groupBox3;
        protected Button buttonStart;
        protected ProgressBar progressBar1;

        protected BatchToolForm(string title, string missingFileMessage, string missingColumnMessage)
        {
            this.missingFileMessage = missingFileMessage;
            this.missingColumnMessage = missingColumnMessage;
            InitializeComponent(title);
        }

        /// <summary>
        /// On the UI thread, after PrepareRun: runs the batch over sourceTable and writes the
        /// results to the output path, reporting percent done.
        /// </summary>
        protected abstract Task RunAsync(string outputPath, IProgress<int> progress);

        /// <summary>On the UI thread, when Start passes its checks: takes the chosen columns and options.</summary>
        protected virtual void PrepareRun()
        {
        }

        /// <summary>A column choice; after an import it selects the first column whose name holds a hint.</summary>
        protected ComboBox AddColumnChoice(string name, string label, params string[] hints)
        {
            ComboBox box = AddChoice(name, label);
            columnChoices.Add(box, hints);
            return box;
        }

        /// <summary>A fixed choice, the first option selected.</summary>
        protected ComboBox AddOptionChoice(string name, string label, params object[] options)
        {
            ComboBox box = AddChoice(name, label);
            box.Items.AddRange(options);
            box.SelectedIndex = 0;
            return box;
        }

        /// <summary>Called by the tool after its choices are added.</summary>
        protected void FinishLayout()
        {
            // With three rows the last control is at y 85, so Start goes to y 115 and the group is
            // 170 pixels high. With no rows, Start stays at y 25 and the height is 80.
            buttonStart.Location = new Point(121, 25 + settingRows * 30);
            groupBox3.Size = new Size(234, 80 + settingRows * 30);
            UiStyle.ApplyPrimaryActionButton(buttonStart);
            ResponsiveFormLayout.ConfigureBatchTool(this, groupBox1, groupBox2, groupBox3, progressBar1, 65f);
        }

        private ComboBox AddChoice(string name, string text)
        {
            return AddSetting(text, new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList });
        }

        /// <summary>A labelled setting on the next row of the settings group.</summary>
        protected T AddSetting<T>(string text, T control) where T : Control
        {
            // The label sits 3 pixels lower than its control so their text lines up. settingRows
            // is raised only after both are placed.
            Label label = new Label { AutoSize = true, Location = new Point(15, 28 + settingRows * 30), Text = text };
            control.Location = new Point(96, 25 + settingRows * 30);
            control.Size = new Size(121, 20);
            groupBox3.Controls.Add(label);
            groupBox3.Controls.Add(control);
            settingRows++;
            return control;
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel 文件 (*.xls;*.xlsx)|*.xls;*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 工作簿 (*.xlsx)|*.xlsx";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Multiselect = false;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    sourceTable = ExcelHelper.ImportExcelToDataTable(dialog.FileName, true);
                    dataGridView1.DataSource = sourceTable;
                    textBoxInputFilePath.Text = dialog.FileName;
                    // For C:\data\cells.xlsx the proposal is C:\data\cells_out.xls, which is
                    // always .xls whatever the input's extension. The box stays editable, and
                    // Start reads it only when pressed.
                    textBoxOutputFilePath.Text = Path.Combine(Path.GetDirectoryName(dialog.FileName) ?? string.Empty, Path.GetFileNameWithoutExtension(dialog.FileName) + "_out.xls");
                    foreach (KeyValuePair<ComboBox, string[]> choice in columnChoices)
                    {
                        ComboBox box = choice.Key;
                        // Cleared so that a second import leaves none of the earlier file's
                        // columns behind.
                        box.Items.Clear();
                        foreach (DataColumn column in sourceTable.Columns)
                            box.Items.Add(column.ColumnName);
                        // The first column in table order that contains any hint wins. Its Ordinal
                        // equals its item index because the items were just added in column order:
                        // for hint lac and columns ID, LAC, the box selects index 1. With no match
                        // the box stays empty, and Start refuses to run until a column is chosen.
                        DataColumn hinted = sourceTable.Columns.Cast<DataColumn>()
                            .FirstOrDefault(column => choice.Value.Any(hint => column.ColumnName.ToLower().Contains(hint)));
                        box.SelectedIndex = hinted == null ? -1 : hinted.Ordinal;
                    }
                    progressBar1.Value = 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导入失败，请确认 Excel 文件格式正确且未被损坏。程序会自动读取第一张工作表。故障原因:" + ex.Message, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private async void buttonStart_Click(object sender, EventArgs e)
        {
            if (sourceTable == null || textBoxInputFilePath.Text.Length == 0)
            {
                MessageBox.Show(missingFileMessage, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (columnChoices.Keys.Any(box => box.SelectedItem == null))
            {
                MessageBox.Show(missingColumnMessage, "布谷鸟基站", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Runs on the UI thread, so a tool copies its chosen columns and options before
            // RunAsync starts. It sits outside the try, so an exception from it is not caught
            // here.
            PrepareRun();
            // Disabled for the run so a second Start cannot overlap it and an import cannot
            // replace sourceTable under it. The finally block re-enables both.
            buttonStart.Enabled = false;
            buttonImport.Enabled = false;
            progressBar1.Value = 0;
            try
            {
                string outputPath = textBoxOutputFilePath.Text;
                // The Progress is created on the UI thread, so each report is posted back to it
                // and can set the bar directly. The ProgressBar rejects a percent outside 0 to
                // 100.
                await RunAsync(outputPath, new Progress<int>(percent => progressBar1.Value = percent));
                progressBar1.Value = 100;
                MessageBox.Show("执行成功，文件路径:" + outputPath, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                try
                {
                    Process.Start(outputPath);
                }
                catch (Exception)
                {
                    // The file is saved; a machine with no viewer for it only skips opening it.
                }
            }
            catch (OperationCanceledException)
            {
                // The run was cancelled, as closing the form does: nothing is written.
            }
            catch (Exception ex)
            {
                MessageBox.Show("发生错误，" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                buttonStart.Enabled = true;
                buttonImport.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the fixed controls. FinishLayout later replaces groupBox3's size and gives
        /// buttonStart its position, which is left unset here.
        /// </summary>
        private void InitializeComponent(string title)
        {
            groupBox1 = new GroupBox { Location = new Point(33, 2), Size = new Size(962, 379), Text = "原始文件" };
            dataGridView1 = new DataGridView
            {
                Name = "dataGridView1",
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                Dock = DockStyle.Fill,
                ReadOnly = true
            };
            groupBox1.Controls.Add(dataGridView1);

            groupBox2 = new GroupBox { Location = new Point(33, 387), Size = new Size(719, 126), Text = "文件导入" };
            label4 = new Label { AutoSize = true, Location = new Point(17, 28), Text = "原始文件路径" };
            textBoxInputFilePath = new TextBox { Name = "textBoxInputFilePath", Location = new Point(108, 25), Size = new Size(588, 21), ReadOnly = true };
            label5 = new Label { AutoSize = true, Location = new Point(17, 59), Text = "输出文件路径" };
            textBoxOutputFilePath = new TextBox { Name = "textBoxOutputFilePath", Location = new Point(108, 54), Size = new Size(588, 21) };
            buttonImport = new Button { Name = "buttonImport", Location = new Point(539, 85), Size = new Size(157, 25), Text = "请先选择需要导入的文件", UseVisualStyleBackColor = true };
            buttonImport.Click += buttonImport_Click;
            groupBox2.Controls.AddRange(new Control[] { label4, textBoxInputFilePath, label5, textBoxOutputFilePath, buttonImport });

            groupBox3 = new GroupBox { Location = new Point(758, 385), Size = new Size(234, 128), Text = "字段设置" };
            buttonStart = new Button
            {
                Name = "buttonStart",
                Image = Properties.Resources.change32,
                ImageAlign = ContentAlignment.MiddleLeft,
                Size = new Size(96, 40),
                Text = "启动",
                TextImageRelation = TextImageRelation.ImageBeforeText,
                UseVisualStyleBackColor = true
            };
            buttonStart.Click += buttonStart_Click;
            groupBox3.Controls.Add(buttonStart);

            progressBar1 = new ProgressBar { Location = new Point(33, 519), Size = new Size(959, 23) };

            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1029, 544);
            Controls.AddRange(new Control[] { progressBar1, groupBox2, groupBox1, groupBox3 });
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }
    }
}
