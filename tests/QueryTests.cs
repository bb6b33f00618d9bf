/*
 * Tests the query and what follows it: counts, the workflow and item-tree tabs of the selected
 * row, the tick menus, reordering items, and how the filter boxes react to input. Most tests start
 * from Screen.Queried, whose grid holds S2026001/1, S2026001/2 and S2026002/1 in that order. The
 * others seed and open a fresh screen themselves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class QueryTests
    {
        [Fact]
        public void QueryFillsTheGridAndCountsSamplesAndSubSamples()
        {
            using (Screen screen = Screen.Queried())
            {

                Assert.Equal(new[] { "S2026001/1", "S2026001/2", "S2026002/1" }, screen.Rows());
                // FormattedValue returns what the cell displays, so these checks see the display
                // names rather than the stored values.
                Assert.Equal("饮料", screen.Grid.Rows[0].Cells["CateNames"].FormattedValue);
                Assert.Equal("合格", screen.Grid.Rows[0].Cells["ResultFlag"].FormattedValue);
                // The sample count counts distinct codes, 2, while the sub-sample count is the 3
                // grid rows.
                Assert.Equal("查询的样品条数为:2", screen.Find<Label>("lblallsampcount").Text);
                Assert.Equal("查询的子样品条数为:3", screen.Find<Label>("lblsampcount").Text);
            }
        }

        [Fact]
        public void SelectingARowFillsTheWorkflowAndTheItemTreeWithConclusionNames()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0);
                DataGridView workFlow = screen.Find<DataGridView>("dgWorkFlow");
                Assert.Equal(new[] { "登记", "检测" }, workFlow.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["WorkItemName"].Value));

                screen.Find<TabControl>("tabControl1").SelectedIndex = 1;
                // 项目名称 (children indented under their parent) | 样品编号 | 检验编号 | 子名称 | 结果 | 结果判定 ...
                Assert.Equal(new[] { "菌落总数|S2026001||原样|10|不合格", "铅|S2026001||原样|0.01|合格", "    酸价|S2026001||原样|1.2|合格" },
                    screen.Tree().Select(r => string.Join("|", r.Split('|').Take(6))));
            }
        }

        [Fact]
        public void AnEmptyResultClearsBothTabs()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0);
                screen.Find<TabControl>("tabControl1").SelectedIndex = 1;
                Assert.NotEmpty(screen.Tree());

                // A code that matches nothing checks that an empty result clears both tabs rather
                // than keeping the previous row's data.
                screen.Find<TextBox>("txtSampCode").Text = "none";
                screen.Find<CheckBox>("chbSampCode").Checked = true;
                screen.Query();

                Assert.Empty(screen.Rows());
                Assert.Null(screen.Find<DataGridView>("dgWorkFlow").DataSource);
                Assert.Empty(screen.Tree());
            }
        }

        [Fact]
        public void TickMenusSetSelectedSampOnTheSelectedOrAllRows()
        {
            using (Screen screen = Screen.Queried())
            {
                // Reads the bound SelectedSamp value of each grid row, in grid order.
                Func<bool[]> ticked = () => screen.Grid.Rows.Cast<DataGridViewRow>().Select(r => (bool)((DataRowView)r.DataBoundItem)["SelectedSamp"]).ToArray();

                screen.Select(1);
                screen.Menu("tsmiSelect").PerformClick();
                Assert.Equal(new[] { false, true, false }, ticked());
                screen.Menu("tsmiSelectAll").PerformClick();
                Assert.Equal(new[] { true, true, true }, ticked());
                screen.Select(0, 2);
                // Cancelling affects only the selected rows 0 and 2, so row 1 stays ticked.
                screen.Menu("tsmiCancelSelect").PerformClick();
                Assert.Equal(new[] { false, true, false }, ticked());
                screen.Menu("tsmiCancelSelectAll").PerformClick();
                Assert.Equal(new[] { false, false, false }, ticked());
            }
        }

        [Fact]
        public void SyncingItemOrderResortsTheTree()
        {
            using (Screen screen = Screen.Queried())
            {
                screen.Select(0);
                screen.Find<TabControl>("tabControl1").SelectedIndex = 1;
                // Before the sync, the tree starts with 菌落总数.
                Assert.StartsWith("菌落总数", screen.Tree()[0]);

                screen.Menu("tsmiItemSort").PerformClick();

                // LsItem's order: 铅 (1) with its child 酸价, then 菌落总数 (2).
                Assert.Equal(new[] { "铅", "    酸价", "菌落总数" }, screen.Tree().Select(r => r.Split('|')[0]));
            }
        }

        [Fact]
        public void FilterBoxesTickThemselvesAndUntickingTheDateAsks()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                screen.Open();
                TextBox cate = screen.Find<TextBox>("simpCate");
                // Typing alone fills the suggestion list with the matching categories and ticks
                // chbSampCate.
                cate.Text = "食";
                ListBox list = screen.Find<ListBox>("simpCateList");
                Assert.Equal(new[] { "食品", "食用油" }, list.Items.Cast<string>());
                Assert.True(screen.Find<CheckBox>("chbSampCate").Checked);
                list.SelectedIndex = 1;
                Assert.Equal("食用油", cate.Text);
                screen.Query();
                Assert.Equal(new[] { "S2026002/1" }, screen.Rows());
                // Clearing the text unticks the box again.
                cate.Text = "";
                Assert.False(screen.Find<CheckBox>("chbSampCate").Checked);

                CheckBox acceptDate = screen.Find<CheckBox>("chbAcceptDT");
                // Answering No to the untick prompt keeps the date filter ticked and the pickers
                // enabled. Yes unticks it and disables them, and the prompt's text is recorded as
                // Messages[0].
                screen.ThenNo();
                acceptDate.Checked = false;
                Assert.True(acceptDate.Checked);
                Assert.True(screen.Find<DateTimePicker>("dtpBeginDT").Enabled);
                screen.ThenYes();
                acceptDate.Checked = false;
                Assert.False(screen.Find<DateTimePicker>("dtpBeginDT").Enabled);
                Assert.Contains("查询会等待较长时间", screen.Messages[0]);
            }
        }

        [Fact]
        public void DaysTakeDigitsOnlyUpToTheMaximum()
        {
            using (Screen screen = new Screen())
            {
                screen.Open();
                TextBox days = screen.Find<TextBox>("txtDays");
                days.Text = "12";
                // Input that is not a digit is rejected, and the box keeps the last accepted text
                // "12".
                days.Text = "12a";
                Assert.Equal("12", days.Text);
                // An 11-digit value is rejected as well.
                days.Text = "99999999999";
                Assert.Equal("12", days.Text);
            }
        }
    }
}
