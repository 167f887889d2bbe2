/*
 * Dialog that lists the rows of V_JCR with a tick column and pre-ticks rows whose 姓名 appears in
 * the string passed to the constructor. On OK it collects the ticked names into StrYsrXM, which
 * the caller reads after the form closes. The result is a comma-terminated list such as "A,B,", or
 * "" when nothing is ticked.
 */
using System;
using System.Windows.Forms;
using System.Data;

using EvnoLix.Common.SRV;
using MelreNo.Forms.Common;


namespace EvnoLix.Common.Forms
{
    public partial class FormRenYuan : Form
    {
        private string _currentSel = string.Empty;
        private string _strYsrXM = "";
        private DataTable _dt = null;
        public FormRenYuan()
        {
            InitializeComponent();

        }

        public FormRenYuan(string currentSel)
        {
            _currentSel = currentSel;
            InitializeComponent();
        }

        public string StrYsrXM
        {
            get { return _strYsrXM; }
            set { _strYsrXM = value; }
        }

        private void frmRenYuan_Load(object sender, EventArgs e)
        {
            LoadShow();
        }

        private void LoadShow()
        {
            DataTable dt = CommonSrv.ExecuteQuery("select * from V_JCR");

            if (dt == null)
                return;

            dt = UCGUIHelper.AddSelectColumn(dt);
            _dt = dt;
            dgResult.DataSource = dt;

            // Starts at 1, so column 0 stays editable while every other column is read-only.
            for (int i = 1; i < dgResult.Columns.Count; i++)
            {
                dgResult.Columns[i].ReadOnly = true;
            }
            dgResult.Columns["选择"].Width = 36;
            dgResult.Columns["选择"].SortMode = DataGridViewColumnSortMode.Automatic;

            //加载，已参加检查的
            dgResult.VirtualMode = true;
            foreach (DataRow dr in _dt.Rows)
            {
                // Substring test: with currentSel "A,B," a row whose 姓名 is "B" starts ticked.
                dr["选择"] = (_currentSel.IndexOf(dr["姓名"].ToString()) > -1);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _strYsrXM = "";
            if (_dt != null)
            {
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    DataRow dr = _dt.Rows[i];
                    // Equals(true) matches only a boxed bool true, so false or DBNull cells are
                    // skipped.
                    if (dr["选择"].Equals(true))
                    {
                        _strYsrXM = _strYsrXM + _dt.Rows[i]["姓名"].ToString().Trim() + ",";
                    }
                }
            }
            this.Close();
        }
    }
}
