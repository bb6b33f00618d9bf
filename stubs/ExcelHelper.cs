// Stand-in for the spreadsheet helper library (ALSALIO.Helper.Excel): hands on to NPOI and writes a real .xls.
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ALSALIO.Helper.Excel
{
    public class ExcelHelper
    {
        private readonly HSSFWorkbook _workbook = new HSSFWorkbook();
        private readonly ISheet _sheet;

        public ExcelHelper()
        {
            _sheet = _workbook.CreateSheet("Sheet1");
        }

        public string OutputFilePath { get; set; }

        /// <summary>
        /// 表的各行从第 row 行、第 col 列（从 1 起）写起，不写列名
        /// </summary>
        public void DataTableToExcel(DataTable dt, int row, int col)
        {
            for (int r = 0; r < dt.Rows.Count; r++)
                for (int c = 0; c < dt.Columns.Count; c++)
                    SetCells(row + r, col + c, dt.Rows[r][c].ToString());
        }

        public void SetCells(int row, int col, string value)
        {
            IRow sheetRow = _sheet.GetRow(row - 1) ?? _sheet.CreateRow(row - 1);
            sheetRow.CreateCell(col - 1).SetCellValue(value);
        }

        public void OutputExcelFile()
        {
            using (FileStream stream = File.Create(OutputFilePath))
            {
                _workbook.Write(stream);
            }
        }
    }
}
