/*
 * Dialog that lets the user pick a department. On load it binds the combo to the BasDept table
 * from the query service and preselects DeptID when the caller set it. OK closes the dialog only
 * when an item is selected, and the caller then reads DeptName.
 */
using System;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.Interface;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    /// <summary>
    /// 选择交接科室
    /// </summary>
    public partial class FrmDeptSelect : Form
    {
        /// <summary>
        /// The service proxy is obtained in the field initializer, so it exists before
        /// InitializeComponent runs.
        /// </summary>
        IQuerySampInfo _querysampinfo = (IQuerySampInfo)ALSALIO.ServerAgent.ServerAgent.GetObject("SampSeach", typeof(IQuerySampInfo));

        public FrmDeptSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 默认选中的科室
        /// </summary>
        public string DeptID { get; set; }

        public string DeptName
        {
            // Returns the shown text, not the selected DeptID value.
            get { return cmbDept.Text; }
        }

        private void FrmDeptSelect_Load(object sender, EventArgs e)
        {
            cmbDept.DataSource = _querysampinfo.QueryColumnValue().Tables["BasDept"];
            cmbDept.DisplayMember = "DeptName";
            cmbDept.ValueMember = "DeptID";
            if (DeptID != null)
            {
                // Must follow the ValueMember assignment, because SelectedValue matches against
                // the DeptID column.
                cmbDept.SelectedValue = DeptID;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbDept.SelectedIndex < 0)
            {
                MessageBox.Show("请选择科室！", "系统提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
