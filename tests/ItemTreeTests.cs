/*
 * Runs the item tree's context menu on the first sub-sample: printing a blank record, splitting a
 * print batch, taking one item out of a batch and printing the record view. Each test starts from
 * TreeShown, then selects tree rows by index and clicks a menu item. Results are read back from
 * LsTempRecPara, from LsSampItem's BlankCode and from the screen's print log.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSALIO.ServerAgent;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 检测项目 tree of S2026001/1: 菌落总数 (no batch), 铅 (batch B1) and its child 酸价 (batch B1).
    /// </summary>
    public class ItemTreeTests
    {
        /// <summary>
        /// Queries the seeded data, selects grid row 0 (S2026001/1) and switches to the second tab.
        /// In these tests, that switch is what makes screen.Tree() return rows.
        /// </summary>
        private static Screen TreeShown()
        {
            Screen screen = Screen.Queried();
            screen.Select(0);
            screen.Find<TabControl>("tabControl1").SelectedIndex = 1;
            return screen;
        }

        private static void SelectItems(Screen screen, params int[] rows)
        {
            // The tree control trlItem hosts an inner grid called "grid". Its row indexes follow
            // the tree order: 0 菌落总数, 1 铅, 2 酸价.
            DataGridView grid = Screen.Find<DataGridView>(screen.Find<Control>("trlItem"), "grid");
            // Clearing first leaves only the given rows selected, not the row that was current
            // before.
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
        }

        private static string[] TempRows()
        {
            // Lists the staged parameter rows as SampCode/SubID/ItemCode/MethodID/IsBlank, ordered
            // by ItemCode, for example "S2026001/1/I01/M1/1".
            return Database.Query("t", "select * from LsTempRecPara order by ItemCode").Rows.Cast<DataRow>()
                .Select(r => r["SampCode"] + "/" + r["SubID"] + "/" + r["ItemCode"] + "/" + r["MethodID"] + "/" + r["IsBlank"]).ToArray();
        }

        private static string[] Batches()
        {
            // Lists each item of S2026001 as ItemCode=BlankCode. An item with no batch shows as
            // "I02=".
            return Database.Query("t", "select ItemCode, BlankCode from LsSampItem where SampCode = 'S2026001' order by ItemCode").Rows.Cast<DataRow>()
                .Select(r => r["ItemCode"] + "=" + r["BlankCode"]).ToArray();
        }

        [Fact]
        public void PrintBlankStoresTheBatchItemsAndPrintsTheBlankRecord()
        {
            using (Screen screen = TreeShown())
            {
                // Row 1 is 铅 (I01, batch B1). Printing stages both B1 items, I01 and I03 (酸价), but
                // leaves out I02 (菌落总数), which has no batch.
                SelectItems(screen, 1);
                screen.Menu("tsmiBlankItem").PerformClick();

                Assert.Equal(new[] { "S2026001/1/I01/M1/1", "S2026001/1/I03/M3/1" }, TempRows());
                // FlagID is created during the print, so the expected print parameter is built
                // from the value stored with the staged rows.
                string flag = Database.Query("t", "select distinct FlagID from LsTempRecPara").Rows[0][0].ToString();
                Assert.Equal(new[] { "记录\t0101\t样品查询\t份数=1\t预览=True\tFlagID=" + flag + ";ItemCate=理化" }, screen.PrintLog());
            }
        }

        [Fact]
        public void PrintBlankRefusesTwoBatchesAndAnEmptyTree()
        {
            using (Screen screen = TreeShown())
            {
                // Rows 0 and 1 have different batches (none and B1), which produces the first
                // refusal.
                SelectItems(screen, 0, 1);
                screen.ThenOK();
                screen.Menu("tsmiBlankItem").PerformClick();
                // Selecting S2026002 and deleting every LsSampItem row leaves nothing to show.
                // Switching the tab away and back reloads the tree empty before the second click.
                screen.Select(2);
                Screen.Sql("delete from LsSampItem");
                screen.Find<TabControl>("tabControl1").SelectedIndex = 0;
                screen.Find<TabControl>("tabControl1").SelectedIndex = 1;
                screen.ThenOK();
                screen.Menu("tsmiBlankItem").PerformClick();

                Assert.Equal("打印空白记录出现错误［项目中含有不同的打印批号不能打印！］", screen.Messages[0]);
                Assert.StartsWith("打印空白记录出现错误［", screen.Messages[1]);
                // Neither refusal leaves staged rows or print output behind.
                Assert.Empty(TempRows());
                Assert.Empty(screen.PrintLog());
            }
        }

        [Fact]
        public void SplitBlankDissolvesTheBatch()
        {
            using (Screen screen = TreeShown())
            {
                // Splitting from 酸价 clears B1 from every item of the batch, 铅 included.
                SelectItems(screen, 2);
                screen.Menu("tsmichaifenBlankItem").PerformClick();

                Assert.Equal(new[] { "I01=", "I02=", "I03=" }, Batches());
                // The last column of each tree row holds the batch, so "|" at the end means an
                // empty batch.
                Assert.All(screen.Tree(), row => Assert.EndsWith("|", row));
            }
        }

        [Fact]
        public void SingleItemSeparationTakesOnlyTheFirstSelectedItemOutOfItsBatch()
        {
            using (Screen screen = TreeShown())
            {
                SelectItems(screen, 2);
                // Separating 酸价 clears only I03. 铅 (I01) keeps B1, as the tree's row 1 also shows.
                screen.Menu("tsmimonomial").PerformClick();

                Assert.Equal(new[] { "I01=B1", "I02=", "I03=" }, Batches());
                Assert.EndsWith("|B1", screen.Tree()[1]);
                Assert.EndsWith("|", screen.Tree()[2]);
            }
        }

        [Fact]
        public void RecordViewStoresTheDepartmentsItemsAndPrintsTheRecord()
        {
            using (Screen screen = TreeShown())
            {
                SelectItems(screen, 1);
                // The record view stages the same two B1 items as the blank print, but with
                // IsBlank 0, and logs "*" where the blank print logged 0101.
                screen.Menu("tsminote").PerformClick();

                Assert.Equal(new[] { "S2026001/1/I01/M1/0", "S2026001/1/I03/M3/0" }, TempRows());
                string flag = Database.Query("t", "select distinct FlagID from LsTempRecPara").Rows[0][0].ToString();
                Assert.Equal(new[] { "记录\t*\t样品查询\t份数=1\t预览=True\tFlagID=" + flag + ";ItemCate=理化" }, screen.PrintLog());
            }
        }
    }
}
