/*
 * Tests the grid's sample actions. Viewing and editing open a sample form chosen by the row's
 * FormType. Deleting removes the whole sample and records its number, and the monitor lists the
 * workflow steps. Forms are inspected and closed inside the handlers passed to screen.Then, and
 * message answers are arranged before each click. Results are read from captured values,
 * screen.Messages and the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.ServerAgent;
using Xunit;

namespace Tests
{
    public class SampleTests
    {
        [Fact]
        public void ViewingOpensTheSampleFormOfItsFormTypeReadOnly()
        {
            using (Screen screen = Screen.Queried())
            {
                // The handler stores what it reads in these locals, and the asserts run after the
                // menu click returns.
                string title = null;
                bool readOnly = false, saveShown = true;
                int rows = 0;
                screen.Select(2);
                screen.Then(f =>
                {
                    DataGridView pub = Screen.Find<DataGridView>(f, "dgSampPub");
                    title = f.Text;
                    readOnly = pub.ReadOnly;
                    rows = pub.Rows.Count;
                    saveShown = Screen.Find<Button>(f, "btnSave").Visible;
                    f.Close();
                });
                screen.Menu("tsmiSeleSampInfo").PerformClick();

                // S2026002 opens the 产品样品登记 form in 浏览 mode: read-only, with no save button, and a
                // single row.
                Assert.Equal("产品样品登记 - S2026002（浏览）", title);
                Assert.True(readOnly);
                Assert.False(saveShown);
                Assert.Equal(1, rows);
            }
        }

        [Fact]
        public void EditingSavesTheChangedFieldsForTheNextQuery()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0);
                screen.Then(f =>
                {
                    Assert.Equal("样品登记 - S2026001（修改）", f.Text);
                    DataGridView pub = Screen.Find<DataGridView>(f, "dgSampPub");
                    Assert.False(pub.ReadOnly);
                    // Pub row 1 is sub-sample 2 of S2026001. After saving, the next query shows
                    // 鲜橙汁 in grid row 1.
                    pub.Rows[1].Cells["SampName"].Value = "鲜橙汁";
                    Screen.Find<Button>(f, "btnSave").PerformClick();
                }).ThenOK();
                screen.Menu("tsmiEditSampInfo").PerformClick();
                screen.Query();

                // ThenOK answers the save message, which is recorded as Messages[1].
                Assert.Equal("保存成功！", screen.Messages[1]);
                Assert.Equal(new object[] { "橙汁", "鲜橙汁", "花生油" }, screen.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["SampName"].Value));
            }
        }

        [Fact]
        public void FormTypeDecidesWhatOpens()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                // FormType '9' on S2026002 opens without any message, while an empty FormType on
                // S2026001 gives the empty-form-type message.
                Screen.Sql("update LsSampPub set FormType = '9' where SampCode = 'S2026002'");
                Screen.Sql("update LsSampPub set FormType = '' where SampCode = 'S2026001'");
                screen.Query();
                screen.Select(2);
                screen.Menu("tsmiSeleSampInfo").PerformClick();
                Assert.Empty(screen.Messages);
                screen.Select(0);
                screen.ThenOK();
                screen.Menu("tsmiSeleSampInfo").PerformClick();
                Assert.Equal(new[] { "样品窗体号不能为空，请检查！" }, screen.Messages);
            }
        }

        [Fact]
        public void DeletingRecordsTheNumberAndRemovesTheSampleAndItsWorkflow()
        {
            using (Screen screen = Screen.Queried())
            {
                // Row 1 is only S2026001/2, yet deleting removes the whole of S2026001. Yes
                // confirms the delete and OK answers the success message.
                screen.Select(1);
                screen.ThenYes().ThenOK();
                screen.Menu("tsmiDeleSampInfo").PerformClick();

                Assert.Equal("删除成功！", screen.Messages[1]);
                Assert.Equal(new[] { "S2026002/1" }, screen.Rows());
                Assert.Equal(0, Database.Query("t", "select SampCode from LsSampPub where SampCode = 'S2026001' union all select SampCode from LsSampItem where SampCode = 'S2026001'").Rows.Count);
                Assert.Equal(0, Database.Query("t", "select * from WFWorkItem where SampCode = 'S2026001'").Rows.Count);
                DataRow number = Database.Query("t", "select * from LsNumberRecycle").Rows.Cast<DataRow>().Single();
                // The recorded number row keeps NumberingID 1, the deleted code and the deleting
                // user.
                Assert.Equal("1/S2026001/admin", number["NumberingID"] + "/" + number["SampCode"] + "/" + number["UserID"]);
            }
        }

        [Fact]
        public void DeletingAnsweredNoOrWithoutPermissionChangesNothing()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0);
                // Answering No to the first delete leaves everything in place.
                screen.ThenNo();
                screen.Menu("tsmiDeleSampInfo").PerformClick();
                // With UserFunctions reduced to the single code YPLCCX-SCYP, the delete is
                // refused. The refusal is Messages[1], after the first confirmation.
                screen.Setting("UserFunctions", "YPLCCX-SCYP");
                screen.ThenOK();
                screen.Menu("tsmiDeleSampInfo").PerformClick();

                Assert.Equal("当前登录人没有权限删除样品！", screen.Messages[1]);
                Assert.Equal(3, screen.Rows().Length);
                Assert.Equal(3, Database.Query("t", "select * from LsSampPub").Rows.Count);
                Assert.Equal(0, Database.Query("t", "select * from LsNumberRecycle").Rows.Count);
            }
        }

        [Fact]
        public void MonitorListsTheWorkflowStepsInOrder()
        {
            using (Screen screen = Screen.Queried())
            {
                string[] steps = null;
                screen.Select(0);
                screen.Then(f =>
                {
                    // Each step row becomes its cell values joined with '/', for example
                    // "登记/业务科/张三/已完成".
                    steps = Screen.Find<DataGridView>(f, "dgSteps").Rows.Cast<DataGridViewRow>().Select(r => string.Join("/", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    f.Close();
                });
                screen.Menu("tsmiSeleWorkitem").PerformClick();
                Assert.Equal(new[] { "登记/业务科/张三/已完成", "检测/理化室/王五/未完成" }, steps);
            }
        }
    }
}
