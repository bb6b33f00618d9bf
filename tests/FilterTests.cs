/*
 * Runs the query screen's filters against the seeded rows. Each case sets a filter value, ticks
 * the filter's check box, runs the query and compares the listed rows. It then unticks the box
 * again. Check keeps that order, so cases that share one screen never stack their filters. Text,
 * Pick and Index build the deferred setters that Check runs first. Each test seeds and opens its
 * own Screen and disposes of it at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each filter keeps the matching rows and drops the others (rows of Screen.Seed).
    /// </summary>
    public class FilterTests
    {
        /// <summary>
        /// The two sub-samples of S2026001 and the single sub-sample of S2026002, in the
        /// "code/subid" form that screen.Rows() returns.
        /// </summary>
        private static readonly string[] Sample1 = { "S2026001/1", "S2026001/2" };
        private static readonly string[] Sample2 = { "S2026002/1" };

        /// <summary>
        /// The set action runs before the box is ticked, because typing into some filter boxes
        /// ticks their box on its own. The explicit tick then makes every case start from the same
        /// state.
        /// </summary>
        private static void Check(Screen screen, string checkBox, Action set, string[] expected)
        {
            set();
            screen.Find<CheckBox>(checkBox).Checked = true;
            screen.Query();
            Assert.Equal(expected, screen.Rows());
            // Unticking stops this field from also filtering the later cases run on the same
            // screen.
            screen.Find<CheckBox>(checkBox).Checked = false;
        }

        /// <summary>
        /// Returning a lambda delays the write until Check calls set(), instead of writing while
        /// Check's arguments are evaluated.
        /// </summary>
        private static Action Text(Screen screen, string name, string text)
        {
            return () => screen.Find<Control>(name).Text = text;
        }

        /// <summary>
        /// Typing fills the companion list named name + "List" with the matching entries. For
        /// example, "食" lists 食品 and 食用油.
        /// </summary>
        private static Action Pick(Screen screen, string name, string text)
        {
            return () =>
            {
                screen.Find<Control>(name).Text = text;
                // Index 0 takes the first suggestion, so when several entries match, the first in
                // list order is used.
                screen.Find<ListBox>(name + "List").SelectedIndex = 0;
            };
        }

        /// <summary>
        /// Entries are chosen by position, so these tests depend on the order in which each combo's
        /// list is loaded.
        /// </summary>
        private static Action Index(Screen screen, string name, int index)
        {
            return () => screen.Find<ComboBox>(name).SelectedIndex = index;
        }

        [Fact]
        public void TextFiltersMatchPartsOfTheirFields()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                screen.Open();
                // "002" is only part of the code, yet it keeps S2026002, so codes match on a
                // fragment.
                Check(screen, "chbSampCode", Text(screen, "txtSampCode", "002"), Sample2);
                Check(screen, "chbColFrom", Text(screen, "txtColFrom", "乙"), Sample2);
                Check(screen, "chbDelegation", Text(screen, "txtDelegation", "甲"), Sample1);
                Check(screen, "chbSampName", Text(screen, "txtSampName", "橙"), Sample1);
                Check(screen, "chbRegMan", Text(screen, "txtRegMan", "李"), Sample2);
                // One check box drives both bounds. S2026001 falls before the start S2026002 and
                // drops out, while the start code itself is kept.
                Check(screen, "chbStartSampleCode", () => { screen.Find<TextBox>("txtStartSampleCode").Text = "S2026002"; screen.Find<TextBox>("txtEndSampleCode").Text = "S2026009"; }, Sample2);
            }
        }

        [Fact]
        public void LookupFiltersMatchThePickedRow()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                screen.Open();
                // Both samples match 食品, but only S2026001 matches 饮料. Re-ticking the same box
                // with another pick shows that each query uses the latest pick.
                Check(screen, "chbSampCate", Pick(screen, "simpCate", "食品"), Sample1.Concat(Sample2).ToArray());
                Check(screen, "chbSampCate", Pick(screen, "simpCate", "饮料"), Sample1);
                Check(screen, "chbItemName", Pick(screen, "simpItemName", "菌落"), Sample1);
                Check(screen, "chbTestCause", Pick(screen, "simpTestCause", "仲裁"), Sample2);
                Check(screen, "chbTestfor", Pick(screen, "simpTestfor", "监督"), Sample1);
            }
        }

        [Fact]
        public void ListFiltersMatchDepartmentStepReportAndTestPoint()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                screen.Open();
                Check(screen, "chbDeptName", Index(screen, "cmbDeptName", 2), Sample1);
                // 登记 is finished for S2026001 and still open for S2026002.
                Check(screen, "chbTache", Index(screen, "cmbTache", 0), Sample2);
                Check(screen, "chbTache", Index(screen, "cmbTache", 1), Sample1);
                // Report positions 1 and 2 each keep a different sample.
                Check(screen, "chbReport", Index(screen, "cmbReport", 1), Sample1);
                Check(screen, "chbReport", Index(screen, "cmbReport", 2), Sample2);
                Check(screen, "chbTestPoint", Index(screen, "cmbTestPoint", 2), Sample2);
                // Test-point position 0 lets every seeded row through.
                Check(screen, "chbTestPoint", Index(screen, "cmbTestPoint", 0), Sample1.Concat(Sample2).ToArray());
            }
        }

        [Fact]
        public void DateFiltersMatchAcceptDateAndDueDate()
        {
            using (Screen screen = new Screen())
            {
                Screen.Seed();
                screen.Open();
                // No box is ticked, so the begin date alone filters: four days back keeps only
                // S2026002, which means S2026001 was accepted earlier.
                screen.Find<DateTimePicker>("dtpBeginDT").Value = DateTime.Today.AddDays(-4);
                screen.Query();
                Assert.Equal(Sample2, screen.Rows());
                // This restores the one-month default, so the later cases start from both samples
                // again.
                screen.Find<DateTimePicker>("dtpBeginDT").Value = DateTime.Today.AddMonths(-1);
                // S2026001 was due 2 days ago, S2026002 is due in 10 days.
                Check(screen, "chbDays", Text(screen, "txtDays", "2"), Sample1);
                // A count of 3 matches neither sample, so an empty array is expected.
                Check(screen, "chbDays", Text(screen, "txtDays", "3"), new string[0]);
                Check(screen, "chbExceedDate", Index(screen, "cmbExceedDate", 1), Sample1);
                Check(screen, "chbExceedDate", Index(screen, "cmbExceedDate", 2), Sample2);
            }
        }
    }
}
