/*
 * Handles sample selection on the search screen. It keeps filter checkboxes in step with their
 * text inputs, marks rows of the sample grid through the SelectedSamp column, and turns the marked
 * rows into lists of Samples that the print handlers pass to FrmReportPrint. The selection state
 * lives in the LsSampPub table of ds: the grid handlers write to it, and the two GetSelect methods
 * read it back with a Select filter. IsContain removes duplicates from those lists, by code alone
 * for reports and hand-over sheets and by code plus SubID for labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ALSALIO.SampleInputs.Interface;
using SmartFrame.UI.Core;
using SmartFrame.UI.WinControls;
using SmartFrame.Common.Log;
using ALSALIO.WF.Monitor;
using ALSALIO.Helper.Excel;
namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public partial class FrmSampSeach : BaseUIView
    {
        #region 起止样本编号
        /// <summary>
        /// The range filter is ticked only when the start and end codes are both non-blank after
        /// trimming, so text that is only spaces counts as empty. This runs only when focus leaves
        /// the end box, so editing the start box alone does not change the tick.
        /// </summary>
        private void txtEndSampleCode_Leave(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(txtStartSampleCode.Text.Trim())&&
                !string.IsNullOrEmpty(txtEndSampleCode.Text.Trim()))
            {
                chbStartSampleCode.Checked=true;
            }
            else
            {
                chbStartSampleCode.Checked = false;
            }
        }
        #endregion

        #region 检测原因

        /// <summary>
        /// This runs on every keystroke, so the cause filter stays ticked exactly while the box
        /// holds non-whitespace text.
        /// </summary>
        private void simpTestCause_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(simpTestCause.Text.Trim()))
            {
               chbTestCause.Checked = true;
            }
            else
            {
                  chbTestCause.Checked = false;
            }
        }
        #endregion
        #region 检测目的
        /// <summary>
        /// Works the same way as the cause handler, for the purpose filter.
        /// </summary>
        private void simpTestfor_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(simpTestfor.Text.Trim()))
            {
                chbTestfor.Checked = true;
            }
            else
            {
                chbTestfor.Checked = false;
            }
        }
        #endregion

        private void tsmiSelect_Click(object sender, EventArgs e)
        {
            // This touches only the rows that GetDataRowView returns. The SelectAll handlers below
            // walk every grid row instead.
            foreach (DataRowView dr in GetDataRowView())
            {
                dr["SelectedSamp"] = true;
            }
            dgSampPub.Refresh();
        }

        private void tsmiCancelSelect_Click(object sender, EventArgs e)
        {
            foreach (DataRowView dr in GetDataRowView())
            {
                dr["SelectedSamp"] = false;
            }
            dgSampPub.Refresh();
        }

        private void tsmiSelectAll_Click(object sender, EventArgs e)
        {

            // This reaches every grid row through its bound DataRowView and writes to the
            // underlying DataRow. No Refresh follows, unlike the single-selection handlers above.
            foreach(DataGridViewRow dgr in dgSampPub.Rows)
            {
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                drv.Row["SelectedSamp"] = true;
            }
        }

        private void tsmiCancelSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in dgSampPub.Rows)
            {
                DataRowView drv = dgr.DataBoundItem as DataRowView;
                drv.Row["SelectedSamp"] = false;
            }
        }

        /// <summary>
        /// Builds the list for reports and hand-over sheets with one entry per distinct SampCode.
        /// It returns an empty list when ds or the table is missing, and the callers treat that as
        /// "do nothing". For example, selected rows (A,1), (A,2) and (B,1) give Samples A and B.
        /// </summary>
        private List<Samples> GetSelectSampleCode()
        {
            txtSampCode.Focus();
            List<Samples> sampcodeList = new List<Samples>();
            if (ds != null && ds.Tables["LsSampPub"] != null)
            {
                // Under DataTable expression rules, rows whose SelectedSamp is DBNull do not
                // match, so only rows that were explicitly set true are taken.
                DataRow[] drs = ds.Tables["LsSampPub"].Select("SelectedSamp=true");
                foreach (DataRow dr in drs)
                {
                    if (!IsContain(dr["SampCode"].ToString(), "", sampcodeList,false))
                    {
                        sampcodeList.Add(new Samples(dr["SampCode"].ToString()));
                    }
                }
            }
            return sampcodeList;
        }

        /// <summary>
        /// Builds the list for labels with one entry per distinct SampCode and SubID pair. With the
        /// same rows (A,1), (A,2) and (B,1), it gives three Samples.
        /// </summary>
        private List<Samples> GetSelectSampleCodeSubID()
        {
            txtSampCode.Focus();
            List<Samples> sampcodeList = new List<Samples>();
            if (ds != null && ds.Tables["LsSampPub"] != null)
            {
                DataRow[] drs = ds.Tables["LsSampPub"].Select("SelectedSamp=true");
                foreach (DataRow dr in drs)
                {
                    if (!IsContain(dr["SampCode"].ToString(),dr["SubID"].ToString(), sampcodeList, true))
                    {
                        // A row counts as isLims whenever SampNum holds any non-null value. DBNull
                        // leaves it false.
                        bool isLims = false;
                        if (dr["SampNum"] != DBNull.Value)
                            isLims = true;
                        sampcodeList.Add(new Samples(dr["SampCode"].ToString(), dr["SubID"].ToString(), dr["CateID"].ToString(), isLims));
                    }
                }
            }
            return sampcodeList;
        }

        /// <summary>
        /// Scans the list so far, which makes list building quadratic in the number of selected
        /// rows. isSubID decides whether SubID must match as well. Both comparisons use ordinal,
        /// case-sensitive string equality.
        /// </summary>
        private bool IsContain(string sampCode, string subID, List<Samples> sampcodeList, bool isSubID)
        {
            if (sampcodeList.Count == 0)
                return false;
            foreach (Samples sample in sampcodeList)
            {
                if (isSubID)
                {
                    if (sample.SampCode.Equals(sampCode) && sample.SubID.Equals(subID))
                    {
                        return true;
                    }
                }
                else
                {
                    if (sample.SampCode.Equals(sampCode))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void tsmiReport_Click(object sender, EventArgs e)
        {
            List<Samples> SampleCode = GetSelectSampleCode();
            // With nothing selected, no dialog opens and nothing is shown to the user.
            if (SampleCode.Count == 0) return;
            FrmReportPrint frmReportPrint = new FrmReportPrint("打印报告", "报告", SampleCode);
            // Setting Owner lets FrmReportPrint reach back to this screen and keeps it in front
            // while it is open as a modal dialog; disposing it takes it out of OwnedForms.
            frmReportPrint.Owner = this;
            frmReportPrint.ShowDialog();
            frmReportPrint.Dispose();
        }

        private void tsmijjd_Click(object sender, EventArgs e)
        {
            List<Samples> SampleCode = GetSelectSampleCode();
            if (SampleCode.Count == 0) return;
            FrmReportPrint frmReportPrint = new FrmReportPrint("打印交接单", "交接单", SampleCode);
            frmReportPrint.Owner = this;
            frmReportPrint.ShowDialog();
            frmReportPrint.Dispose();
        }

        private void tsmiLabel_Click(object sender, EventArgs e)
        {
            // Labels use the SubID-level list, so each sub-sample of a code gets its own entry,
            // along with its CateID and isLims flag.
            List<Samples> SampleCode = GetSelectSampleCodeSubID();
            if (SampleCode.Count == 0) return;
            FrmReportPrint frmReportPrint = new FrmReportPrint("打印标签", "标签", SampleCode);
            frmReportPrint.Owner = this;
            frmReportPrint.ShowDialog();
            frmReportPrint.Dispose();
        }

        private void 导出模板设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the print actions, the two export dialogs need no grid selection and open
            // whatever the grid holds.
            FrmExportTemplateSetting frmExportTemplateSetting = new FrmExportTemplateSetting();
            frmExportTemplateSetting.ShowDialog();
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmExportOption frmExportOption=new FrmExportOption();
            frmExportOption.ShowDialog();
        }

        /// <summary>
        /// components holds the designer-created components. They are released only on an explicit
        /// dispose, and base.Dispose still runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
