/*
 * Shared WinForms helpers that fill UCDataComboBox controls from dictionary tables or whole
 * database tables, and lay out data rows as auto-sized CheckBoxes that wrap at a width limit. They
 * also read the current cell of a grid by column name, export a DataTable to an Excel workbook
 * through COM interop, launch external programs and show standard message boxes. Grid headers and
 * Excel column titles come from GetFieldNote, which maps a field name to its dictionary caption. A
 * static constructor loads every Find_Fields row into the shared FindFields list before the class
 * is first used. GetFindFields and SaveFindField then read and replace entries in that list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Configuration;
using System.Text.RegularExpressions;
using App.Common.Domain;
using EvnoLix.Common.SRV;
using Excel = Microsoft.Office.Interop.Excel;
using EvnoLix.Common.Forms;
using MelreNo.Forms.Common;
using System.Collections;
using System.Diagnostics;

namespace EvnoLix.Common
{
    public class UCGUIHelper
    {
        public static void BindComboBox(string oftype, UCDataComboBox uc)
        {
            BindComboBox(oftype, uc, true);
        }
        /// <summary>
        /// Loads the dictionary rows of oftype and puts an empty-named row at index 0 whenever the
        /// table is not null. It binds the table with name as the display text and shows that
        /// first, blank entry.
        /// </summary>
        public static void BindComboBox(string oftype, UCDataComboBox uc, bool addDefault)
        {
            DataTable data = ConfigHelper.LoadDictionary(oftype);
            // A null table skips the blank row and leaves the control bound to null with no text
            // set.
            if (data != null)
            {
                DataRow dr;
                dr = data.NewRow();
                dr["Id"] = new Guid().ToString();
                dr["oftype"] = oftype;
                dr["name"] = ""; //初始化为空行
                // Inserting at 0 rather than appending makes the blank entry the first item, so it
                // becomes the initial text below.
                data.Rows.InsertAt(dr, 0);
            }
            uc.DataSource = data;
            uc.DisplayMember = "name";
            // After the insert, a non-null table always has at least one row, so the text shown is
            // the blank name.
            if (data != null && data.Rows.Count > 0)
            {
                ((UCDataItem)uc).Text = data.Rows[0]["name"].ToString();
            }
        }
        /// <summary>
        /// Works like BindComboBox but also binds val as the value member and gives the blank row
        /// an empty val, so the initial Value is an empty string.
        /// </summary>
        public static void BindComboBoxValue(string oftype, UCDataComboBox uc, bool addDefault)
        {
            DataTable data = ConfigHelper.LoadDictionary(oftype);
            if (data != null)
            {
                DataRow dr;
                dr = data.NewRow();
                dr["Id"] = new Guid().ToString();
                dr["oftype"] = oftype;
                dr["name"] = ""; //初始化为空行
                dr["val"] = "";
                data.Rows.InsertAt(dr, 0);
            }
            uc.DataSource = data;
            uc.DisplayMember = "name";
            uc.ValueMember = "val";
            if (data != null && data.Rows.Count > 0)
            {
                ((UCDataItem)uc).Text = data.Rows[0]["name"].ToString();
                ((UCDataItem)uc).Value = data.Rows[0]["val"].ToString();
            }
        }

        /// <summary>
        /// Binds every row of the named table with no blank row added. textField and valueField
        /// must be columns of that table, and the first row's text and value are shown initially.
        /// </summary>
        public static void BindComboBox(string tableName, UCDataComboBox uc, string textField, string valueField)
        {
            DataTable data = CommonSrv.ExecuteQuery(string.Format("select * from {0} ",tableName));
            uc.DataSource = data;
            uc.DisplayMember = textField;
            uc.ValueMember = valueField;
            if (data != null && data.Rows.Count > 0)
            {
                ((UCDataItem)uc).Text = data.Rows[0][textField].ToString();
                ((UCDataItem)uc).Value = data.Rows[0][valueField].ToString();
            }
        }
        /// <summary>
        /// 根据传入控件获取所有选上的文本
        /// </summary>
        /// <param name="cons"></param>
        /// <returns></returns>
        public static string GetSelCheckBoxsText(Control cons)
        {
            // Only direct children of cons are examined. Checked CheckBox texts are joined with
            // commas in Controls order: with A and C checked out of A, B, C the result is "A,C",
            // and with none checked it is an empty string.
            string sel = "";
            foreach (Control c in cons.Controls)
            {
                if (c is CheckBox && ((CheckBox)c).Checked)
                {
                    if (sel != "")
                        sel += ",";
                    sel += c.Text;
                }
            }
            return sel;
        }
        /// <summary>
        /// 根据传入数据自动显示为CheckBox　
        /// </summary>
        /// <returns>返回控件的最大精</returns>
        /// <param name="con">1空白处，将不能绑定</param>
        /// <param name="data">1data列只能有一项不能有多项</param>
        /// <param name="xStep">1每一项在x方向的间距</param>
        /// <param name="yStep">1每一项在ｙ方向的间距</param>
        /// <param name="xMax">1控件的最大宽度，超过该宽度将换行显示，如果超出控件宽度则使用控件宽度</param>
        public static int BindCheckBox(Control con, DataTable data, int xStep, int yStep, int xMax)
        {
            // Starts the layout at (10,5) and reads the yhlx column.
            return BindCheckBox(con, data, 10, 5, xStep, yStep, xMax, "yhlx");
        }

        public static int BindCheckBox(Control con, DataTable data, int xStep, int yStep, int xMax, string fieldName)
        {
            // Starts the layout at (10,5) and reads the given column.
            return BindCheckBox(con, data, 10, 5, xStep, yStep, xMax, fieldName);
        }

        public static int BindCheckBox(Control con, DataTable data, int xMin, int yMin, int xStep, int yStep, int xMax, string fieldName)
        {
            // Clears con, then places one auto-sized CheckBox per row from left to right, starting
            // a new line when the next box would pass xMax. It returns the y of the last line,
            // which stays yMin when data is null or has no rows.
            con.Controls.Clear();
            int x = xMin, y = yMin;
            if (data == null) return yMin;
            // xMax is capped at the container width, so lines wrap at the container edge at the
            // latest.
            if (xMax > con.Width) xMax = con.Width;
            foreach (DataRow dr in data.Rows)
            {
                CheckBox cb = new CheckBox();
                cb.Text = dr[fieldName].ToString();
                con.Controls.Add(cb);
                // Width is read only after AutoSize is set, so the wrap test sees the text-based
                // width.
                cb.AutoSize = true;
                // Example of the wrap test: with xMin 10, xMax 300, x at 250 and a box 70 wide,
                // 320 is greater than 300, so the box moves to x 10 on the line yStep lower.
                if (x + cb.Width > xMax)
                {
                    x = xMin;
                    y += yStep;
                }

                Point pt = cb.Location;
                pt.X = x;
                pt.Y = y;
                cb.Location = pt;
                // Advances by xStep, or by the box width plus 10 when the box is wider than xStep,
                // so boxes on a line do not overlap: xStep 80 with a box 95 wide advances 105.
                x += xStep < cb.Width ? cb.Width + 10 : xStep;
            }
            return y;
        }
        /// <summary>
        /// 功能部门选择专用
        /// 根据传入数据自动显示为CheckBox　
        /// </summary>
        /// <returns>返回控件的最大精</returns>
        /// <param name="con">1空白处，将不能绑定</param>
        /// <param name="rowList">1底层子表</param>
        /// <param name="xMax">1控件的最大宽度，超过该宽度将换行显示，如果超出控件宽度则使用控件宽度</param>
        public static int BindCheckBox(Control con, IEnumerable<DataRow> rowList, int xMin, int yMin, int xStep, int yStep, int xMax, string fieldName)
        {
            // Variant that stores each source DataRow in the CheckBox Tag, so checked boxes can be
            // mapped back to their rows; hg keeps the container height from before the layout.
            con.Controls.Clear();
            int x = xMin, y = yMin, hg = con.Height;
            if (rowList == null) return yMin;
            if (xMax > con.Width) xMax = con.Width;
            foreach (DataRow dr in rowList)
            {
                CheckBox cb = new CheckBox();
                cb.Tag = dr;
                cb.Text = dr[fieldName].ToString();
                con.Controls.Add(cb);
                cb.AutoSize = true;
                if (x + cb.Width > xMax)
                {
                    x = xMin;
                    y += yStep;
                }
                Point pt = cb.Location;
                pt.X = x;
                pt.Y = y;
                cb.Location = pt;
                x += xStep < cb.Width ? cb.Width + 10 : xStep;
            }
            // Returns the original height plus how far the lines grew below yMin. For example,
            // height 40 with lines at 5 and 30 gives 40 + 25 = 65; an empty list returns hg, while
            // a null list already returned yMin.
            return hg + (y - yMin);
        }

        public static void ChangeShowHeader(DataGridView dgResult, string tableName)
        {
            // Each header becomes the caption GetFieldNote finds for the column name, or the name
            // itself when no caption exists.
            foreach (DataGridViewColumn dc in dgResult.Columns)
            {
                dc.HeaderText = GetFieldNote(tableName, dc.Name);
            }
        }
        /// <summary>
        /// Maps field name to display width and is shared by every grid; it is filled by the first
        /// AutoHideColumns call that finds it empty.
        /// </summary>
        static Hashtable fieldWidths = new Hashtable();
        /// <summary>
        /// Formats DateTime columns as year-month-day, then matches widths by HeaderText, so the
        /// result depends on whether ChangeShowHeader has already replaced the headers.
        /// </summary>
        public static void AutoHideColumns(DataGridView dgResult, string tableName)
        {
            if (fieldWidths.Count == 0)
            {
                DataTable dt = ConfigHelper.LoadFieldShowWidths("tableName");
                foreach (DataRow dr in dt.Rows)
                {
                    // Only the first row for a field name is kept, because Hashtable.Add throws on
                    // an existing key.
                    if (!fieldWidths.Contains(dr["FieldName"].ToString()))
                    {
                        fieldWidths.Add(dr["FieldName"], dr["FieldWidth"]);
                    }
                }
            }
            foreach (DataGridViewColumn dc in dgResult.Columns)
            {
                if (dc.ValueType == typeof(DateTime))
                {
                    dc.DefaultCellStyle.Format = "yyyy-MM-dd";
                }
                if (fieldWidths.Contains(dc.HeaderText))
                {
                    // A stored width of 0 hides the column; any other value becomes the column
                    // width.
                    dc.Visible = !fieldWidths[dc.HeaderText].Equals(0);
                    if (dc.Visible)
                        dc.Width = (int)fieldWidths[dc.HeaderText];
                }


            }
        }

        /// <summary>
        /// Returns val from the first dictionary row named fieldName, or fieldName unchanged when
        /// no row matches.
        /// </summary>
        public static string GetFieldNote(string tableName, string fieldName)
        {
            DataTable dt = ConfigHelper.LoadDictionary("字段");
            DataRow[] rows = dt.Select(string.Format("oftype='字段' and name='{0}'", fieldName));
            if (rows.Length == 0)
            {
                return fieldName;
            }
            else
            {
                return rows[0]["val"].ToString();
            }
        }

        public static DataTable SelectYhnr()
        {
            // Returns only the name column of dictionary rows of one fixed oftype, ordered by
            // sort.
            return CommonSrv.ExecuteQuery("SELECT name FROM dictionary WHERE (oftype = '安全隐患类型') ORDER BY sort");
        }

        public static string GetColumnByName(DataGrid dgResult, string sColumnName)
        {
            // Works with a DataGrid bound directly to a DataTable and returns an empty string when
            // no row is current or the column is absent.
            int rowIdx = dgResult.CurrentRowIndex;
            if (rowIdx == -1)
                return string.Empty;
            DataTable dt = (DataTable)dgResult.DataSource;
            int colIdx = dt.Columns.IndexOf(sColumnName);
            if (colIdx == -1)
                return string.Empty;
            // The DataGrid indexer takes the row first, then the column.
            return dgResult[rowIdx, colIdx].ToString();
        }

        public static string GetColumnByName(DataGridView dgResult, string sColumnName)
        {
            // Returns an empty string for a null grid, no current row or an empty grid.
            if (dgResult == null || dgResult.CurrentRow == null || dgResult.Rows.Count == 0)
                return "";
            int rowIdx = dgResult.CurrentRow.Index;
            if (rowIdx == -1)
                return string.Empty;
            DataTable dt = (DataTable)dgResult.DataSource;
            // The index comes from the bound DataTable, so it addresses the right grid column only
            // while the grid columns follow the table's column order.
            int colIdx = dt.Columns.IndexOf(sColumnName);
            if (colIdx == -1)
                return string.Empty;
            // The DataGridView indexer takes the column first, then the row.
            return dgResult[colIdx, rowIdx].Value.ToString();
        }
        #region 年度统计报表

        public static DataTable AddSelectColumn(DataTable dt)
        {
            // The new table starts with a bool column defaulting to false, and Merge then appends
            // dt's columns and rows after it; a null dt gives an empty table with no columns.
            DataTable print = new DataTable("print");
            if (dt != null)
            {
                DataColumn dc = new DataColumn("选择", typeof(bool));
                dc.DefaultValue = false;
                print.Columns.Add(dc);
                print.Merge(dt);
            }
            return print;
        }


        #endregion
        #region util
        public static string SelectRenYuan(string currentSel)
        {
            // The using block disposes the form on both paths; StrYsrXM is returned on OK and null
            // otherwise.
            using (FormRenYuan renyuanFrm = new FormRenYuan(currentSel))
            {
                if (renyuanFrm.ShowDialog() == DialogResult.OK)
                {
                    return renyuanFrm.StrYsrXM;
                }
            }
            return null;
        }
        public static void SelectRenYuan_OnLinkClick(object sender, EventArgs e)
        {
            // Senders that are not UCDataItemLink are ignored, and a null result leaves the link
            // text unchanged.
            UCDataItemLink link = sender as UCDataItemLink;
            if (link == null)
                return;
            string result = SelectRenYuan(link.Text);
            if (result != null)
            {
                link.Text = result;
            }
        }
        public static void DoUpdate(string mainFormText)
        {
            string exeFile = Application.ExecutablePath;
            FileInfo fi = new FileInfo(exeFile);
            // The parameter is the exe file name followed by the quoted form text: App.exe with
            // text Main gives App.exe "Main".
            string param = fi.Name + " " + string.Format("\"{0}\"", mainFormText);
            string updateVersion = ConfigurationManager.AppSettings["UpdateVersion"];
            LanriTix.frmUpdate updateFrm = new LanriTix.frmUpdate(updateVersion, param);
            updateFrm.ShowDialog();
        }

        public static void BindWebState(Label lblSwzt, string state)
        {
            // null and a single space share the first label, the codes 0, 1 and 2 each get their
            // own, and anything else, an empty string included, falls to the default.
            switch (state)
            {
                case null:
                case " ":
                    lblSwzt.Text = "无";
                    break;
                case "0":
                    lblSwzt.Text = "待上网";
                    break;
                case "1":
                    lblSwzt.Text = "已上网";
                    break;
                case "2":
                    lblSwzt.Text = "已下网";
                    break;
                default:
                    lblSwzt.Text = "未知";
                    break;
            }
        }
        public static bool GetJyswEnabled(string webState)
        {
            // The three entries are label texts that BindWebState writes for null or space, 0 and
            // unknown codes.
            string state = "|无|待上网|未知|";
            // Wrapping webState in pipes means only a whole entry matches, so a fragment such as
            // 上网 gives |上网|, which is not found.
            return state.IndexOf(string.Format("|{0}|", webState)) > -1;
        }
        
        #endregion
        #region  查找 相关
        /// <summary>
        /// Holds every converted Find_Fields row loaded by the static constructor; GetFindFields
        /// and SaveFindField read and replace entries here.
        /// </summary>
        public static List<DMNFind_Fields> FindFields = null;
        public static Dictionary<string, DMNFind_Fields> FindFieldsDic = new Dictionary<string, DMNFind_Fields>();
        /// <summary>
        /// Runs before any static member is first used, so the first call to any helper here also
        /// queries Find_Fields.
        /// </summary>
        static UCGUIHelper()
        {
            //以后查找的时候先从本地变量中找
            FindFields = new List<DMNFind_Fields>();
            DataTable dtFind = CommonSrv.ExecuteQuery("select * from Find_Fields");
            List<DMNBase> dmnList = CommonSrv.DataTable2DMNList(dtFind, typeof(DMNFind_Fields));
            foreach (DMNBase dmnb in dmnList)
            {
                DMNFind_Fields dmn = dmnb as DMNFind_Fields;
                // Rows that do not convert to DMNFind_Fields are skipped.
                if (dmn == null)
                    continue;
                FindFields.Add(dmn);
            }
        }
        public static DMNFind_Fields GetFindFields(string commandId)
        {
            // Linear search by CommandId that returns a new empty DMNFind_Fields instead of null
            // when nothing matches.
            foreach (DMNFind_Fields ff in FindFields)
            {
                if (ff.CommandId.Equals(commandId))
                    return ff;
            }
            return new DMNFind_Fields();
        }
        public static int SaveFindField(DMNFind_Fields dmn)
        {
            int rtn = -1;
            // Returns -1 without saving when dmn is null or has no CommandId; otherwise it returns
            // the result of CommonSrv.SaveOrUpdate.
            if (dmn == null || string.IsNullOrEmpty(dmn.CommandId))
                return rtn;
            // CommandId doubles as the primary key, so saving again updates the same record. The
            // saved set takes the place of its CommandId in the in-memory FindFields list.
            dmn.Id = dmn.CommandId;
            rtn = CommonSrv.SaveOrUpdate(dmn);
            // Removing before adding keeps the same instance from appearing twice in the list.
            FindFields.Remove(dmn);
            FindFields.Add(dmn);
            return rtn;
        }
        #endregion

        #region CommonSrv app method 通用数据访问
        public static void ExportToExcel(DataTable dtSource)
        {
            SaveFileDialog sFileDlg = new SaveFileDialog();
            sFileDlg.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            sFileDlg.Title = "导出数据为Excel";
            sFileDlg.DefaultExt = "xls";
            // Cancelling the dialog exports nothing and shows no message.
            if (sFileDlg.ShowDialog() == DialogResult.OK)
            {

                if (ExportToExcel(sFileDlg.FileName, dtSource))
                {
                    MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                }
                else
                    MessageToUser("导出Excel失败！", MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 将传入的DataTable数据输出到传入的文件里面，对句传入参数返回结果
        /// </summary>
        /// <param name="sPath">传入输出文件路径</param>
        /// <param name="dtSource">传入数据</param>
        /// <returns>成功输出文件数据返回true</returns>
        public static bool ExportToExcel(string sPath, DataTable dtSource)
        {
            // A null table returns false before Excel is started.
            if (dtSource == null)
                return false;
            System.Threading.Thread.Sleep(500);//try:解决Excel不能启动问题
            Excel.Application xlApp = null;
            Excel.Workbook workBook = null;
            try
            {
                xlApp = new Excel.ApplicationClass();
                workBook = xlApp.Application.Workbooks.Add(true);
                Excel.Worksheet workSheet = (Excel.Worksheet)workBook.Worksheets[1];
                //写入标题  
                for (int i = 0; i < dtSource.Columns.Count; i++)
                {
                    // Row 1 holds captions looked up by column name, and data starts at row 2;
                    // Excel rows and columns are 1-based.
                    xlApp.Cells[1, i + 1] = GetFieldNote(dtSource.TableName, dtSource.Columns[i].ColumnName);
                }
                //写入数值
                int r = 2;
                FormWait.StartWait();
                Regex reInt = new Regex(@"^\d+$");
                foreach (DataRow dr in dtSource.Rows)
                {
                    // Progress is reported with r, which starts at 2, against the total row count.
                    FormWait.UpdateWaitPos(dtSource.Rows.Count, 0, r);
                    for (int i = 0; i < dtSource.Columns.Count; i++)
                    {
                        string tmp = string.Format("{0}", dr[i]);
                        // Digit-only strings get a leading apostrophe so Excel stores them as text
                        // and keeps leading zeros: 00123 is written as '00123.
                        if (dtSource.Columns[i].DataType == typeof(string) && reInt.IsMatch(tmp))
                        {
                            tmp = "'" + tmp;
                        }
                        xlApp.Cells[r, i + 1] = tmp;
                    }
                    r++;
                }
                // SaveCopyAs writes the file to sPath while the open workbook itself stays
                // unsaved.
                workBook.SaveCopyAs(sPath);
                //try:关闭excel时，提示是否保存文件（不让提示）
                workSheet = null;
                workBook.Close(false, null, null);
                xlApp.Quit();
                GC.Collect();
                FormWait.EndWait();
                return true;
            }
            catch (Exception)
            {
                // Any failure closes the workbook unsaved, quits Excel, ends the wait form and
                // returns false.
                if (workBook != null) workBook.Close(false, null, null);
                if (xlApp != null) xlApp.Quit();
                FormWait.EndWait();
                return false;
            }
        }

        /// <summary>
        /// 直接调用外部执行文件，并且关闭当前程序
        /// </summary>
        /// <param name="sPath">exe文件，空默认当前程序</param>
        public static void ExecApp(string sPath, bool bCloseSelf)
        {
            // When bCloseSelf is set, every MDI child is closed before the launch and the
            // application exits after it.
            if (bCloseSelf)
            {
                //关闭所有的子窗口
                List<Form> fm = new List<Form>();
                // Children are collected into a list first because closing a form while
                // enumerating OpenForms would change that collection.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.IsMdiChild)
                    {
                        fm.Add(f);
                    }
                }
                foreach (Form fc in fm)
                {
                    fc.Close();
                }
            }
            // Only an exactly empty string selects the current executable; any other path is
            // trimmed and taken relative to the startup folder.
            if (sPath == string.Empty)
                sPath = Application.ExecutablePath;
            else
                sPath = Application.StartupPath + "\\" + sPath.Trim();
            // A missing file shows a warning and returns, and by then any MDI children have
            // already been closed.
            if (!File.Exists(sPath))
            {
                MessageToUser("对不起，您要运行的外部程序不存在，文件名：" + sPath, MessageBoxIcon.Exclamation);
                return;
            }
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.FileName = sPath;
            // The program is started through the shell with the startup folder as its working
            // directory.
            processInfo.UseShellExecute = true;
            processInfo.WorkingDirectory = Application.StartupPath;
            Process.Start(processInfo);
            if (bCloseSelf)
            {
                Application.Exit();
            }

        }
        #endregion
        #region 消息函数
        public static void MessageToErrorFrm(string sMsg)
        {
        }

        /// <summary>
        /// 图标为信息符号
        /// </summary>
        /// <param name="sMsg"></param>
        public static void MessageToUser(string sMsg)
        {
            MessageToUser(sMsg, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 图标为叹号
        /// </summary>
        /// <param name="sMsg"></param>
        public static void MessageToUserWarning(string sMsg)
        {
            MessageToUser(sMsg, MessageBoxIcon.Warning);
        }

        public static void MessageToUserError(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void MessageToUser(string sMsg, MessageBoxIcon icons)
        {
            MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, icons);
        }
        public static DialogResult MessageDelete(string sMsg)
        {
            // An empty message is replaced by a default delete confirmation; callers compare the
            // result with DialogResult.OK.
            if (sMsg == string.Empty) sMsg = "确认要删除吗？";
            return MessageBox.Show(sMsg, "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 确认窗口，OkCencle,Question
        /// </summary>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public static DialogResult MessageQuestion(string sMsg, string sTitle)
        {
            return MessageBox.Show(sMsg, sTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #endregion
    }
}
