/*
 * Shows the original records of one sample in a read-only, single-select grid, then hands the
 * chosen record's RptID back to the caller. The list is fetched on Load through the server-agent
 * service. The print button or a double-click on a cell sets SelectedRptID and ends the dialog
 * with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.Interface;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    /// <summary>
    /// 样品的原始记录列表
    /// </summary>
    public partial class FrmRecordList : Form
    {
        IQuerySampInfo _querysampinfo = (IQuerySampInfo)ALSALIO.ServerAgent.ServerAgent.GetObject("SampSeach", typeof(IQuerySampInfo));

        private string _sampCode;

        public FrmRecordList(string sampCode)
        {
            InitializeComponent();
            _sampCode = sampCode;
        }

        /// <summary>
        /// 选中记录的 RptID
        /// </summary>
        public string SelectedRptID { get; private set; }

        private void FrmRecordList_Load(object sender, EventArgs e)
        {
            this.Text = "原始记录 - " + _sampCode;
            dgRecord.AutoGenerateColumns = false;
            dgRecord.DataSource = _querysampinfo.GetRecordList(_sampCode).DefaultView;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgRecord.CurrentRow == null)
            {
                MessageBox.Show("请选择记录！", "系统提示");
                return;
            }
            // The grid's rows are DataRowViews of the fetched table, so RptID can be read even
            // though no grid column shows it.
            SelectedRptID = ((DataRowView)dgRecord.CurrentRow.DataBoundItem)["RptID"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
