/*
 * Lets the user filter samples by a set of criteria, each switched on by its own checkbox. It
 * fetches the matching rows from a remote service and shows them in a grid. A second pane shows
 * either the workflow steps or the test items of the selected row. On load, the grids, dropdowns,
 * lookup inputs and date range are set up. A query runs btnQuery_Click, then GetSampInfo, then
 * SetDataEntity, which refills the shared samppub entity. Its values become a parameter
 * dictionary, and the returned DataSet is bound with a client-side selection column and a summary
 * of counts. Selection and tab changes both go through GetTabControls, and each context-menu
 * handler just delegates to a named method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ALSALIO.SampleSeachDALVIVIK.Interface;
using SmartFrame.UI.Core;
using SmartFrame.Common.Log;
using SmartFrame.UI.WinControls;
using ALSALIO.ServerAgent;
using ALSALIO.Interface;
using ALSALIO.SampleInputs.Interface;
using ALSALIO.TempRptPara.Interface;
using ALSALIO.SampleAssignDALVIVIK.Interface;
using ALSALIO.SampleInputsDALVIVIK.App;
using ALSALIO.SampleInputs.App;
using ALSALIO.SampleManage.Interface;
using SystemManagement.Params;
using ALSALIO.Helper.Excel;
using DevExpress.XtraEditors.Repository;
using Common.User;
using ALSALIO.WF.Monitor;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public partial class FrmSampSeach : BaseUIView
    {
        private ILogger _logger = LoggerFactory.GetInstance();

        /// <summary>
        /// Service proxies are resolved by key name through ServerAgent.GetObject while the form
        /// instance is constructed, since field initializers run before the constructor body. If
        /// the returned object does not implement the interface, the cast throws and the form
        /// cannot be created.
        /// </summary>
        IQuerySampInfo _querysampinfo = (IQuerySampInfo)ServerAgent.ServerAgent.GetObject("SampSeach", typeof(IQuerySampInfo));
        ISampInputBase _sampInputbase = (ISampInputBase)ServerAgent.ServerAgent.GetObject("NewSampInputBase", typeof(ISampInputBase));
        ISampQuery _sampQuery = (ISampQuery)ServerAgent.ServerAgent.GetObject("SampQuery", typeof(ISampQuery));
        ITempRptPara tempRptPara = (ITempRptPara)ServerAgent.ServerAgent.GetObject("TempRptPara", typeof(ITempRptPara));//委托协议书参数
        public IItemResultNew iResult = (IItemResultNew)ServerAgent.ServerAgent.GetObject("ItemResultNew", typeof(IItemResultNew));
        ISampleAssign sampAssign = (ISampleAssign)ServerAgent.ServerAgent.GetObject("SampleAssign", typeof(ISampleAssign));

        /// <summary>
        /// Criteria holder shared between SetDataEntity, which writes it, and GetSampInfo, which
        /// reads it. It lives as long as the form, so each query overwrites every criterion. The
        /// one exception is Report: when its checkbox is checked and the combo text matches none of
        /// the handled values, the previous value is kept.
        /// </summary>
        SampPubEntity samppub = new SampPubEntity();

        /// <summary>
        /// Result of the most recent QuerySampInfo call. It is null until the first query and is
        /// replaced on every query.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Detail tables for the two tabs. Each is replaced with a fresh table from the server
        /// whenever that tab's pane is reloaded for a selected row.
        /// </summary>
        DataTable dtworkitem = new DataTable();
        DataTable dtitem = new DataTable();

        /// <summary>
        /// Designer container for components; it is filled in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private SmartFrame.UI.WinControls.Panel panel2;
        private SmartFrame.UI.WinControls.Panel panel1;
        private SmartFrame.UI.WinControls.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private SmartFrame.UI.WinControls.DataGrid dgSampPub;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private SmartFrame.UI.WinControls.DataGrid dgWorkFlow;
        private SmartFrame.UI.WinControls.Button btnQuery;
        private SmartFrame.UI.WinControls.Label lblsampcount;
        private SmartFrame.UI.WinControls.GroupBox groupBox1;
        private SmartFrame.UI.WinControls.DateTimePicker dtpBeginDT;
        private SmartFrame.UI.WinControls.Label label20;
        private SmartFrame.UI.WinControls.TextBox txtSampName;
        private SmartFrame.UI.WinControls.TextBox txtDelegation;
        private SmartFrame.UI.WinControls.TextBox txtColFrom;
        private SmartFrame.UI.WinControls.SimpInput simpCate;
        private SmartFrame.UI.WinControls.TextBox txtSampCode;
        private SmartFrame.UI.WinControls.DateTimePicker dtpEndDT;
        private SmartFrame.UI.WinControls.TextBox txtEndSampleCode;
        private SmartFrame.UI.WinControls.TextBox txtStartSampleCode;
        private SmartFrame.UI.WinControls.ComboBox cmbTestPoint;
        private SmartFrame.UI.WinControls.ComboBox cmbReport;
        private SmartFrame.UI.WinControls.ComboBox cmbExceedDate;
        private SmartFrame.UI.WinControls.TextBoxInteger txtDays;
        private SmartFrame.UI.WinControls.ComboBox cmbTache;
        private SmartFrame.UI.WinControls.ComboBox cmbDeptName;
        private SmartFrame.UI.WinControls.SimpInput simpItemName;
        private SmartFrame.UI.WinControls.SimpInput simpTestCause;
        private SmartFrame.UI.WinControls.SimpInput simpTestfor;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssignToName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSeleSampInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiSeleWorkitem;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemSort;
        private System.Windows.Forms.ToolStripMenuItem tsmimoreprint;
        private System.Windows.Forms.ToolStripMenuItem tsmiReservePrint;
        private System.Windows.Forms.ToolStripMenuItem tsmiprint;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleSampInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditSampInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmi打印委托协议书;
        private System.Windows.Forms.ToolStripMenuItem tsmi打印送检单;
        private System.Windows.Forms.ToolStripMenuItem tsmi打印划价单;
        private System.Windows.Forms.ToolStripMenuItem tsmi检验样品登记;
        private System.Windows.Forms.ToolStripMenuItem tsmi报告发送登记;
        private System.Windows.Forms.ToolStripMenuItem tsmi样品采集记录;
        private System.Windows.Forms.ToolStripMenuItem tsmDeliver;
        private System.Windows.Forms.ToolStripMenuItem tsmi新建交接单;
        private System.Windows.Forms.ToolStripMenuItem tsmi检测报告封皮;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem tsmiBlankItem;
        private System.Windows.Forms.ToolStripMenuItem tsmichaifenBlankItem;
        private System.Windows.Forms.ToolStripMenuItem tsmimonomial;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsminote;
        private System.Windows.Forms.ToolStripMenuItem tsmiselectsamp;
        private SmartFrame.UI.WinControls.Label lblallsampcount;
        private SmartFrame.UI.WinControls.TextBox txtRegMan;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectedSample;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SampName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CateNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manuf;
        private System.Windows.Forms.DataGridViewTextBoxColumn Delegation;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContractNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegDt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPosi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TestDue;
        private System.Windows.Forms.DataGridViewComboBoxColumn ResultFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsPrintReport;
        private System.Windows.Forms.ToolStripMenuItem tsmRecordView;
        private SmartFrame.UI.WinControls.CheckBox chbAcceptDT;
        private SmartFrame.UI.WinControls.CheckBox chbTestfor;
        private SmartFrame.UI.WinControls.CheckBox chbExceedDate;
        private SmartFrame.UI.WinControls.CheckBox chbTestCause;
        private SmartFrame.UI.WinControls.CheckBox chbDays;
        private SmartFrame.UI.WinControls.CheckBox chbStartSampleCode;
        private SmartFrame.UI.WinControls.CheckBox chbTache;
        private SmartFrame.UI.WinControls.CheckBox chbTestPoint;
        private SmartFrame.UI.WinControls.CheckBox chbReport;
        private SmartFrame.UI.WinControls.CheckBox chbDeptName;
        private SmartFrame.UI.WinControls.CheckBox chbRegMan;
        private SmartFrame.UI.WinControls.CheckBox chbColFrom;
        private SmartFrame.UI.WinControls.CheckBox chbItemName;
        private SmartFrame.UI.WinControls.CheckBox chbSampCate;
        private SmartFrame.UI.WinControls.CheckBox chbSampCode;
        private SmartFrame.UI.WinControls.CheckBox chbSampName;
        private SmartFrame.UI.WinControls.CheckBox chbDelegation;
        private SmartFrame.UI.WinControls.Label label2;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelect;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelSelect;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiCancelSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiReport;
        private System.Windows.Forms.ToolStripMenuItem tsmijjd;
        private System.Windows.Forms.ToolStripMenuItem tsmiLabel;
        private System.Windows.Forms.ToolStripMenuItem tsmExportTemplate;
        private DevExpress.XtraTreeList.TreeList trlItem;
        private DevExpress.XtraTreeList.Columns.TreeListColumn SampCode1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn TestCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn SubName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ItemName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ResultValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ResultFlag1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn StdValueR;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Unit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Tempe;
        private DevExpress.XtraTreeList.Columns.TreeListColumn Humid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ExamRely;
        private DevExpress.XtraTreeList.Columns.TreeListColumn MethodName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn ResultBy;
        private DevExpress.XtraTreeList.Columns.TreeListColumn IsSubCon;
        private DevExpress.XtraTreeList.Columns.TreeListColumn BlankCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;

        public FrmSampSeach()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. Auto column generation is turned off before any binding, and the
        /// conclusion dropdown data exists before the grid or tree list can show rows. The date
        /// defaults are set last, after the lookup inputs and dropdown sources are in place.
        /// </summary>
        private void FrmSampSeach_Load(object sender, EventArgs e)
        {
            _Load();
            AddConclusionField();
            InitSimpInput();
            SetColumnValue();
            SetDate();
            SetContextMenuItemVisibleByPermission();
        }

        /// <summary>
        /// 页面初始化
        /// </summary>
        private void _Load()
        {
            // With auto generation off, the grids show only their designer-defined columns. Extra
            // columns in the bound DataView, such as the SelectedSamp column added in GetSampInfo,
            // do not appear as new grid columns.
            this.dgSampPub.AutoGenerateColumns = false;
            this.dgWorkFlow.AutoGenerateColumns = false;

            // These three combos start on their first item, so SetDataEntity reads a defined Text
            // or SelectedIndex even if the user never touches them.
            cmbExceedDate.SelectedIndex = 0;
            cmbReport.SelectedIndex = 0;
            cmbTestPoint.SelectedIndex = 0;
        }

        /// <summary>
        /// 设置结论下拉框
        /// </summary>
        private void AddConclusionField()
        {
            // Expects a table with Value and DictName columns. Value goes through ToString and
            // then Convert.ToInt32, so a DBNull (empty string) or non-numeric value throws
            // FormatException and stops form loading.
            DataTable resultconclusiontable = _querysampinfo.QueryResultFlag();

            // One list feeds both the grid's ResultFlag combo column and the tree list's lookup
            // editor. This way the same numeric code shows the same text in both views.
            List<FieldNames> conclusion = new List<FieldNames>();

            foreach (DataRow dr in resultconclusiontable.Rows)
            {
                conclusion.Add(new FieldNames(Convert.ToInt32(dr["Value"].ToString()), dr["DictName"].ToString()));
            }

            ResultFlag.DataSource = conclusion;
            // DisplayMember and ValueMember name properties of FieldNames, which hold the DictName
            // text and the numeric Value passed to its constructor.
            ResultFlag.DisplayMember = "DisplayName";
            ResultFlag.ValueMember = "FieldName";

            repositoryItemLookUpEdit1.DataSource = conclusion;
            repositoryItemLookUpEdit1.DisplayMember = "DisplayName";
            repositoryItemLookUpEdit1.ValueMember = "FieldName";
        }

        /// <summary>
        /// 设置时间
        /// </summary>
        private void SetDate()
        {
            // DateTime.Today is midnight of the current day. The begin date is one calendar month
            // earlier; AddMonths clamps the day, so on the 31st with a 30-day previous month it
            // lands on that month's 30th.
            DateTime tdate = DateTime.Today;

            this.dtpBeginDT.Value = tdate.AddMonths(-1);
            // 86399 seconds is one second short of a day, so the end value is 23:59:59 today. That
            // makes the whole current day fall inside the range.
            this.dtpEndDT.Value = tdate.AddSeconds(86399);
        }

        /// <summary>
        /// 设置单位名称、所在环节下拉框
        /// </summary>
        private void SetColumnValue()
        {
            // The returned DataSet must contain tables named BasDept and LsDict. A missing table
            // makes the matching combo bind to null.
            DataSet columnvalueset = _querysampinfo.QueryColumnValue();

            cmbDeptName.DataSource = columnvalueset.Tables["BasDept"];
            cmbDeptName.DisplayMember = "DeptName";
            cmbDeptName.ValueMember = "DeptID";
            // SelectedIndex -1 leaves the combo blank after binding. SetDataEntity reads the
            // combo's Text, not DeptID, so the department name is what gets sent to the query.
            cmbDeptName.SelectedIndex = -1;

            cmbTache.DataSource = columnvalueset.Tables["LsDict"];
            cmbTache.DisplayMember = "DictName";
            // Value and display are both DictName, so the selected text is itself the stored
            // value.
            cmbTache.ValueMember = "DictName";
            cmbTache.SelectedIndex = -1;
        }

        /// <summary>
        /// 初始化simpInput并绑定代码
        /// </summary>
        private void InitSimpInput()
        {
            //样品类型
            simpCate.DisplayMember = "ScateName";
            // Grade, node and parent field names configure the category input over a parent-child
            // table. PrefixLength and PageLength are set to the same values as the other three
            // inputs.
            simpCate.GradeFieldName = "Grade";
            simpCate.NodeFieldName = "scateid";
            simpCate.PageLength = 9;
            simpCate.ParentNodeFieldName = "parentid";
            simpCate.PrefixLength = 2;
            simpCate.TableName = "lssampcate";
            simpCate.ValueMember = "scateid";
            // All four inputs share GetLazyBindDV as their data-source callback. Each passes its
            // query string to the same server call.
            simpCate.OnGetDataSource +=new SimpInput.GetDataSourceHandle(GetLazyBindDV);

            //项目
            simpItemName.DisplayMember = "ItemName";
            simpItemName.PageLength = 9;
            simpItemName.PrefixLength = 2;
            simpItemName.TableName = "LsItem";
            simpItemName.ValueMember = "ItemCode";
            simpItemName.OnGetDataSource += new SimpInput.GetDataSourceHandle(GetLazyBindDV);

            //委托原因
            simpTestCause.DisplayMember = "DictName";
            // The Condition limits rows to dictionary IDs that start with 0304 but are not exactly
            // 0304, i.e. the entries under that code, excluding the code's own row.
            simpTestCause.Condition = "DictID like '0304%' AND DictID <> '0304'";
            simpTestCause.PageLength = 9;
            simpTestCause.PrefixLength = 2;
            simpTestCause.TableName = "LsDict";
            simpTestCause.ValueMember = "DictID";
            simpTestCause.OnGetDataSource += new SimpInput.GetDataSourceHandle(GetLazyBindDV);

            //委托目的
            simpTestfor.DisplayMember = "DictName";
            // Same pattern as the test-cause input, but under the 0303 code, again excluding the
            // 0303 row itself.
            simpTestfor.Condition = "DictID like '0303%' and DictID<>'0303'";
            simpTestfor.PageLength = 9;
            simpTestfor.PrefixLength = 2;
            simpTestfor.TableName = "LsDict";
            simpTestfor.ValueMember = "DictID";
            simpTestfor.OnGetDataSource += new SimpInput.GetDataSourceHandle(GetLazyBindDV);
        }

        /// <summary>
        /// 委托信息获取
        /// </summary>
        /// <param name="strWher">获取代码语句</param>
        /// <returns>返回DataView</returns>
        public DataView GetLazyBindDV(string strWher)
        {
            // Only the first table of the returned DataSet is used, and its DefaultView is
            // returned as-is, with no extra filter or sort.
            return _sampInputbase.GetLazyBindData(strWher).Tables[0].DefaultView;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
          
            GetSampInfo();
           
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        private void SetDataEntity()
        {
            
            // Each criterion is copied from its control only when its checkbox is checked.
            // Otherwise it is reset to null, a blank string or zero, so nothing from a previous
            // query carries over. The begin and end dates always travel as a pair.
            if (chbAcceptDT.Checked)
            {
                samppub.BeginDT = dtpBeginDT.Value;
                samppub.EndDT = dtpEndDT.Value;
            }
            else
            {
                samppub.BeginDT = null;
                samppub.EndDT = null;
            }

            if (chbSampCode.Checked)
            {
                samppub.SampCode = txtSampCode.Text.Trim();
            }
            else
            {
                samppub.SampCode = "";
            }

            if (chbSampCate.Checked)
            {
                // Category is passed by its value member (scateid), not by the displayed name.
                samppub.CateID = simpCate.SelectedValue;
            }
            else
            {
                samppub.CateID = "";
            }

            if (chbColFrom.Checked)
            {
                samppub.ColFrom = txtColFrom.Text.Trim();
            }
            else
            {
                samppub.ColFrom = "";
            }

            if (chbDelegation.Checked)
            {
                samppub.Delegation = txtDelegation.Text.Trim();
            }
            else
            {
                samppub.Delegation = "";
            }

            if (chbSampName.Checked)
            {
                samppub.SampName = txtSampName.Text.Trim();
            }
            else
            {
                samppub.SampName = "";
            }

            if (chbDeptName.Checked)
            {
                // The department goes out as display text, not the DeptID value member bound in
                // SetColumnValue.
                samppub.DeptName = cmbDeptName.Text.Trim();
            }
            else
            {
                samppub.DeptName = "";
            }

            if (chbTache.Checked)
            {
                samppub.Tache = cmbTache.Text.Trim();
            }
            else
            {
                samppub.Tache = "";
            }

            if (chbDays.Checked)
            {
                // A blank day field gives 0; any other text goes through Convert.ToInt32, so "7"
                // gives 7. Text outside the int range throws OverflowException.
                samppub.Days = txtDays.Text.Equals("") ? 0 : Convert.ToInt32(txtDays.Text);
            }
            else
            {
                samppub.Days = 0;
            }

            if (chbExceedDate.Checked)
            {
                // Passes the combo's display text unchanged.
                samppub.IsrepDue = cmbExceedDate.Text;
            }
            else
            {
                samppub.IsrepDue = "";
            }

            if (chbItemName.Checked)
            {
                // The item criterion uses the input's SelectedText (the ItemName display), not the
                // ItemCode value member.
                samppub.ItemName = simpItemName.SelectedText;
            }
            else
            {
                samppub.ItemName = "";
            }

            if (chbRegMan.Checked)
            {
                samppub.RegMan = txtRegMan.Text.Trim();
            }
            else
            {
                samppub.RegMan = "";
            }

            if (chbReport.Checked)
            {
                // The visible combo wording is translated into the service's own wording: "已出报告"
                // becomes "已打印", "未出报告" becomes "未打印", and "全部" or a blank combo becomes "全部".
                // Unchecking the box also sends "全部".
                if (cmbReport.Text.Equals("全部") || cmbReport.Text.Equals(""))
                {
                    samppub.Report = "全部";
                }
                else if (cmbReport.Text.Equals("已出报告"))
                {
                    samppub.Report = "已打印";
                }
                else if (cmbReport.Text.Equals("未出报告"))
                {
                    samppub.Report = "未打印";
                }
            }
            else
            {
                samppub.Report = "全部";
            }

            if (chbTestPoint.Checked)
            {
                // Sends the selected item's index as a string, so the third item sends "2". No
                // selection (-1) is mapped to "0", which is the same value as the first item.
                samppub.TestPoint = cmbTestPoint.SelectedIndex == -1 ? "0" : cmbTestPoint.SelectedIndex.ToString();
            }
            else
            {
                samppub.TestPoint = "0";
            }

            if (chbStartSampleCode.Checked)
            {
                // Start and end codes share one checkbox and are always set together. Either may
                // be blank while the other is filled.
                samppub.StartSampCode = txtStartSampleCode.Text.Trim();
                samppub.EndSampCode = txtEndSampleCode.Text.Trim();
            }
            else
            {
                samppub.StartSampCode = "";
                samppub.EndSampCode = "";
            }

            if (chbTestCause.Checked)
            {
                // Cause and purpose are sent as display text (DictName), not as DictID values.
                samppub.TestCause = simpTestCause.SelectedText;
            }
            else
            {
                samppub.TestCause = "";
            }

            if (chbTestfor.Checked)
            {
                samppub.TestFor = simpTestfor.SelectedText;
            }
            else
            {
                samppub.TestFor = "";
            }
        }

        /// <summary>
        /// 查询样品信息
        /// </summary>
        private void GetSampInfo()
        {
            // SetDataEntity must run first so samppub holds the current checkbox state. Dictionary
            // keys mirror the entity's property names, and Days is sent as a string while the
            // dates stay nullable DateTime values.
            SetDataEntity();
            Dictionary<string, object> paramDic = new Dictionary<string, object>();
            paramDic.Add("BeginDT", samppub.BeginDT);
            paramDic.Add("EndDT", samppub.EndDT);
            paramDic.Add("SampCode", samppub.SampCode);
            paramDic.Add("CateID", samppub.CateID);
            paramDic.Add("ColFrom", samppub.ColFrom);
            paramDic.Add("Delegation", samppub.Delegation);
            paramDic.Add("SampName", samppub.SampName);
            paramDic.Add("DeptName", samppub.DeptName);
            paramDic.Add("Tache", samppub.Tache);
            paramDic.Add("Days", samppub.Days.ToString());
            paramDic.Add("IsrepDue", samppub.IsrepDue);
            paramDic.Add("ItemName", samppub.ItemName);
            paramDic.Add("Report", samppub.Report);
            paramDic.Add("TestPoint", samppub.TestPoint);
            paramDic.Add("StartSampCode", samppub.StartSampCode);
            paramDic.Add("EndSampCode", samppub.EndSampCode);
            paramDic.Add("TestCause", samppub.TestCause);
            paramDic.Add("TestFor", samppub.TestFor);
            paramDic.Add("RegMan",samppub.RegMan);

            // The service must return a table named LsSampPub. If that table is absent, the column
            // addition below throws a NullReferenceException.
            ds = _querysampinfo.QuerySampInfo(paramDic);

            // The column is added on the client after each query and defaults to false, so every
            // returned row starts unselected. Selections from a previous query are lost because ds
            // is replaced.
            DataColumn sampif = new DataColumn("SelectedSamp");//判断是否选择了，供后面业务进行判断样品选择情况
            sampif.DataType = typeof(bool);
            sampif.DefaultValue = false;
            ds.Tables["LsSampPub"].Columns.Add(sampif);

            // Sorts by SampCode and then by SubID, both ascending, so all sub-samples of a sample
            // sit next to each other in the grid.
            ds.Tables["LsSampPub"].DefaultView.Sort = "SampCode,SubID ASC";
            dgSampPub.DataSource = ds.Tables["LsSampPub"].DefaultView;
            // With no rows there is no selection, so GetTabControls never runs to refresh the
            // detail panes. They are cleared here so they do not keep showing the previous sample.
            if (ds.Tables["LsSampPub"].DefaultView.Count <= 0)
            {
                dgWorkFlow.DataSource = null;
                trlItem.DataSource = null;
            }
           // Two counts are shown: distinct sample codes, and grid rows (one per sub-sample). For
           // example, rows A/1, A/2 and B/1 report 2 samples and 3 sub-samples.
           int sampcount= GetAllSampCount();
            lblallsampcount.Text= string.Format("查询的样品条数为:{0}",sampcount);
            lblsampcount.Text = string.Format("查询的子样品条数为:{0}", dgSampPub.Rows.Count);
        }



        /// <summary>
        /// Counts distinct SampCode values across the grid rows by reading each row's bound
        /// DataRowView. The result is 0 when the grid has no rows.
        /// </summary>
        private int GetAllSampCount()
        {
            List<string> allsampcode = new List<string>();
            foreach (DataGridViewRow dr in dgSampPub.Rows)
            {
                DataRowView drv = dr.DataBoundItem as DataRowView;
                if (!allsampcode.Contains(drv["SampCode"].ToString()))
                {
                    allsampcode.Add(drv["SampCode"].ToString());
                }
            }
            return allsampcode.Count;
        }

        /// <summary>
        /// 选择行改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSampPub_SelectionChanged(object sender, EventArgs e)
        {
            // Guards GetTabControls, which indexes SelectedCells[0] and would throw on an empty
            // selection.
            if (dgSampPub.SelectedCells.Count > 0)
            {
                GetTabControls();
            }
        }

        /// <summary>
        /// 选项卡切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs reloads the newly visible pane for the current row, because only the
            // visible tab's data is fetched.
            if (dgSampPub.SelectedCells.Count > 0)
            {
                GetTabControls();
            }
        }

        /// <summary>
        /// 加载样品信息数据
        /// </summary>
        private void GetTabControls()
        {
            // Uses the row of the first entry in SelectedCells. With a multi-cell selection, only
            // that one row drives the detail pane.
            int temprowindex = dgSampPub.SelectedCells[0].RowIndex;

            DataRowView dr = dgSampPub.Rows[temprowindex].DataBoundItem as DataRowView;
            String tempsampcode = dr["SampCode"].ToString();
            String tempsubid = dr["SubID"].ToString();

            // Tab 0 loads workflow items by SampCode alone, so all sub-samples of a sample show
            // the same workflow. Any other tab loads items for the specific sample and SubID,
            // passing the current user's ID and "0", then orders them by the Sort column. Each
            // call goes to the server again; nothing is cached between selections.
            if (tabControl1.SelectedIndex == 0)
            {
                dtworkitem = _querysampinfo.QueryWorkItemInfo(tempsampcode).Tables["WFWorkItem"];
                dgWorkFlow.DataSource = dtworkitem.DefaultView;
            }
            else
            {
                dtitem = _querysampinfo.QuerySampItemInfo(tempsampcode, tempsubid, CurrentUser.UserID, "0").Tables["LsSampItem"];
                dtitem.DefaultView.Sort = "Sort Asc";
                trlItem.DataSource = dtitem.DefaultView;
            }
        }

        /// <summary>
        /// Double-clicking a cell opens the same sample view as the context-menu item.
        /// </summary>
        private void dgSampPub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SeleSampInfo();
        }

        /// <summary>
        /// 查看样品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSeleSampInfo_Click(object sender, EventArgs e)
        {
            SeleSampInfo();
        }

        /// <summary>
        /// 查看样品流程信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSeleWorkitem_Click(object sender, EventArgs e)
        {
            // Shows the workflow information of the selected sample.
            WorkFlow();
        }

        /// <summary>
        /// 检测项目排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiItemSort_Click(object sender, EventArgs e)
        {
            // Reorders the test items of the selected sample.
            ItemSort();
        }

        /// <summary>
        /// 批量打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmimoreprint_Click(object sender, EventArgs e)
        {
            // Prints several selected samples in one run.
            MorePrint();
        }

        /// <summary>
        /// 留样打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReservePrint_Click(object sender, EventArgs e)
        {
            // Prints retained-sample output.
            ReservePrint();
        }

        /// <summary>
        /// 报表输出及导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiExcel_Click(object sender, EventArgs e)
        {
            // Exports the report output to Excel.
            ExcelprintFT();
        }

        private void tsmiDeleSampInfo_Click(object sender, EventArgs e)
        {
            // Deletes the selected sample information.
            DeleSampInfo();
        }

        /// <summary>
        /// 编辑选中样品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiEditSampInfo_Click(object sender, EventArgs e)
        {
            EditSampInfo();
        }

        /// <summary>
        /// 打印委托协议书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi打印委托协议书_Click(object sender, EventArgs e)
        {
            PrintConsignment();
        }

        /// <summary>
        /// 打印送检单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi打印送检单_Click(object sender, EventArgs e)
        {
            // Calls NewCreateReport with the name "送检单"; the sample-collection record menu item
            // calls the same method with no argument.
            NewCreateReport("送检单");
        }

        /// <summary>
        /// 打印划价单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi打印划价单_Click(object sender, EventArgs e)
        {
            // Prints the pricing sheet.
            RealPricePrint();
        }

        /// <summary>
        /// 打印检验样品登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi检验样品登记_Click(object sender, EventArgs e)
        {
            // Prints the test-sample register.
            PrintCheckSampleRegister();
        }

        /// <summary>
        /// 打印报告发送登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi报告发送登记_Click(object sender, EventArgs e)
        {
            // Prints the report-dispatch register.
            PrintSampleSendRegister();
        }

        /// <summary>
        /// 打印样品采集记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi样品采集记录_Click(object sender, EventArgs e)
        {
            // Calls NewCreateReport with no argument, unlike the submission-form menu item, which
            // passes a name.
            NewCreateReport();
        }

        /// <summary>
        /// 打印报告交接单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmDeliver_Click(object sender, EventArgs e)
        {
            // Prints the report handover sheet.
            PrintDeliver();
        }

        private void tsmi新建交接单_Click(object sender, EventArgs e)
        {
            // Creates a new handover sheet, as a separate path from the existing handover print.
            PrintDeliverNew();
        }

        /// <summary>
        /// 打印检测报告封皮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmi检测报告封皮_Click(object sender, EventArgs e)
        {
            // Prints the cover of the test report.
            PrintPrintExamReport();
        }
    }
}
