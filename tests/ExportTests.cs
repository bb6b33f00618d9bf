/*
 * Three xUnit tests drive the export menu items of a queried grid through the Screen helper and
 * check the messages shown, the written workbook and the saved settings file. Before each menu
 * click the test queues callbacks with Then and ThenOK; a callback gets a form and finds its
 * controls by name. The first test reads the .xls back with NPOI, and the third reads
 * ExportFieldSetting.xml with XmlDocument and then writes back the text it had before.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    public class ExportTests
    {
        /// <summary>
        /// The template test changes this file, so it puts back the saved text in its finally
        /// block; otherwise the other tests, such as the five-field count checked in the first one,
        /// would start from different settings.
        /// </summary>
        private static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportFieldSetting.xml");

        [Fact]
        public void ExportWritesTheTickedSamplesWithItemResultsAndTotals()
        {
            string file = Path.GetFullPath("export.xls");
            // Deleting first keeps a file left by an earlier run from passing the checks below;
            // File.Delete does nothing when the file is absent.
            File.Delete(file);
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0, 2);
                screen.Menu("tsmiSelect").PerformClick();
                // btnOK is pressed once with an empty file name and once after txtFileName is set,
                // and the messages asserted below expect a prompt for the file and then the
                // success notice.
                screen.Then(f =>
                {
                    ListBox export = Screen.Find<ListBox>(f, "lstExport");
                    // Removing the fifth field (index 4) leaves four, the number of headers in row
                    // 0 ahead of the three item columns.
                    Assert.Equal(5, export.Items.Count);
                    export.SelectedIndex = 4;
                    Screen.Find<Button>(f, "btnRemove").PerformClick();
                    Screen.Find<Button>(f, "btnOK").PerformClick();
                    Screen.Find<TextBox>(f, "txtFileName").Text = file;
                    Screen.Find<Button>(f, "btnOK").PerformClick();
                }).ThenOK().ThenOK();
                screen.Menu("tsmiExcel").PerformClick();
                // Skip(1) leaves the first message unchecked; only the two after it are compared.
                Assert.Equal(new[] { "请选择导出文件！", "导出成功！" }, screen.Messages.Skip(1));
            }

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // Cells holds only the cells that exist, so the "||" in row 2 needs the two
                // missing results written as empty cells rather than left out.
                Func<int, string> row = r => string.Join("|", sheet.GetRow(r).Cells.Select(c => c.StringCellValue));
                Assert.Equal("样品编号|样品名称|样品类别|受检单位|铅|菌落总数|酸价", row(0));
                Assert.Equal("S2026001|橙汁|饮料|甲公司|0.01|10|1.2", row(1));
                Assert.Equal("S2026002|花生油|食用油|乙公司|||5", row(2));
                // The totals must agree with the two sample rows above: 2 in all, 1 passing plus 1
                // failing.
                Assert.Equal("总件数|2", row(3));
                Assert.Equal("合格件数|1", row(4));
                Assert.Equal("不合格件数|1", row(5));
            }
        }

        [Fact]
        public void ExportOfAnEmptyGridShowsNoRecords()
        {
            using (Screen screen = new Screen())
            {
                screen.Query();
                screen.ThenOK();
                screen.Menu("tsmiExcel").PerformClick();
                Assert.Equal(new[] { "没有任何记录！" }, screen.Messages);
            }
        }

        [Fact]
        public void TemplateSettingsAreSavedAndUsedByTheNextExport()
        {
            // The text is read before any change so the finally block can restore it even when an
            // assertion fails.
            string saved = File.ReadAllText(SettingFile);
            try
            {
                using (Screen screen = Screen.Queried())
                {
                    screen.Then(f =>
                    {
                        ListBox export = Screen.Find<ListBox>(f, "lstExport");
                        export.SelectedIndex = 3;
                        Screen.Find<Button>(f, "btnRemove").PerformClick();
                        // The ampersand makes the name go through XML escaping on save and load;
                        // the defaultTemplate check sees whether it comes back unchanged.
                        Screen.Find<TextBox>(f, "txtTemplateName").Text = "理化&微生物";
                        Screen.Find<Button>(f, "btnNew").PerformClick();
                        Screen.Find<ListBox>(f, "lstNotExport").SelectedIndex = 0;
                        Screen.Find<Button>(f, "btnAdd").PerformClick();
                        Screen.Find<Button>(f, "btnDefault").PerformClick();
                        Screen.Find<Button>(f, "btnSave").PerformClick();
                    });
                    screen.Menu("tsmExportTemplate").PerformClick();

                    string[] fields = null;
                    // fields stays null unless this callback runs during the tsmiExcel click
                    // below, so the assertion after that click also shows the callback ran.
                    screen.Then(f =>
                    {
                        fields = Screen.Find<ListBox>(f, "lstExport").Items.Cast<ALSALIO.SampleSeachDALVIVIK.App.Field>().Select(x => x.Name).ToArray();
                        f.Close();
                    });
                    screen.Menu("tsmiExcel").PerformClick();
                    Assert.Equal(new[] { "SampCode" }, fields);
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(SettingFile);
                Assert.Equal("理化&微生物", doc.SelectSingleNode("/setting/templateList/@defaultTemplate").Value);
                // Assert.Equal on sequences checks order as well, so 默认模板 must list these four
                // fields in exactly this order.
                Assert.Equal(new[] { "SampCode", "SampName", "CateNames", "Delegation" },
                    doc.SelectNodes("/setting/templateList/template[@name='默认模板']/exportFieldList/exportField/@name").Cast<XmlNode>().Select(n => n.Value));
            }
            finally
            {
                File.WriteAllText(SettingFile, saved);
            }
        }
    }
}
