// Stand-in for Excel (Microsoft.Office.Interop.Excel), a host program that is not on this machine:
// only the members UCGUIHelper.ExportToExcel calls. Application.Cells writes to the active sheet;
// Workbook.SaveCopyAs writes that sheet's cells, row by row, as tab-separated UTF-8 text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Application Application { get; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private Workbooks _workbooks = new Workbooks();

        public Application Application
        {
            get { return this; }
        }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        public Range Cells
        {
            get { return _workbooks.Active.Sheet.Cells; }
        }

        /// <summary>
        /// Does nothing in this stub, while Excel's Application.Quit closes Excel.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        /// <summary>
        /// The template argument is ignored here, whereas Excel bases the new workbook on it.
        /// </summary>
        public Workbook Add(object template)
        {
            Active = new Workbook();
            return Active;
        }
    }

    public class Workbook
    {
        internal Worksheet Sheet = new Worksheet();

        /// <summary>The workbook's one sheet, as Worksheets[1].</summary>
        public Sheets Worksheets
        {
            get { return new Sheets(Sheet); }
        }

        /// <summary>
        /// Writes the one sheet as tab-separated text here, where Excel saves a copy in workbook
        /// format.
        /// </summary>
        public void SaveCopyAs(object filename)
        {
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= Sheet.Cells.MaxRow; r++)
            {
                for (int c = 1; c <= Sheet.Cells.MaxColumn; c++)
                {
                    if (c > 1) text.Append('\t');
                    text.Append(Sheet.Cells[r, c]);
                }
                text.Append("\r\n");
            }
            File.WriteAllText(filename.ToString(), text.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Does nothing in this stub, while Excel closes the workbook.
        /// </summary>
        public void Close(object saveChanges, object filename, object routeWorkbook)
        {
        }
    }

    public class Sheets
    {
        private Worksheet _sheet;

        internal Sheets(Worksheet sheet)
        {
            _sheet = sheet;
        }

        public object this[object index]
        {
            get
            {
                if (Convert.ToInt32(index) != 1) throw new ArgumentOutOfRangeException("index");
                return _sheet;
            }
        }
    }

    public class Worksheet
    {
        internal Range Cells = new Range();
    }

    public class Range
    {
        private Dictionary<string, object> _cells = new Dictionary<string, object>();
        internal int MaxRow;
        internal int MaxColumn;

        public object this[object row, object column]
        {
            get
            {
                object value;
                _cells.TryGetValue(row + "," + column, out value);
                return value;
            }
            set
            {
                _cells[row + "," + column] = value;
                MaxRow = Math.Max(MaxRow, Convert.ToInt32(row));
                MaxColumn = Math.Max(MaxColumn, Convert.ToInt32(column));
            }
        }
    }
}
