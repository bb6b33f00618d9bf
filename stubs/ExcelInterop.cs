// Stand-in for the Excel program reached through COM interop (Microsoft.Office.Interop.Excel): it keeps the
// cells it is given, and SaveAs writes them as tab-separated text.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel9795 }
    public enum XlSaveAsAccessMode { xlNoChange, xlExclusive }

    public interface Application
    {
        Workbooks Workbooks { get; }
        Range Cells { get; }
        Range Columns { get; }
        bool Visible { set; }
        Workbook ActiveWorkbook { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object template);
    }

    public interface Workbook
    {
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
    }

    public interface Range
    {
        object this[object row, object column] { get; set; }
        Range EntireColumn { get; }
        object AutoFit();
    }

    public class ApplicationClass : Application, Workbooks, Workbook, Range
    {
        private readonly Dictionary<KeyValuePair<int, int>, object> _cells = new Dictionary<KeyValuePair<int, int>, object>();

        public Workbooks Workbooks { get { return this; } }
        public Range Cells { get { return this; } }
        public Range Columns { get { return this; } }
        public Range EntireColumn { get { return this; } }
        public bool Visible { get; set; }
        public Workbook ActiveWorkbook { get { return this; } }

        /// <summary>
        /// Both indexes must be ints; a column letter, which Excel accepts, throws
        /// InvalidCastException here.
        /// </summary>
        public object this[object row, object column]
        {
            get
            {
                object value;
                _cells.TryGetValue(new KeyValuePair<int, int>((int)row, (int)column), out value);
                return value;
            }
            set { _cells[new KeyValuePair<int, int>((int)row, (int)column)] = value; }
        }

        public Workbook Add(object template)
        {
            return this;
        }

        /// <summary>
        /// Only returns true; Excel resizes the columns.
        /// </summary>
        public object AutoFit()
        {
            return true;
        }

        /// <summary>
        /// Empty here; Excel itself closes on Quit.
        /// </summary>
        public void Quit()
        {
        }

        /// <summary>
        /// FileFormat and the other arguments are ignored: the cells are written as tab-separated
        /// text, not as an Excel workbook.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            int rows = _cells.Keys.Select(k => k.Key).DefaultIfEmpty(0).Max();
            int columns = _cells.Keys.Select(k => k.Value).DefaultIfEmpty(0).Max();
            IEnumerable<string> lines = Enumerable.Range(1, rows).Select(r => string.Join("\t", Enumerable.Range(1, columns).Select(c => this[r, c])));
            File.WriteAllLines((string)Filename, lines);
        }
    }
}
