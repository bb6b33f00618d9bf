/*
 * Lists samples in a grid and prints one of three document kinds for the selected rows, chosen by
 * the PrintType string given to the constructor. On Load, Bind queries a remote service for each
 * sample and merges the rows into _dt, which the grid shows. The Print button goes to PrintReport,
 * PrintMorejiaojiedan or PrintLabel by the same string. Each print method sets the static
 * ReportAgent.ShowPreview from the preview checkbox and clears IsPrintOption after a row prints.
 * Its finally block sets both back to true. A PrintType matching no branch leaves the grid empty
 * and makes Print do nothing.
 */
using ALSALIO.RepAudit.Interface;
using ALSALIO.SampleSeachDALVIVIK.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public partial class FrmReportPrint : Form
    {
        /// <summary>
        /// Remote services fetched by name when the form is built: _repAudit feeds 报告 rows,
        /// _querysampinfo feeds 交接单 and 标签 rows, and iReport supplies stored report streams.
        /// </summary>
        IRepAudit _repAudit = (IRepAudit)ALSALIO.ServerAgent.ServerAgent.GetObject("RepAudit", typeof(IRepAudit));

        ALSALIO.Interface.IReportPrint iReport = (ALSALIO.Interface.IReportPrint)ALSALIO.ServerAgent.ServerAgent.GetObject("ReportPrint", typeof(ALSALIO.Interface.IReportPrint));

        IQuerySampInfo _querysampinfo = (IQuerySampInfo)ALSALIO.ServerAgent.ServerAgent.GetObject("SampSeach", typeof(IQuerySampInfo));

        /// <summary>
        /// Set only by the three-argument constructor and read by Bind.
        /// </summary>
        List<Samples> SamplesList;

        /// <summary>
        /// Picks both the data Bind loads and the path btnPrint_Click takes. It is matched with
        /// exact Equals against 报告, 交接单 and 标签.
        /// </summary>
        string PrintType = string.Empty;

        string title = string.Empty;

        /// <summary>
        /// Collects the merged rows from every sample; the grid binds to its DefaultView.
        /// </summary>
        DataTable _dt = new DataTable();

        public FrmReportPrint()
        {
            InitializeComponent();
            // Off, so the grid shows only the designer columns, bound through DataPropertyName,
            // and adds no column for each DataTable column.
            dgReport.AutoGenerateColumns = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Chaining to this() builds the controls first. The values are only stored here and are
        /// used at Load.
        /// </summary>
        public FrmReportPrint(string _title, string printType, List<Samples> samplesList)
            : this()
        {
            title = _title;
            SamplesList = samplesList;
            PrintType = printType;
        }

        private void PrintMorejiaojiedan()
        {
            // With no selection nothing prints, and the ReportAgent flags keep their current
            // values.
            if (dgReport.SelectedRows.Count == 0) return;

            if (chkIsPre.Checked)
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
            else
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = false;
            }

            try
            {
                foreach (DataGridViewRow row in dgReport.SelectedRows)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    // DataTable column lookup falls back to a case-insensitive match, so
                    // "sampcode" finds SampCode.
                    string sampCode = drv["sampcode"].ToString();
                    string deptName = drv["DeptName"].ToString();
                    ALSALIO.ReportAgent.ReportAgent.Parameters["SampCode"] = sampCode;
                    ALSALIO.ReportAgent.ReportAgent.Parameters["DeptName"] = deptName;
                    ALSALIO.ReportAgent.ReportAgent.CreateReport("交接单", drv.Row["CateID"].ToString(), "样品分配", "不限", false, false);
                    // Cleared once the first row has printed, so every later row in this loop
                    // prints with the option off.
                    ALSALIO.ReportAgent.ReportAgent.IsPrintOption = false;
                }
            }
            catch (Exception ex)
            {
                // One exception ends the loop. Rows already printed stay printed, and the
                // remaining rows are skipped.
                MessageBox.Show("打印交接单失败！错误原因" + ex.Message);
            }
            finally
            {
                ALSALIO.ReportAgent.ReportAgent.IsPrintOption = true;
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
        }

        /// <summary>
        /// Returns each distinct SampCode among the selected rows, or an empty list when nothing is
        /// selected. For example, two selected label rows for one sample give one code.
        /// </summary>
        private List<string> GetAllSampleCode()
        {
            List<string> result = new List<string>();
            if (this.dgReport.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in this.dgReport.SelectedRows)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    if (!result.Contains(drv["SampCode"].ToString()))
                    {
                        result.Add(drv["SampCode"].ToString());
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// For each selected row, fetches the stored report bytes by sample code and department,
        /// then hands them to the inner and/or outer report output as the checkboxes say.
        /// </summary>
        private void PrintReport()
        {
            if (dgReport.SelectedRows.Count == 0) return;

            if (chkIsPre.Checked)
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
            else
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = false;
            }

            try
            {
                foreach (DataGridViewRow row in dgReport.SelectedRows)
                {
                    DataRowView drv = (DataRowView)row.DataBoundItem;
                    string sampCode = drv["SampCode"].ToString();

                    string deptName = drv["DeptName"].ToString();

                    DataTable dtStream = iReport.GetLsSampRptStream65(sampCode, deptName);

                    // A missing stream throws. The catch turns this into a message and stops the
                    // remaining rows.
                    if (dtStream.Rows.Count == 0)
                    {
                        throw new Exception(string.Format("样品编号【{0}】【{1}】没有报表流，无法打印！", sampCode, deptName));
                    }

                    // Only the first returned row's RptStream is used.
                    byte[] report = dtStream.Rows[0]["RptStream"] as byte[];
                    MemoryStream ms = new MemoryStream(report);

                    // If both boxes are checked, the same MemoryStream goes to both calls. If
                    // neither is checked, the stream is fetched but nothing prints.
                    if (chkNeiPrint.Checked)
                    {
                        PrintReportInner(ms);
                        ALSALIO.ReportAgent.ReportAgent.IsPrintOption = false;
                    }
                    if (chkWaiPrint.Checked)
                    {
                        PrintReportOut(ms);
                        ALSALIO.ReportAgent.ReportAgent.IsPrintOption = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印出错：" + ex.Message);
            }
            finally
            {
                ALSALIO.ReportAgent.ReportAgent.IsPrintOption = true;
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
        }

        private void PrintReportInner(MemoryStream ms)
        {
            ALSALIO.ReportAgent.ReportAgent.CreateReport_Inner(ms);
        }

        private void PrintReportOut(MemoryStream ms)
        {
            ALSALIO.ReportAgent.ReportAgent.CreateReport_Out(ms);
        }

        /// <summary>
        /// Works like the 交接单 path, but also passes subid and sends the 样品登记 template group.
        /// </summary>
        private void PrintLabel()
        {
            if (dgReport.SelectedRows.Count == 0) return;

            if (chkIsPre.Checked)
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
            else
            {
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = false;
            }

            try
            {
                foreach (DataGridViewRow row in dgReport.SelectedRows)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    string sampcode = drv["SampCode"].ToString();
                    string subId = drv["SubID"].ToString();
                    string caption = drv["DeptName"].ToString();
                    string colimit = "不限";

                    ALSALIO.ReportAgent.ReportAgent.Parameters["SampCode"] = sampcode;
                    ALSALIO.ReportAgent.ReportAgent.Parameters["subid"] = subId;
                    ALSALIO.ReportAgent.ReportAgent.Parameters["DeptName"] = caption;

                    // A null CateID, for example on a 留样 row added by Bind that sets no CateID, is
                    // sent as "0".
                    string cateID = drv.Row["CateID"] == DBNull.Value ? "0" : drv.Row["CateID"].ToString();
                    ALSALIO.ReportAgent.ReportAgent.CreateReport("标签", cateID, "样品登记", colimit, false, false);
                    ALSALIO.ReportAgent.ReportAgent.IsPrintOption = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印标签失败！错误原因" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                ALSALIO.ReportAgent.ReportAgent.IsPrintOption = true;
                ALSALIO.ReportAgent.ReportAgent.ShowPreview = true;
            }
        }

        /// <summary>
        /// Only the branch matching PrintType runs. Merge appends each result's rows, and its
        /// columns, to _dt. The 交接单 and 标签 branches hide the inner and outer checkboxes because
        /// their print paths never read them.
        /// </summary>
        private void Bind()
        {
            if (PrintType.Equals("报告"))
            {
                foreach (var samp in SamplesList)
                {
                    DataTable dtRpt = _repAudit.GetRpt(samp.SampCode);
                    _dt.Merge(dtRpt);
                }
            }
            else if (PrintType.Equals("交接单"))
            {
                foreach (var samp in SamplesList)
                {
                    DataTable dist = _querysampinfo.GetDistDetailBySampCode(samp.SampCode, 2);
                    _dt.Merge(dist);
                }

                chkNeiPrint.Visible = false;
                chkWaiPrint.Visible = false;
            }
            else if (PrintType.Equals("标签"))
            {
                // Label mode shows the SubID column and renames the department header.
                dgReport.Columns["subID"].Visible = true;
                dgReport.Columns["DeptName"].HeaderText = "标签类别";

                foreach (var samp in SamplesList)
                {
                    DataTable dist = _querysampinfo.GetDistDetailBySampCode(samp.SampCode, samp.SubID, 1);
                    _dt.Merge(dist);
                    // A sample flagged IsSampNum that returned at least one row gets one extra 留样
                    // row. For example, 3 returned rows plus the flag give 4 grid rows for that
                    // sample.
                    if (samp.IsSampNum && _dt != null && dist.Rows.Count > 0)
                    {
                        DataRow dr = _dt.NewRow();
                        dr["SampCode"] = samp.SampCode;
                        dr["SubID"] = samp.SubID;
                        dr["DeptName"] = "留样";
                        _dt.Rows.Add(dr);
                    }
                }

                chkNeiPrint.Visible = false;
                chkWaiPrint.Visible = false;
            }
            // Bound only after all merges, so the grid is filled in one step.
            dgReport.DataSource = this._dt.DefaultView;
        }

        private void FrmReportPrint_Load(object sender, EventArgs e)
        {
            // Data is fetched here when the form loads, not in the constructor.
            this.Text = title;
            Bind();
        }

        private void btnClosed_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (PrintType.Equals("报告"))
            {
                PrintReport();
            }
            else if (PrintType.Equals("交接单"))
            {
                PrintMorejiaojiedan();
            }
            else if (PrintType.Equals("标签"))
            {
                PrintLabel();
            }
        }

        /// <summary>
        /// On each row paint, every row's index cell is renumbered from its position, so the row at
        /// Index 0 shows 1. The column is unbound, so this is its only value.
        /// </summary>
        private void dgReport_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            foreach (DataGridViewRow dr in dgReport.Rows)
            {
                dr.Cells["index"].Value = dr.Index + 1;
            }
        }
    }

    /// <summary>
    /// Carries one sample into the form. Constructors chain, so the four-argument one sets all
    /// fields. Shorter ones leave SubID and CateID null and IsSampNum false.
    /// </summary>
    public class Samples
    {
        private string _sampCode;
        private string _subID;
        private string _cateID;

        public Samples(string sampCode, string subID)
            : this(sampCode)
        {
            _subID = subID;
        }
        public Samples(string sampCode, string subID, string cateID, bool isSampNum)
            : this(sampCode, subID)
        {
            _isSampNum = isSampNum;
            _cateID = cateID;
        }

        private bool _isSampNum = false;

        public Samples(string sampCode)
        {
            _sampCode = sampCode;
        }

        public string SampCode
        {
            get
            {
                return _sampCode;
            }
            set
            {
                _sampCode = value;
            }
        }

        public string SubID
        {
            get
            {
                return _subID;
            }
            set
            {
                _subID = value;
            }
        }

        public bool IsSampNum
        {
            get
            {
                return _isSampNum;
            }
            set
            {
                _isSampNum = value;
            }
        }

        public string CateID
        {
            get
            {
                return _cateID;
            }
            set
            {
                _cateID = value;
            }
        }
    }
}
