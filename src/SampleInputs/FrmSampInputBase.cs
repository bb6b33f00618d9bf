/*
 * Loads one sample's public data and its items from the sample-input service and shows them in two
 * stacked grids. Mode 3 makes the upper grid editable and shows the save button; any other mode
 * leaves both grids read-only. On save, the pending cell edit is committed, the whole upper table
 * is sent to the service, and its rows are then marked unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ALSALIO.SampleInputs.Interface;

namespace ALSALIO.SampleInputs.App
{
    /// <summary>
    /// 样品登记窗体：mode 2 浏览（只读），mode 3 修改并保存
    /// </summary>
    public partial class FrmSampInputBase : Form
    {
        ISampInputBase _sampInputbase = (ISampInputBase)ALSALIO.ServerAgent.ServerAgent.GetObject("NewSampInputBase", typeof(ISampInputBase));

        private string _sampCode;
        private int _mode;
        private DataTable _dtSampPub;

        public FrmSampInputBase(string sampCode, int mode)
        {
            InitializeComponent();
            _sampCode = sampCode;
            _mode = mode;
        }

        private void FrmSampInputBase_Load(object sender, EventArgs e)
        {
            DataSet ds = _sampInputbase.GetSampInfo(_sampCode);
            _dtSampPub = ds.Tables["LsSampPub"];
            dgSampPub.DataSource = _dtSampPub;
            dgItem.DataSource = ds.Tables["LsSampItem"];

            bool edit = _mode == 3;
            dgSampPub.ReadOnly = !edit;
            btnSave.Visible = edit;
            // The key columns stay read only, so a save always finds its row.
            dgSampPub.Columns["SampCode"].ReadOnly = true;
            dgSampPub.Columns["SubID"].ReadOnly = true;
            this.Text = string.Format("{0} - {1}（{2}）", this.Text, _sampCode, edit ? "修改" : "浏览");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgSampPub.EndEdit();
            // EndEdit alone can leave the row's edit pending in the bound DataTable;
            // EndCurrentEdit pushes it into the row so that SaveSampInfo sees it.
            BindingContext[_dtSampPub].EndCurrentEdit();
            _sampInputbase.SaveSampInfo(_dtSampPub);
            // AcceptChanges runs only after SaveSampInfo returns, so if the save throws, the rows
            // keep their changes.
            _dtSampPub.AcceptChanges();
            MessageBox.Show("保存成功！", "系统提示");
            DialogResult = DialogResult.OK;
        }
    }
}
