/*
 * Opens the screen over a few inserted dictionary and department rows. It then checks the
 * conclusion choices, the department and step combos, the default date range and which menus show
 * by permission.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.App;
using Xunit;

namespace Tests
{
    public class OpenScreenTests
    {
        [Fact]
        public void OpeningTheScreenFillsListsDatesAndMenusByPermission()
        {
            using (Screen screen = new Screen())
            {
                // The entries coded under 0301 that carry a Value become the conclusion choices,
                // and 0301 itself is left out. The 0302 entries feed the step combo.
                Screen.Sql("insert into LsDict (DictID, DictName, Value) values ('0301', '结论', null), ('030101', '合格', 1), ('030102', '不合格', 2), ('030201', '检测', null), ('030202', '审核', null)");
                Screen.Sql("insert into BasDept (DeptID, DeptName) values ('01', '业务科'), ('02', '理化室')");
                screen.Open();

                var conclusions = (List<FieldNames>)((DataGridViewComboBoxColumn)screen.Find<DataGridView>("dgSampPub").Columns["ResultFlag"]).DataSource;
                Assert.Equal(new[] { "合格", "不合格" }, conclusions.Select(c => c.DisplayName));
                Assert.Equal(new[] { 1, 2 }, conclusions.Select(c => c.FieldName));
                ComboBox dept = screen.Find<ComboBox>("cmbDeptName");
                Assert.Equal(new[] { "业务科", "理化室" }, ((DataTable)dept.DataSource).Rows.Cast<DataRow>().Select(r => r["DeptName"]));
                // No department is preselected, so the department filter starts empty.
                Assert.Equal(-1, dept.SelectedIndex);
                ComboBox tache = screen.Find<ComboBox>("cmbTache");
                Assert.Equal(new[] { "检测", "审核" }, ((DataTable)tache.DataSource).Rows.Cast<DataRow>().Select(r => r["DictName"]));

                Assert.Equal(DateTime.Today.AddMonths(-1), screen.Find<DateTimePicker>("dtpBeginDT").Value);
                // 86399 seconds is 23:59:59, so the default range runs to the end of today.
                Assert.Equal(DateTime.Today.AddSeconds(86399), screen.Find<DateTimePicker>("dtpEndDT").Value);

                // tests/App.config grants every function code but YPLCCX-PLDY (批量打印).
                Assert.True(screen.Menu("tsmiExcel").Available);
                Assert.False(screen.Menu("tsmimoreprint").Available);
            }
        }
    }
}
