/*
 * Runs the screen's print menus against the seeded samples. Each test selects grid rows and,
 * through screen.Then, Then... answers, arranges how the dialogs and message boxes opened by the
 * menu are handled. It then clicks the menu item and checks the print log, screen.Messages or the
 * database. A print-log line holds tab-separated fields: template, a code, module, 份数 copy count,
 * 预览 preview flag, and the parameters joined with ';'.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PrintTests
    {
        [Fact]
        public void ConsignmentAndInspectionSheetUseTheirCopyCounts()
        {
            using (Screen screen = Screen.Queried())
            {
                // Row 2 is S2026002/1. The two templates use different copy counts, 3 and 2.
                screen.Select(2);
                screen.Menu("tsmi打印委托协议书").PerformClick();
                screen.Menu("tsmi打印送检单").PerformClick();
                Assert.Equal(new[]
                {
                    "委托协议书\t0102\t样品查询\t份数=3\t预览=True\tRelyFirst=1;SampCode=S2026002",
                    "送检单\t0102\t样品查询\t份数=2\t预览=True\tDeptName=业务科;RelyFirst=1;SampCode=S2026002"
                }, screen.PrintLog());
            }
        }

        [Fact]
        public void CollectionRecordPrintsTheFirstSampleAndCoversOnePerSelectedRow()
        {
            using (Screen screen = Screen.Queried())
            {
                // Rows 0 and 2 belong to different samples. The collection record prints once, for
                // the first selected sample, while the cover prints one non-preview copy per
                // selected row.
                screen.Select(0, 2);
                screen.Menu("tsmi样品采集记录").PerformClick();
                screen.Menu("tsmi检测报告封皮").PerformClick();
                Assert.Equal(new[]
                {
                    "记录\t0101\t样品查询\t份数=1\t预览=True\tRelyFirst=1;SampCode=S2026001",
                    "报告封皮\t0101\t样品查询\t份数=1\t预览=False\tSampCode=S2026001",
                    "报告封皮\t0102\t样品查询\t份数=1\t预览=False\tSampCode=S2026002"
                }, screen.PrintLog());
            }
        }

        [Fact]
        public void RegistersAndRetainedLedgerPrintTheJoinedCodes()
        {
            using (Screen screen = Screen.Queried())
            {
                // Three rows are selected but only two codes are printed: S2026001's two
                // sub-samples collapse to one entry, and the codes are joined with ';'.
                screen.Select(0, 1, 2);
                screen.Menu("tsmi检验样品登记").PerformClick();
                screen.Menu("tsmi报告发送登记").PerformClick();
                screen.Menu("tsmiReservePrint").PerformClick();
                Assert.Equal(new[]
                {
                    "检验样品登记\t*\t样品查询\t份数=1\t预览=True\tSampleCodeS=S2026001;S2026002",
                    "报告发送登记\t*\t样品查询\t份数=1\t预览=True\tSampCodeAndSubID=S2026001;S2026002;UserName=业务科",
                    "留样清单\t*\t样品查询\t份数=1\t预览=True\tSampCodeAndSubID=S2026001;S2026002"
                }, screen.PrintLog());
            }
        }

        [Fact]
        public void RegistersRefuseMoreThan6000CharactersAndPrintNothingWithoutSelection()
        {
            using (Screen screen = new Screen())
            {
                // Three 2100-character codes joined with two ';' give 6302 characters, over the
                // 6000 limit, so the register fails with "打印失败". Two such codes (4201) would still
                // fit.
                foreach (char c in "ABC")
                    Screen.Sql("insert into LsSampPub (SampCode, SubID, AcceptDT) values (@p0, '1', @p1)", new string(c, 2100), DateTime.Today.ToString("yyyy-MM-dd"));
                screen.Query();
                screen.Select(0, 1, 2);
                screen.ThenOK();
                screen.Menu("tsmi检验样品登记").PerformClick();
                Assert.Equal("打印失败", screen.Messages.Single());
                // With no row selected, the second click adds nothing to the print log.
                screen.Grid.ClearSelection();
                screen.Menu("tsmi检验样品登记").PerformClick();
                Assert.Empty(screen.PrintLog());
            }
        }

        [Fact]
        public void PriceSheetPrintsThePricingCodeOnlyWhenPricingIsOnAndPriced()
        {
            using (Screen screen = Screen.Queried())
            {
                // Only S2026001 gets a price record, so row 0 prints its HJ code, while row 2
                // (S2026002) gets the unpriced message.
                Screen.Sql("insert into LsRealPrice values ('P1', 'HJ2026001', 'S2026001')");
                screen.Select(0);
                screen.Menu("tsmi打印划价单").PerformClick();
                screen.Select(2);
                screen.ThenOK();
                screen.Menu("tsmi打印划价单").PerformClick();
                // Once pricing is switched off, even the priced S2026001 is refused with the
                // not-started message, so the log keeps a single line.
                screen.Setting("RealPriceFalg", "false");
                screen.Select(0);
                screen.ThenOK();
                screen.Menu("tsmi打印划价单").PerformClick();

                Assert.Equal(new[] { "划价单\t0101\t样品查询\t份数=1\t预览=True\tRealPriceCode=HJ2026001" }, screen.PrintLog());
                Assert.Equal("该样品没有划价，请先划价在打印", screen.Messages[0]);
                Assert.Contains("没有启动划价", screen.Messages[1]);
            }
        }

        /// <summary>
        /// Picks the department by name in the dialog's combo and confirms. FindIndex returns -1 if
        /// the name is absent.
        /// </summary>
        private static void PickDept(Form dialog, string deptName)
        {
            ComboBox dept = Screen.Find<ComboBox>(dialog, "cmbDept");
            dept.SelectedIndex = ((DataTable)dept.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["DeptName"] == deptName);
            Screen.Find<Button>(dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void HandoverSheetIsCreatedAfterYesThenReprintedWithItsDepartment()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0, 1, 2);
                // The first click takes the department dialog and then Yes to creating the sheet.
                // That writes one LsDeliver row per sample, not per sub-sample, under code yyMMdd
                // + "001".
                screen.Then(f => PickDept(f, "理化室")).ThenYes();
                screen.Menu("tsmDeliver").PerformClick();
                string code = DateTime.Today.ToString("yyMMdd") + "001";
                DataTable sheet = ALSALIO.ServerAgent.Database.Query("LsDeliver", "select * from LsDeliver order by SampCode");
                Assert.Equal(new[] { code + "/S2026001/理化室", code + "/S2026002/理化室" }, sheet.Rows.Cast<DataRow>().Select(r => r["DeliverCode"] + "/" + r["SampCode"] + "/" + r["DeptName"]));
                Assert.Equal(0, ALSALIO.ServerAgent.Database.Query("t", "select * from LsTempPara").Rows.Count);

                // Both samples now share one sheet, so the second click reprints it instead: it
                // logs two lines carrying a 32-hex-digit flagID and adds no LsDeliver rows.
                screen.Then(f => PickDept(f, "理化室"));
                screen.Menu("tsmDeliver").PerformClick();
                string[] log = screen.PrintLog();
                Assert.Equal(2, log.Length);
                Assert.All(log, line => Assert.Matches("^交接单\t\\*\t合同\t份数=2\t预览=True\tDeptName=理化室;flagID=[0-9a-f]{32}$", line));
                Assert.Equal(2, ALSALIO.ServerAgent.Database.Query("LsDeliver", "select * from LsDeliver").Rows.Count);
            }
        }

        [Fact]
        public void HandoverSheetRefusesSamplesFromTwoSheets()
        {
            using (Screen screen = Screen.Queried())
            {
                // S2026001 and S2026002 are placed on two different sheets, so selecting both must
                // be refused.
                Screen.Sql("insert into LsDeliver values ('261201001', 'S2026001', '理化室'), ('261201002', 'S2026002', '理化室')");
                screen.Select(0, 2);
                screen.Then(f => PickDept(f, "理化室")).ThenOK();
                screen.Menu("tsmDeliver").PerformClick();
                Assert.Equal("您选择的样品不属于同一交接单，请重新选择！", screen.Messages[1]);
                Assert.Empty(screen.PrintLog());
            }
        }

        [Fact]
        public void RecordViewPrintsTheChosenStoredRecord()
        {
            using (Screen screen = Screen.Queried())
            {
                // Stores two records of S2026001 with 5- and 7-byte payloads. Choosing dgRecord
                // row 1 prints the second one, and the log shows 7, its payload length.
                Screen.Sql("insert into LsSampRecord values ('R1', 'S2026001', '理化原始记录', '2026-12-01 10:00:00', @p0), ('R2', 'S2026001', '微生物原始记录', '2026-12-02 10:00:00', @p1)", new byte[5], new byte[7]);
                screen.Select(0);
                screen.Then(f =>
                {
                    DataGridView records = Screen.Find<DataGridView>(f, "dgRecord");
                    records.CurrentCell = records.Rows[1].Cells[0];
                    Screen.Find<Button>(f, "btnOK").PerformClick();
                });
                screen.Menu("tsmRecordView").PerformClick();
                Assert.Equal(new[] { "CreateReport\t7" }, screen.PrintLog());
            }
        }

        /// <summary>
        /// Selects every report row, lets before change options, prints, then closes the dialog so
        /// that the menu click returns.
        /// </summary>
        private static void PrintAll(Form dialog, Action<Form> before = null)
        {
            DataGridView grid = Screen.Find<DataGridView>(dialog, "dgReport");
            foreach (DataGridViewRow row in grid.Rows) row.Selected = true;
            if (before != null) before(dialog);
            Screen.Find<Button>(dialog, "btnPrint").PerformClick();
            dialog.Close();
        }

        [Fact]
        public void ReportPrintPrintsTheStoredReportsOfTheTickedSamples()
        {
            using (Screen screen = Screen.Queried())
            {
                // Reports of 3, 4 and 6 bytes exist for the two samples, and SelectAll ticks every
                // row. The first print logs their inner versions in no fixed order, hence the
                // OrderBy.
                Screen.Sql("insert into LsSampRpt values ('1', 'S2026001', '理化室', '0101', @p0), ('2', 'S2026001', '微生物室', '0101', @p1), ('3', 'S2026002', '理化室', '0102', @p2)", new byte[3], new byte[4], new byte[6]);
                screen.Menu("tsmiSelectAll").PerformClick();
                screen.Then(f => PrintAll(f));
                screen.Menu("tsmiReport").PerformClick();
                screen.Then(f => PrintAll(f, d => Screen.Find<CheckBox>(d, "chkWaiPrint").Checked = true));
                screen.Menu("tsmiReport").PerformClick();
                // The ticked chkWaiPrint run adds six more lines, making nine in all, and three of
                // them are CreateReport_Out.
                Assert.Equal(new[] { "CreateReport_Inner\t3", "CreateReport_Inner\t4", "CreateReport_Inner\t6" }, screen.PrintLog().Take(3).OrderBy(l => l));
                Assert.Equal(9, screen.PrintLog().Length);
                Assert.Equal(3, screen.PrintLog().Count(l => l.StartsWith("CreateReport_Out")));
            }
        }

        [Fact]
        public void HandoverAndLabelPrintsGoPerDepartmentAndSubSample()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Menu("tsmiSelectAll").PerformClick();
                // Unticking chkIsPre makes every handover line log 预览=False.
                screen.Then(f => PrintAll(f, d => Screen.Find<CheckBox>(d, "chkIsPre").Checked = false));
                screen.Menu("tsmijjd").PerformClick();
                // One handover line per department of each sample: S2026001 has two departments
                // and S2026002 one. The sort gives a fixed order to compare.
                Assert.Equal(new[]
                {
                    "交接单\t0101\t样品分配\t份数=1\t预览=False\tDeptName=理化室;SampCode=S2026001",
                    "交接单\t0101\t样品分配\t份数=1\t预览=False\tDeptName=微生物室;SampCode=S2026001",
                    "交接单\t0102\t样品分配\t份数=1\t预览=False\tDeptName=理化室;SampCode=S2026002"
                }, screen.PrintLog().OrderBy(l => l.Substring(l.IndexOf("SampCode"))).ThenByDescending(l => l));

                screen.Then(f => PrintAll(f));
                // Skip(3) drops the handover lines. Labels go per sub-sample and department, and
                // both sides are sorted because their order is not fixed.
                screen.Menu("tsmiLabel").PerformClick();
                // S2026001/1 has a SampNum, so a 留样 label follows its department labels.
                Assert.Equal(new[]
                {
                    "标签\t0101\t样品登记\t份数=1\t预览=True\tDeptName=理化室;SampCode=S2026001;subid=1",
                    "标签\t0101\t样品登记\t份数=1\t预览=True\tDeptName=微生物室;SampCode=S2026001;subid=1",
                    "标签\t0\t样品登记\t份数=1\t预览=True\tDeptName=留样;SampCode=S2026001;subid=1",
                    "标签\t0101\t样品登记\t份数=1\t预览=True\tDeptName=理化室;SampCode=S2026001;subid=2",
                    "标签\t0102\t样品登记\t份数=1\t预览=True\tDeptName=理化室;SampCode=S2026002;subid=1"
                }.OrderBy(l => l), screen.PrintLog().Skip(3).OrderBy(l => l));
            }
        }

        [Fact]
        public void NewHandoverPrintsForThePickedDepartmentAndRemovesSamples()
        {
            using (Screen screen = Screen.Queried())
            {
                // S2026002 already sits on a sheet before the new handover is built.
                Screen.Sql("insert into LsDeliver values ('261201001', 'S2026002', '理化室')");
                screen.Select(0, 2);
                screen.Then(f =>
                {
                    ComboBox dept = Screen.Find<ComboBox>(f, "comDeptName");
                    Assert.Equal(new[] { "微生物室", "理化室" }, dept.Items.Cast<string>());
                    // Printing before a department is picked gives the error checked as
                    // Messages[1].
                    Screen.Find<Button>(f, "btnPrint").PerformClick();
                    dept.SelectedIndex = 1;
                    // Department index 1 (理化室) prints both selected samples, with 份数=2.
                    Screen.Find<Button>(f, "btnPrint").PerformClick();
                    ListView samples = Screen.Find<ListView>(f, "listViewSampleAndDeliver");
                    samples.Items[1].Selected = true;
                    // Removing list item 1 leaves only S2026001, so the second print carries that
                    // one code.
                    Screen.Find<Button>(f, "btnRemove").PerformClick();
                    Assert.Equal(new[] { "S2026001" }, samples.Items.Cast<ListViewItem>().Select(i => i.Text));
                    Screen.Find<Button>(f, "btnPrint").PerformClick();
                    f.Close();
                }).ThenOK();
                screen.Menu("tsmi新建交接单").PerformClick();

                Assert.Equal("打印交接单失败:请选择科室！", screen.Messages[1]);
                Assert.Equal(new[] { "交接单\t0101\t合同\t份数=2\t预览=True\tDeptName=理化室;SampCode=S2026001;S2026002", "交接单\t0101\t合同\t份数=2\t预览=True\tDeptName=理化室;SampCode=S2026001" }, screen.PrintLog());
                // The existing sheet row of S2026002 is gone afterwards as well.
                Assert.Equal(0, ALSALIO.ServerAgent.Database.Query("LsDeliver", "select * from LsDeliver").Rows.Count);
            }
        }
    }
}
