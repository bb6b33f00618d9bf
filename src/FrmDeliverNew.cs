/*
 * Takes sample rows, lists each distinct SampCode once, and fills the department combo box from a
 * service query on those codes. Print needs a chosen department, asks the service whether a
 * handover can still be printed, then builds the report with the first row's CateID. Remove drops
 * the selected codes from the list view and from _drv, then asks the service to delete them. Load,
 * print and remove all read the shared _drv, so rows must come through the second constructor; the
 * parameterless one leaves it empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SmartFrame.UI;
using SmartFrame.UI.Core;
using SmartFrame.UI.WinControls;
using ALSALIO.ServerAgent;
using ALSALIO.SampleSeachDALVIVIK.Interface;
using ALSALIO.ReportAgent;
using System.Data;
using SystemManagement.Params;


namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public partial class FrmDeliverNew : BaseUIView
    {
        /// <summary>
        /// The service proxy is fetched once per form instance, when its fields are initialised.
        /// </summary>
        private IQuerySampInfo _sampSeach = (IQuerySampInfo)ServerAgent.ServerAgent.GetObject("SampSeach", typeof(IQuerySampInfo));
        private string SampCodeList = "";
        /// <summary>
        /// Print reads _drv[0], so an empty list throws there, and print's catch reports it as a
        /// print failure.
        /// </summary>
        private List<DataRowView> _drv = new List<DataRowView>();

        public FrmDeliverNew()
        {
            this.InitializeComponent();
        }

        public FrmDeliverNew(List<DataRowView> drv)
        {
            this.InitializeComponent();
            _drv = drv;
        }

        /// <summary>
        /// Both steps derive their data from _drv; the combo box query uses the joined code string.
        /// </summary>
        private void FrmDeliverNew_Load(object sender, EventArgs e)
        {
            SetComDeptNameValue();
            SetSampCode();
        }

        private void SetSampCode()
        {
            List<string> list = GetSampCodeList();
            foreach (string s in list)
            {
                ListViewItem l = new ListViewItem();
                l.Text = s;
                listViewSampleAndDeliver.Items.Add(l);
            }
        }

        private List<string> GetSampCodeList()
        {
            List<string> sampCodeList = new List<string>();
            foreach (DataRowView drv in _drv)
            {                
                // Keeps the first-seen order and skips repeats, so rows with codes A, B, A give
                // [A, B].
                if (sampCodeList.Contains(drv["SampCode"].ToString()) == false)
                {
                    sampCodeList.Add(drv["SampCode"].ToString());
                }
            }
            return sampCodeList;
        }

        private string GetSampCodeListbyValue()
        {
            List<string> list = GetSampCodeList();
            string sampCode = "";
            foreach (string s in list)
            {
                sampCode = sampCode + s + ";";
            }
            // Trims the trailing separator: [A, B] builds "A;B;" and returns "A;B"; with no rows
            // it returns the empty string.
            if (string.IsNullOrEmpty(sampCode) == false)
            {
                sampCode = sampCode.Substring(0, sampCode.Length - 1);
            }
            return sampCode;
        }

        private void SetComDeptNameValue()
        {
            List<string> list = _sampSeach.GetLsDistDetail(GetSampCodeListbyValue());
            foreach (string s in list)
            {
                comDeptName.Items.Add(s);
            }
        }    

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(comDeptName.Text.Trim()))
                {
                    throw new Exception("请选择科室！");
                }
                string sampeCodeList = GetSampCodeListbyValue();
                DataTable dt = _sampSeach.Gethaveprint(sampeCodeList, comDeptName.Text.Trim());
                // An empty result means the service found nothing left to print for these codes
                // and department, so it is reported as already printed.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("样品："+sampeCodeList+"中已经打印交接单,不能再打印！");
                }
                string CateID = _drv[0].Row["CateID"].ToString();
                ReportAgent.ReportAgent.Parameters["SampCode"] = sampeCodeList;
                ReportAgent.ReportAgent.Parameters["DeptName"] = comDeptName.Text.Trim();
                // The copy count comes from the DeliverItemPrintAumount parameter; a non-numeric
                // value makes Convert.ToInt16 throw, and the catch shows that as a print failure.
                ReportAgent.ReportAgent.PrintSettings.Copies = Convert.ToInt16(Params.GetParaValue("DeliverItemPrintAumount"));
                ReportAgent.ReportAgent.CreateReport("交接单", CateID, "合同", false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印交接单失败:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }       
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            List<string> removeList = new List<string>();

            // Only selected items whose text matches a SampCode in the rows are removed from the
            // list and from the rows that print reads; each code is collected once.
            foreach (ListViewItem item in listViewSampleAndDeliver.SelectedItems)
            {
                foreach (DataRowView drv in _drv)
                {
                    if (item.Text.Equals(drv["SampCode"].ToString()))
                    {
                        if (removeList.Contains(drv["SampCode"].ToString()) == false)
                        {
                            removeList.Add(drv["SampCode"].ToString());
                        }
                        listViewSampleAndDeliver.Items.Remove(item);
                    }
                }
            }
            // Drops every row with a removed code, so later prints and the joined code string no
            // longer include it.
            _drv.RemoveAll(drv => removeList.Contains(drv["SampCode"].ToString()));
            try
            {
                // The rows are already removed locally, and a failure here only shows a message
                // without restoring them.
                _sampSeach.DeleDeliverCorrespondSampCode(removeList);
            }
            catch (Exception)
            {
                Show("移除样品出错");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
