/*
 * Drives UCGUIHelper, CommonSrv, FormWait and FormEditBase through real WinForms controls and a
 * live database. Dialogs are answered by the Ui helpers: Ui.When is set up before the call that
 * opens a form and then acts on that form, and Ui.Box is called before a message appears and hands
 * back an array whose element 1 the tests read as the shown text. Tests seed the dictionary rows
 * they need under fixed oftype values, deleting first, so a rerun replaces rows rather than adding
 * more.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using App.Common.Domain;
using EvnoLix.Common.Forms;
using EvnoLix.Common.SRV;
using MelreNo.Forms.Common;
using Xunit;

namespace EvnoLix.Common.Tests
{
    /// <summary>UCGUIHelper, the dialogs and the messages, under Xvfb.</summary>
    public class GuiTests
    {
        /// <summary>
        /// Static, so it is shared by every test in the class; the first SeedFieldNotes call sets
        /// it and later calls return at once.
        /// </summary>
        private static bool seeded;

        /// <summary>The 字段 notes and the widths, put in before their caches first load.</summary>
        private static void SeedFieldNotes()
        {
            if (seeded) return;
            seeded = true;
            // Replaces every 字段 row and every width row outright, so leftover data cannot change
            // the headers and widths the tests expect.
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype = '字段'");
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values ('f1', '字段', 'Gcmc', '工程名称', 1), ('f2', '字段', 'Bjbh', '报建编号', 2), ('f3', '字段', 'Szdq', '所在地区', 3)");
            CommonSrv.ExecuteNonQuery("delete from AutoFieldSize");
            // The note with width 150 is expected to set that column's width, and the one with
            // width 0 to hide its column.
            CommonSrv.ExecuteNonQuery("insert into AutoFieldSize (Id, FieldName, FieldWidth) values ('w1', '工程名称', 150), ('w2', '报建编号', 0)");
        }

        private static void Dictionary(string oftype, params string[] names)
        {
            // Clears the type first so each run starts from just the given names; values go in as
            // parameters rather than being spliced into the SQL.
            CommonSrv.ExecuteNonQuery("delete from dictionary where oftype = @t", new LZTools.Dal.Pair("@t", oftype));
            for (int i = 0; i < names.Length; i++)
            {
                // Each row gets a fresh id, val as "v" plus the name, and a sort counting down
                // from names.Length: for 甲, 乙 the sorts are 2 and 1, and the combo test expects 乙
                // before 甲.
                CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, val, sort) values (@id, @t, @n, @v, @s)",
                    new LZTools.Dal.Pair("@id", CommonSrv.GetID()), new LZTools.Dal.Pair("@t", oftype),
                    new LZTools.Dal.Pair("@n", names[i]), new LZTools.Dal.Pair("@v", "v" + names[i]), new LZTools.Dal.Pair("@s", names.Length - i));
            }
        }

        /// <summary>
        /// Reads the name column of the DataTable bound to the combo, in row order.
        /// </summary>
        private static List<string> Names(UCDataComboBox uc)
        {
            List<string> names = new List<string>();
            foreach (DataRow dr in ((DataTable)uc.DataSource).Rows)
                names.Add(dr["name"].ToString());
            return names;
        }

        [Fact]
        public void DictionaryListsComeAfterABlankRowAndFromTheCache()
        {
            Dictionary("测试类", "甲", "乙");
            UCDataComboBox uc = new UCDataComboBox();
            UCGUIHelper.BindComboBox("测试类", uc);
            // The bound list is a blank row, then the names by sort, and the blank row is
            // selected, so Text is empty and the combo holds three items.
            Assert.Equal(new[] { "", "乙", "甲" }, Names(uc));
            Assert.Equal("", uc.Text);
            Assert.Equal(3, uc.ComboBox.Items.Count);

            // This row goes straight into the table after the first bind; the second bind still
            // lists only 乙 and 甲, showing the list is served from what the first call loaded
            // rather than a new query.
            CommonSrv.ExecuteNonQuery("insert into dictionary (Id, oftype, name, sort) values ('dictnew', '测试类', '丙', 0)");
            UCDataComboBox second = new UCDataComboBox();
            UCGUIHelper.BindComboBox("测试类", second, false);
            Assert.Equal(new[] { "", "乙", "甲" }, Names(second));

            UCDataComboBox values = new UCDataComboBox();
            UCGUIHelper.BindComboBoxValue("测试类", values, true);
            Assert.Equal("", values.Value);
            // Index 0 is the blank row and 1 is 乙, so index 2 is 甲, and Value returns that row's
            // val, "v甲", as Dictionary wrote it.
            values.ComboBox.SelectedIndex = 2;
            Assert.Equal("甲", values.Text);
            Assert.Equal("v甲", values.Value);

            UCDataComboBox none = new UCDataComboBox();
            // An unknown type still gives the blank row alone, not an empty list.
            UCGUIHelper.BindComboBox("无此类", none);
            Assert.Equal(new[] { "" }, Names(none));
        }

        [Fact]
        public void WholeTableListsAndHazardTypes()
        {
            Dictionary("安全隐患类型", "高处坠落", "物体打击");
            UCDataComboBox uc = new UCDataComboBox();
            // Binding the whole table by its name and Id columns adds no blank row and selects the
            // first row, which Text and Value then reflect.
            UCGUIHelper.BindComboBox("dictionary", uc, "name", "Id");
            Assert.Contains("物体打击", Names(uc));
            Assert.DoesNotContain("", Names(uc));
            Assert.Equal(((DataTable)uc.DataSource).Rows[0]["name"], uc.Text);
            Assert.Equal(((DataTable)uc.DataSource).Rows[0]["Id"], uc.Value);

            // Expected to return just the two hazard rows with 物体打击 first; Dictionary gave it sort
            // 1 and 高处坠落 sort 2.
            DataTable yh = UCGUIHelper.SelectYhnr();
            Assert.Equal("物体打击", yh.Rows[0]["name"]);
            Assert.Equal(2, yh.Rows.Count);
        }

        [Fact]
        public void GridHeadersComeFromTheFieldNotesAndAZeroWidthHides()
        {
            SeedFieldNotes();
            // A field with no note comes back as the field name itself.
            Assert.Equal("工程名称", UCGUIHelper.GetFieldNote("AJ_AQJDSB", "Gcmc"));
            Assert.Equal("Nothing", UCGUIHelper.GetFieldNote("AJ_AQJDSB", "Nothing"));

            DataGridView grid = new DataGridView();
            grid.Columns.Add("Gcmc", "Gcmc");
            grid.Columns.Add("Bjbh", "Bjbh");
            grid.Columns.Add("Jdzch", "Jdzch");
            DataGridViewTextBoxColumn date = new DataGridViewTextBoxColumn();
            date.Name = "Jhkgrq";
            date.ValueType = typeof(DateTime);
            grid.Columns.Add(date);
            // Jdzch has no note, so its header is left as it was.
            UCGUIHelper.ChangeShowHeader(grid, "AJ_AQJDSB");
            Assert.Equal("工程名称", grid.Columns["Gcmc"].HeaderText);
            Assert.Equal("Jdzch", grid.Columns["Jdzch"].HeaderText);

            // Width 150 is applied, the width-0 note hides Bjbh, a column with no width row stays
            // visible, and the DateTime column gets a date-only format; the load returns the two
            // width rows seeded above.
            UCGUIHelper.AutoHideColumns(grid, "AJ_AQJDSB");
            Assert.Equal(150, grid.Columns["Gcmc"].Width);
            Assert.False(grid.Columns["Bjbh"].Visible);
            Assert.True(grid.Columns["Jdzch"].Visible);
            Assert.Equal("yyyy-MM-dd", grid.Columns["Jhkgrq"].DefaultCellStyle.Format);
            Assert.Equal(2, ConfigHelper.LoadFieldShowWidths("AJ_AQJDSB").Rows.Count);
        }

        [Fact]
        public void SavedSearchFieldsAreFoundByCommandId()
        {
            // A fresh command id has no saved row, and the lookup then returns an object with an
            // empty CommandId rather than null.
            string commandId = "find-" + CommonSrv.GetID();
            Assert.Equal("", UCGUIHelper.GetFindFields(commandId).CommandId);
            DMNFind_Fields ff = new DMNFind_Fields();
            ff.CommandId = commandId;
            ff.TableName = "AJ_AQJDSB";
            ff.Fields = "Gcmc|工程名称";
            // A first save of a row returns 1.
            Assert.Equal(1, UCGUIHelper.SaveFindField(ff));
            Assert.Equal("Gcmc|工程名称", UCGUIHelper.GetFindFields(commandId).Fields);

            DMNFind_Fields changed = new DMNFind_Fields();
            changed.CommandId = commandId;
            changed.Fields = "Bjbh|报建编号";
            // A second save under the same CommandId replaces Fields, checked through the helper
            // and straight from Find_Fields; an object with no CommandId, or null, gives -1.
            UCGUIHelper.SaveFindField(changed);
            Assert.Equal("Bjbh|报建编号", UCGUIHelper.GetFindFields(commandId).Fields);
            Assert.Equal("Bjbh|报建编号", CommonSrv.ExecuteScalarStr("Find_Fields", "Fields", "CommandId", commandId));
            Assert.Equal(-1, UCGUIHelper.SaveFindField(new DMNFind_Fields()));
            Assert.Equal(-1, UCGUIHelper.SaveFindField(null));
        }

        /// <summary>
        /// One-column table with one row per value.
        /// </summary>
        private static DataTable Table(string column, params string[] values)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(column);
            foreach (string v in values)
                dt.Rows.Add(v);
            return dt;
        }

        [Fact]
        public void CheckBoxesAreLaidOutWrappedAndJoined()
        {
            Panel panel = new Panel();
            panel.Width = 300;
            panel.Height = 100;
            // The expected points step 120 across and 25 down from 10, 5: the second box sits at
            // 130, another step would pass the 260 limit, so the third wraps to 10, 30, and 30,
            // the last row's y, is returned.
            int y = UCGUIHelper.BindCheckBox(panel, Table("yhlx", "A1", "A2", "A3"), 120, 25, 260);
            Assert.Equal(3, panel.Controls.Count);
            Assert.Equal(new System.Drawing.Point(10, 5), panel.Controls[0].Location);
            Assert.Equal(new System.Drawing.Point(130, 5), panel.Controls[1].Location);
            Assert.Equal(new System.Drawing.Point(10, 30), panel.Controls[2].Location);
            Assert.Equal(30, y);
            ((CheckBox)panel.Controls[0]).Checked = true;
            ((CheckBox)panel.Controls[2]).Checked = true;
            // Texts of the checked boxes are joined with commas in control order.
            Assert.Equal("A1,A3", UCGUIHelper.GetSelCheckBoxsText(panel));

            // Rebinding replaces the old boxes, takes the text from the column named last, and
            // leaves the new box unchecked.
            UCGUIHelper.BindCheckBox(panel, Table("mc", "B1"), 120, 25, 1000, "mc");
            Assert.Equal("B1", panel.Controls[0].Text);
            Assert.Equal("", UCGUIHelper.GetSelCheckBoxsText(panel));
            // A null table clears the panel and returns the starting y passed in, 7.
            Assert.Equal(7, UCGUIHelper.BindCheckBox(panel, (DataTable)null, 0, 7, 120, 25, 260, "mc"));
            Assert.Empty(panel.Controls);

            DataTable dt = Table("mc", "C1", "C2", "C3");
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow dr in dt.Rows) rows.Add(dr);
            // With a 200 by 40 step and a 210 limit each box gets its own line, so the second
            // lands at 0, 40; each box's Tag holds its DataRow.
            Assert.Equal(100 + 80, UCGUIHelper.BindCheckBox(panel, rows, 0, 0, 200, 40, 210, "mc"));
            Assert.Same(dt.Rows[2], panel.Controls[2].Tag);
            Assert.Equal(new System.Drawing.Point(0, 40), panel.Controls[1].Location);
        }

        [Fact]
        public void GridHelpers()
        {
            DataTable dt = AddNames();
            // AddSelectColumn puts a false 选择 column first and keeps the rows; for null it returns
            // a table with no columns.
            DataTable sel = UCGUIHelper.AddSelectColumn(dt);
            Assert.Equal("选择", sel.Columns[0].ColumnName);
            Assert.Equal(false, sel.Rows[1]["选择"]);
            Assert.Equal("李四", sel.Rows[1]["姓名"]);
            Assert.Empty(UCGUIHelper.AddSelectColumn(null).Columns);

            using (Form form = new Form())
            {
                DataGridView view = new DataGridView();
                DataGrid grid = new DataGrid();
                form.Controls.Add(view);
                form.Controls.Add(grid);
                // A grid with no data source gives an empty string.
                Assert.Equal("", UCGUIHelper.GetColumnByName(view, "姓名"));
                view.DataSource = dt;
                grid.DataSource = dt;
                // The form is shown before the current cell and row are set; both grid types then
                // report row 1's 姓名, and an unknown column gives an empty string.
                form.Show();
                view.CurrentCell = view[0, 1];
                grid.CurrentRowIndex = 1;
                Assert.Equal("李四", UCGUIHelper.GetColumnByName(view, "姓名"));
                Assert.Equal("李四", UCGUIHelper.GetColumnByName(grid, "姓名"));
                Assert.Equal("", UCGUIHelper.GetColumnByName(view, "无此列"));
                Assert.Equal("", UCGUIHelper.GetColumnByName(grid, "无此列"));
            }
        }

        private static DataTable AddNames()
        {
            DataTable dt = Table("姓名", "张三", "李四");
            dt.Columns.Add("sort", typeof(int));
            return dt;
        }

        [Fact]
        public void InspectorsAreTickedAndReturned()
        {
            Dictionary("检查人", "张三", "李四", "王五");
            // The dialog is expected to list the three names with only 李四 ticked, matching the
            // link's text; the callback also ticks 王五 and presses OK.
            Ui.When<FormRenYuan>(f =>
            {
                DataTable dt = (DataTable)((DataGridView)Ui.Field(f, "dgResult")).DataSource;
                Assert.Equal(3, dt.Rows.Count);
                foreach (DataRow dr in dt.Rows)
                {
                    Assert.Equal(dr["姓名"].ToString() == "李四", dr["选择"]);
                    if (dr["姓名"].ToString() == "王五") dr["选择"] = true;
                }
                ((Button)Ui.Field(f, "btnOK")).PerformClick();
            });
            UCDataItemLink link = new UCDataItemLink();
            link.Text = "李四";
            // Clicking the link's inner control runs the handler that opens the dialog; each
            // chosen name is followed by a comma, so splitting the text leaves an empty last part.
            link.Click += UCGUIHelper.SelectRenYuan_OnLinkClick;
            using (Form form = new Form())
            {
                form.Controls.Add(link);
                form.Show();
                Ui.Click(link.Controls[0], 2, 2);
            }
            Assert.Equal(new HashSet<string>(new[] { "李四", "王五", "" }), new HashSet<string>(link.Text.Split(',')));
            Assert.EndsWith(",", link.Text);

            // Closing the dialog without OK makes SelectRenYuan return null.
            Ui.When<FormRenYuan>(f => f.Close());
            Assert.Null(UCGUIHelper.SelectRenYuan("张三"));
        }

        [Fact]
        public void ExcelExportHoldsTheHeaderNotesAndEveryRow()
        {
            SeedFieldNotes();
            DataTable dt = new DataTable("AJ_AQJDSB");
            dt.Columns.Add("Gcmc");
            dt.Columns.Add("Bh");
            dt.Columns.Add("Jzzmj", typeof(int));
            dt.Rows.Add("一号楼", "007", 120);
            dt.Rows.Add("二号楼", "A8", 80);
            // The table name picks the field notes, so Gcmc's header becomes its note while Bh and
            // Jzzmj keep their names; rows are tab-separated with CRLF line ends, and 007 gets a
            // leading apostrophe while A8 does not.
            string path = Path.Combine(Path.GetTempPath(), "evnolix-export.xls");
            Assert.True(UCGUIHelper.ExportToExcel(path, dt));
            Assert.Equal(new[] { "工程名称\tBh\tJzzmj", "一号楼\t'007\t120", "二号楼\tA8\t80" },
                File.ReadAllText(path).TrimEnd().Split(new[] { "\r\n" }, StringSplitOptions.None));
            // A null table makes the export return false.
            Assert.False(UCGUIHelper.ExportToExcel(path, null));

            // Deleting the file first lets File.Exists below prove that the dialog path wrote it.
            File.Delete(path);
            string[] box = null;
            // The save dialog opens as a form named DialogForm; the callback reaches its owner
            // object through Ui.Field, types the path, arms Ui.Box for the completion message,
            // then presses the save button.
            Ui.When(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Ui.Field(f, "owner");
                ((ComboBox)Ui.Field(dialog, "fileNameComboBox")).Text = path;
                box = Ui.Box(DialogResult.OK);
                ((Button)Ui.Field(dialog, "openSaveButton")).PerformClick();
            });
            UCGUIHelper.ExportToExcel(dt);
            Assert.True(File.Exists(path));
            Assert.Equal("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。", box[1]);
        }

        [Fact]
        public void UploadStoresUnderTheKeyAndRefusesMissingAndLargeFiles()
        {
            // Each upload is stored under a folder named by its second argument with a new name
            // that keeps the extension, and a file with no extension is still stored.
            string dir = Path.Combine(Path.GetTempPath(), "evnolix-files");
            Directory.CreateDirectory(dir);
            string small = Path.Combine(dir, "small.txt");
            File.WriteAllText(small, "检查记录");
            string stored = CommonSrv.UploadFile(small, "upload");
            Assert.EndsWith(".txt", stored);
            Assert.Equal("检查记录", File.ReadAllText(Path.Combine("/tmp/evnolix-upload/upload", stored)));
            string docx = Path.Combine(dir, "report.docx");
            File.WriteAllText(docx, "x");
            Assert.EndsWith(".docx", CommonSrv.UploadFile(docx, "upload"));
            string bare = Path.Combine(dir, "report");
            File.WriteAllText(bare, "x");
            Assert.True(File.Exists(Path.Combine("/tmp/evnolix-upload/upload", CommonSrv.UploadFile(bare, "upload"))));

            // A missing file returns an empty name after a message.
            string[] box = Ui.Box(DialogResult.OK);
            Assert.Equal("", CommonSrv.UploadFile(Path.Combine(dir, "missing.txt"), "upload"));
            Assert.Equal("文件未找到。", box[1]);

            string large = Path.Combine(dir, "large.txt");
            // 512001 bytes is one byte over 500 × 1024 and is refused with a message and an empty
            // name.
            File.WriteAllBytes(large, new byte[512001]);
            box = Ui.Box(DialogResult.OK);
            Assert.Equal("", CommonSrv.UploadFile(large, "upload"));
            Assert.Equal("文件必须小于500K。", box[1]);

            // Armed for the large file's message; UploadFiles skips that file and returns only the
            // small file's stored name.
            Ui.Box(DialogResult.OK);
            ArrayList done = CommonSrv.UploadFiles(new ArrayList(new[] { small, large }), "uploads");
            Assert.Single(done);
            Assert.True(File.Exists(Path.Combine("/tmp/evnolix-upload/uploads", (string)done[0])));
        }

        [Fact]
        public void NoticePreviewOpensTheDialog()
        {
            List<string> shown = new List<string>();
            // Each preview opens a FormWeb with the same title, which the callback records before
            // closing the form.
            Ui.When<FormWeb>(f => { shown.Add(f.Text); f.Close(); });
            CommonSrv.PreviewSgZgdWeb("z1");
            Ui.When<FormWeb>(f => { shown.Add(f.Text); f.Close(); });
            CommonSrv.PreviewJlZgdWeb("z2");
            Assert.Equal(new[] { "整改单预览", "整改单预览" }, shown);
            // A relative address makes ShowUrl throw UriFormatException.
            Assert.Throws<UriFormatException>(() => FormWeb.ShowUrl("viewZgl_win.aspx?id=z3"));
        }

        /// <summary>A small program that writes its arguments beside itself.</summary>
        private static string BuildEcho()
        {
            string dir = Path.Combine(Path.GetTempPath(), "evnolix-echo");
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "echo.exe");
            // Compiles the echo program from source; its old .ran file is deleted so WaitFor only
            // sees a new run.
            System.CodeDom.Compiler.CompilerParameters options = new System.CodeDom.Compiler.CompilerParameters();
            options.GenerateExecutable = true;
            options.OutputAssembly = exe;
            System.CodeDom.Compiler.CompilerResults built = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class Echo { static void Main(string[] a) { System.IO.File.WriteAllText(typeof(Echo).Assembly.Location + \".ran\", string.Join(\" \", a)); } }");
            Assert.Empty(built.Errors);
            File.Delete(exe + ".ran");
            return exe;
        }

        /// <summary>
        /// Polls up to 100 times at 100 ms, about 10 seconds, then waits 100 ms more so the writer
        /// can finish before the read.
        /// </summary>
        private static string WaitFor(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(100);
            return File.ReadAllText(file);
        }

        [Fact]
        public void OtherProgramsStartAndAMissingOneIsReported()
        {
            string exe = BuildEcho();
            // GoToUrl gets the program path without its .exe ending and passes the URL as the
            // argument the echo program writes.
            CommonSrv.GoToUrl(exe.Substring(0, exe.Length - 4), "http://localhost/a");
            Assert.Equal("http://localhost/a", WaitFor(exe + ".ran"));

            File.Delete(exe + ".ran");
            string up = "";
            // ExecApp gets a Windows-style relative path: one "..\" per folder in StartupPath, so
            // /a/b gives "..\..\", then the echo path with backslashes and spaces around it; the
            // empty output shows no arguments were passed.
            foreach (string part in Application.StartupPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                up += "..\\";
            UCGUIHelper.ExecApp(" " + up + exe.TrimStart('/').Replace('/', '\\') + " ", false);
            Assert.Equal("", WaitFor(exe + ".ran"));

            string[] box = Ui.Box(DialogResult.OK);
            // A missing program shows a message that starts with the not-found text.
            UCGUIHelper.ExecApp("no-such-program.exe", false);
            Assert.StartsWith("对不起，您要运行的外部程序不存在，文件名：", box[1]);

            string info = null;
            // The update form's first control is expected to hold a version line, then the
            // executable name and the quoted window title; the callback presses its second
            // control.
            Ui.When<LanriTix.frmUpdate>(f => { info = f.Controls[0].Text; ((Button)f.Controls[1]).PerformClick(); });
            UCGUIHelper.DoUpdate("安全监督 主窗口");
            Assert.Equal("2.0.1\r\n" + Path.GetFileName(Application.ExecutablePath) + " \"安全监督 主窗口\"", info);
        }

        [Fact]
        public void MessagesShowTheTextAndReturnTheButtonPressed()
        {
            // Plain, icon and warning messages share one title, while errors use another.
            string[] box = Ui.Box(DialogResult.OK);
            UCGUIHelper.MessageToUser("保存成功");
            Assert.Equal(new[] { "提示", "保存成功" }, box);
            box = Ui.Box(DialogResult.OK);
            UCGUIHelper.MessageToUser("注意", MessageBoxIcon.Exclamation);
            Assert.Equal(new[] { "提示", "注意" }, box);
            box = Ui.Box(DialogResult.OK);
            UCGUIHelper.MessageToUserWarning("警告");
            Assert.Equal(new[] { "提示", "警告" }, box);
            box = Ui.Box(DialogResult.OK);
            UCGUIHelper.MessageToUserError("出错");
            Assert.Equal(new[] { "错误", "出错" }, box);

            // An empty question falls back to the default delete prompt, and the button the box
            // reports is returned.
            box = Ui.Box(DialogResult.Cancel);
            Assert.Equal(DialogResult.Cancel, UCGUIHelper.MessageDelete(""));
            Assert.Equal(new[] { "删除", "确认要删除吗？" }, box);
            box = Ui.Box(DialogResult.OK);
            Assert.Equal(DialogResult.OK, UCGUIHelper.MessageDelete("删除这条？"));
            Assert.Equal("删除这条？", box[1]);
            box = Ui.Box(DialogResult.OK);
            Assert.Equal(DialogResult.OK, UCGUIHelper.MessageQuestion("继续吗？", "询问"));
            Assert.Equal(new[] { "询问", "继续吗？" }, box);
        }

        [Fact]
        public void WebStateLabels()
        {
            Label label = new Label();
            // Null and blank give 无, codes 0 to 2 give the three states, and anything else, empty
            // included, gives 未知.
            string[] codes = { null, " ", "0", "1", "2", "", "9" };
            string[] labels = { "无", "无", "待上网", "已上网", "已下网", "未知", "未知" };
            for (int i = 0; i < codes.Length; i++)
            {
                UCGUIHelper.BindWebState(label, codes[i]);
                Assert.Equal(labels[i], label.Text);
            }
            // Among the labels tried, only 待上网 and 未知 enable the action.
            Assert.True(UCGUIHelper.GetJyswEnabled("待上网"));
            Assert.True(UCGUIHelper.GetJyswEnabled("未知"));
            Assert.False(UCGUIHelper.GetJyswEnabled("已上网"));
            Assert.False(UCGUIHelper.GetJyswEnabled("上网"));
        }

        /// <summary>
        /// Returns the open wait form, or null when none is open.
        /// </summary>
        private static FormWait OpenWait()
        {
            foreach (Form f in Application.OpenForms)
                if (f is FormWait) return (FormWait)f;
            return null;
        }

        [Fact]
        public void WaitBoxShowsMovesItsBarAndCloses()
        {
            // The bar stays hidden until the first UpdateWaitPos, which shows it, hides the label,
            // and sets maximum 10 and value 4.
            FormWait.StartWait();
            FormWait wait = OpenWait();
            Assert.True(wait.Visible);
            ProgressBar bar = (ProgressBar)Ui.Field(wait, "progressBar1");
            Assert.False(bar.Visible);
            FormWait.UpdateWaitPos(10, 0, 4);
            Assert.True(bar.Visible);
            Assert.False(((Label)Ui.Field(wait, "label1")).Visible);
            Assert.Equal(4, bar.Value);
            Assert.Equal(10, bar.Maximum);
            // 11 is past the maximum, and the bar stays at 4.
            FormWait.UpdateWaitPos(10, 0, 11);
            Assert.Equal(4, bar.Value);
            // EndWait closes and disposes the form; a second EndWait or a later update with no
            // form open must not throw.
            FormWait.EndWait();
            Assert.Null(OpenWait());
            Assert.True(wait.IsDisposed);
            FormWait.EndWait();
            FormWait.UpdateWaitPos(10, 0, 5);
        }

        /// <summary>
        /// Records SaveData and DoClose calls; SaveData logs the Message it sees, then sets a new
        /// one.
        /// </summary>
        private class EditForm : FormEditBase
        {
            public List<string> Calls = new List<string>();

            public override void SaveData()
            {
                Calls.Add("SaveData:" + Message);
                Message = "已保存";
            }

            public override void DoClose()
            {
                Calls.Add("DoClose");
                base.DoClose();
            }

            public void Save() { btnSave.PerformClick(); }
            public void Cancel() { btnCancel.PerformClick(); }
        }

        [Fact]
        public void EditDialogSaveCallsSaveDataAndCancelDoClose()
        {
            using (EditForm form = new EditForm())
            {
                // Save is expected to end ShowDialog with OK after one SaveData call, made while
                // Message is empty.
                Ui.When<EditForm>(f => { f.Save(); });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(new[] { "SaveData:" }, form.Calls);

                string[] box = Ui.Box(DialogResult.OK);
                // ShowMessage shows the Message SaveData left.
                form.ShowMessage();
                Assert.Equal(new[] { "信息", "已保存" }, box);

                // With AutoShowMessage off, the plain ShowMessage call comes before Ui.Box is
                // armed, while ShowMessage(false) still shows the text.
                form.AutoShowMessage = false;
                Assert.False(form.AutoShowMessage);
                form.ShowMessage();
                box = Ui.Box(DialogResult.OK);
                form.ShowMessage(false);
                Assert.Equal("已保存", box[1]);
                form.AutoShowMessage = true;
                Assert.True(form.AutoShowMessage);

                // Cancel ends with Cancel and calls DoClose without another SaveData.
                Ui.When<EditForm>(f => { f.Cancel(); });
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(new[] { "SaveData:", "DoClose" }, form.Calls);
            }
        }
    }
}
