using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using SmartFrame.UI.WinControls;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmSampSeach
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new SmartFrame.UI.WinControls.Panel();
            this.chbTestfor = new SmartFrame.UI.WinControls.CheckBox();
            this.chbExceedDate = new SmartFrame.UI.WinControls.CheckBox();
            this.chbTestCause = new SmartFrame.UI.WinControls.CheckBox();
            this.chbDays = new SmartFrame.UI.WinControls.CheckBox();
            this.chbStartSampleCode = new SmartFrame.UI.WinControls.CheckBox();
            this.chbTache = new SmartFrame.UI.WinControls.CheckBox();
            this.chbTestPoint = new SmartFrame.UI.WinControls.CheckBox();
            this.chbReport = new SmartFrame.UI.WinControls.CheckBox();
            this.chbDeptName = new SmartFrame.UI.WinControls.CheckBox();
            this.chbRegMan = new SmartFrame.UI.WinControls.CheckBox();
            this.chbSampName = new SmartFrame.UI.WinControls.CheckBox();
            this.chbDelegation = new SmartFrame.UI.WinControls.CheckBox();
            this.chbColFrom = new SmartFrame.UI.WinControls.CheckBox();
            this.chbItemName = new SmartFrame.UI.WinControls.CheckBox();
            this.chbSampCate = new SmartFrame.UI.WinControls.CheckBox();
            this.chbSampCode = new SmartFrame.UI.WinControls.CheckBox();
            this.chbAcceptDT = new SmartFrame.UI.WinControls.CheckBox();
            this.txtRegMan = new SmartFrame.UI.WinControls.TextBox();
            this.lblallsampcount = new SmartFrame.UI.WinControls.Label();
            this.simpTestfor = new SmartFrame.UI.WinControls.SimpInput();
            this.simpTestCause = new SmartFrame.UI.WinControls.SimpInput();
            this.simpItemName = new SmartFrame.UI.WinControls.SimpInput();
            this.txtEndSampleCode = new SmartFrame.UI.WinControls.TextBox();
            this.txtStartSampleCode = new SmartFrame.UI.WinControls.TextBox();
            this.cmbTestPoint = new SmartFrame.UI.WinControls.ComboBox();
            this.cmbReport = new SmartFrame.UI.WinControls.ComboBox();
            this.cmbExceedDate = new SmartFrame.UI.WinControls.ComboBox();
            this.txtDays = new SmartFrame.UI.WinControls.TextBoxInteger();
            this.cmbTache = new SmartFrame.UI.WinControls.ComboBox();
            this.cmbDeptName = new SmartFrame.UI.WinControls.ComboBox();
            this.txtSampName = new SmartFrame.UI.WinControls.TextBox();
            this.txtDelegation = new SmartFrame.UI.WinControls.TextBox();
            this.txtColFrom = new SmartFrame.UI.WinControls.TextBox();
            this.simpCate = new SmartFrame.UI.WinControls.SimpInput();
            this.txtSampCode = new SmartFrame.UI.WinControls.TextBox();
            this.dtpEndDT = new SmartFrame.UI.WinControls.DateTimePicker();
            this.label2 = new SmartFrame.UI.WinControls.Label();
            this.label20 = new SmartFrame.UI.WinControls.Label();
            this.dtpBeginDT = new SmartFrame.UI.WinControls.DateTimePicker();
            this.btnQuery = new SmartFrame.UI.WinControls.Button();
            this.lblsampcount = new SmartFrame.UI.WinControls.Label();
            this.groupBox1 = new SmartFrame.UI.WinControls.GroupBox();
            this.panel1 = new SmartFrame.UI.WinControls.Panel();
            this.label1 = new SmartFrame.UI.WinControls.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgSampPub = new SmartFrame.UI.WinControls.DataGrid();
            this.SelectedSample = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SampCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SampName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CateNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manuf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delegation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ContractNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegDt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPosi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TestDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultFlag = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IsPrintReport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSeleSampInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRecordView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeleWorkitem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemSort = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmimoreprint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReservePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiprint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi打印委托协议书 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi打印送检单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi打印划价单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi检验样品登记 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi报告发送登记 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi样品采集记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeliver = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi新建交接单 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi检测报告封皮 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmijjd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleSampInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditSampInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancelSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancelSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgWorkFlow = new SmartFrame.UI.WinControls.DataGrid();
            this.WorkItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssignToName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.trlItem = new DevExpress.XtraTreeList.TreeList();
            this.ItemName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SampCode1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.TestCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SubName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ResultValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ResultFlag1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.StdValueR = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Unit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Tempe = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Humid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ExamRely = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MethodName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ResultBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.IsSubCon = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BlankCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiBlankItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmichaifenBlankItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmimonomial = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsminote = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiselectsamp = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSampPub)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkFlow)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 630);
            this.splitContainer1.SplitterDistance = 234;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chbTestfor);
            this.panel2.Controls.Add(this.chbExceedDate);
            this.panel2.Controls.Add(this.chbTestCause);
            this.panel2.Controls.Add(this.chbDays);
            this.panel2.Controls.Add(this.chbStartSampleCode);
            this.panel2.Controls.Add(this.chbTache);
            this.panel2.Controls.Add(this.chbTestPoint);
            this.panel2.Controls.Add(this.chbReport);
            this.panel2.Controls.Add(this.chbDeptName);
            this.panel2.Controls.Add(this.chbRegMan);
            this.panel2.Controls.Add(this.chbSampName);
            this.panel2.Controls.Add(this.chbDelegation);
            this.panel2.Controls.Add(this.chbColFrom);
            this.panel2.Controls.Add(this.chbItemName);
            this.panel2.Controls.Add(this.chbSampCate);
            this.panel2.Controls.Add(this.chbSampCode);
            this.panel2.Controls.Add(this.chbAcceptDT);
            this.panel2.Controls.Add(this.txtRegMan);
            this.panel2.Controls.Add(this.lblallsampcount);
            this.panel2.Controls.Add(this.simpTestfor);
            this.panel2.Controls.Add(this.simpTestCause);
            this.panel2.Controls.Add(this.simpItemName);
            this.panel2.Controls.Add(this.txtEndSampleCode);
            this.panel2.Controls.Add(this.txtStartSampleCode);
            this.panel2.Controls.Add(this.cmbTestPoint);
            this.panel2.Controls.Add(this.cmbReport);
            this.panel2.Controls.Add(this.cmbExceedDate);
            this.panel2.Controls.Add(this.txtDays);
            this.panel2.Controls.Add(this.cmbTache);
            this.panel2.Controls.Add(this.cmbDeptName);
            this.panel2.Controls.Add(this.txtSampName);
            this.panel2.Controls.Add(this.txtDelegation);
            this.panel2.Controls.Add(this.txtColFrom);
            this.panel2.Controls.Add(this.simpCate);
            this.panel2.Controls.Add(this.txtSampCode);
            this.panel2.Controls.Add(this.dtpEndDT);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.dtpBeginDT);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Controls.Add(this.lblsampcount);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(228, 587);
            this.panel2.TabIndex = 1;
            // 
            // chbTestfor
            // 
            this.chbTestfor.AutoSize = true;
            this.chbTestfor.Location = new System.Drawing.Point(14, 425);
            this.chbTestfor.MyValue = false;
            this.chbTestfor.Name = "chbTestfor";
            this.chbTestfor.Size = new System.Drawing.Size(72, 16);
            this.chbTestfor.TabIndex = 46;
            this.chbTestfor.Text = "检验目的";
            this.chbTestfor.UseVisualStyleBackColor = true;
            // 
            // chbExceedDate
            // 
            this.chbExceedDate.AutoSize = true;
            this.chbExceedDate.Location = new System.Drawing.Point(14, 241);
            this.chbExceedDate.MyValue = false;
            this.chbExceedDate.Name = "chbExceedDate";
            this.chbExceedDate.Size = new System.Drawing.Size(72, 16);
            this.chbExceedDate.TabIndex = 46;
            this.chbExceedDate.Text = "报告超期";
            this.chbExceedDate.UseVisualStyleBackColor = true;
            // 
            // chbTestCause
            // 
            this.chbTestCause.AutoSize = true;
            this.chbTestCause.Location = new System.Drawing.Point(14, 402);
            this.chbTestCause.MyValue = false;
            this.chbTestCause.Name = "chbTestCause";
            this.chbTestCause.Size = new System.Drawing.Size(72, 16);
            this.chbTestCause.TabIndex = 46;
            this.chbTestCause.Text = "检验类别";
            this.chbTestCause.UseVisualStyleBackColor = true;
            // 
            // chbDays
            // 
            this.chbDays.AutoSize = true;
            this.chbDays.Location = new System.Drawing.Point(14, 219);
            this.chbDays.MyValue = false;
            this.chbDays.Name = "chbDays";
            this.chbDays.Size = new System.Drawing.Size(72, 16);
            this.chbDays.TabIndex = 46;
            this.chbDays.Text = "超期天数";
            this.chbDays.UseVisualStyleBackColor = true;
            // 
            // chbStartSampleCode
            // 
            this.chbStartSampleCode.AutoSize = true;
            this.chbStartSampleCode.Location = new System.Drawing.Point(14, 357);
            this.chbStartSampleCode.MyValue = false;
            this.chbStartSampleCode.Name = "chbStartSampleCode";
            this.chbStartSampleCode.Size = new System.Drawing.Size(72, 16);
            this.chbStartSampleCode.TabIndex = 46;
            this.chbStartSampleCode.Text = "编号号段";
            this.chbStartSampleCode.UseVisualStyleBackColor = true;
            // 
            // chbTache
            // 
            this.chbTache.AutoSize = true;
            this.chbTache.Location = new System.Drawing.Point(14, 196);
            this.chbTache.MyValue = false;
            this.chbTache.Name = "chbTache";
            this.chbTache.Size = new System.Drawing.Size(72, 16);
            this.chbTache.TabIndex = 46;
            this.chbTache.Text = "环    节";
            this.chbTache.UseVisualStyleBackColor = true;
            // 
            // chbTestPoint
            // 
            this.chbTestPoint.AutoSize = true;
            this.chbTestPoint.Location = new System.Drawing.Point(14, 334);
            this.chbTestPoint.MyValue = false;
            this.chbTestPoint.Name = "chbTestPoint";
            this.chbTestPoint.Size = new System.Drawing.Size(72, 16);
            this.chbTestPoint.TabIndex = 46;
            this.chbTestPoint.Text = "检 测 点";
            this.chbTestPoint.UseVisualStyleBackColor = true;
            // 
            // chbReport
            // 
            this.chbReport.AutoSize = true;
            this.chbReport.Location = new System.Drawing.Point(14, 311);
            this.chbReport.MyValue = false;
            this.chbReport.Name = "chbReport";
            this.chbReport.Size = new System.Drawing.Size(72, 16);
            this.chbReport.TabIndex = 46;
            this.chbReport.Text = "报    告";
            this.chbReport.UseVisualStyleBackColor = true;
            // 
            // chbDeptName
            // 
            this.chbDeptName.AutoSize = true;
            this.chbDeptName.Location = new System.Drawing.Point(14, 173);
            this.chbDeptName.MyValue = false;
            this.chbDeptName.Name = "chbDeptName";
            this.chbDeptName.Size = new System.Drawing.Size(72, 16);
            this.chbDeptName.TabIndex = 46;
            this.chbDeptName.Text = "分配科室";
            this.chbDeptName.UseVisualStyleBackColor = true;
            // 
            // chbRegMan
            // 
            this.chbRegMan.AutoSize = true;
            this.chbRegMan.Location = new System.Drawing.Point(14, 288);
            this.chbRegMan.MyValue = false;
            this.chbRegMan.Name = "chbRegMan";
            this.chbRegMan.Size = new System.Drawing.Size(72, 16);
            this.chbRegMan.TabIndex = 46;
            this.chbRegMan.Text = "登 记 人";
            this.chbRegMan.UseVisualStyleBackColor = true;
            // 
            // chbSampName
            // 
            this.chbSampName.AutoSize = true;
            this.chbSampName.Location = new System.Drawing.Point(14, 150);
            this.chbSampName.MyValue = false;
            this.chbSampName.Name = "chbSampName";
            this.chbSampName.Size = new System.Drawing.Size(72, 16);
            this.chbSampName.TabIndex = 46;
            this.chbSampName.Text = "样品名称";
            this.chbSampName.UseVisualStyleBackColor = true;
            // 
            // chbDelegation
            // 
            this.chbDelegation.AutoSize = true;
            this.chbDelegation.Location = new System.Drawing.Point(14, 126);
            this.chbDelegation.MyValue = false;
            this.chbDelegation.Name = "chbDelegation";
            this.chbDelegation.Size = new System.Drawing.Size(72, 16);
            this.chbDelegation.TabIndex = 46;
            this.chbDelegation.Text = "委托单位";
            this.chbDelegation.UseVisualStyleBackColor = true;
            // 
            // chbColFrom
            // 
            this.chbColFrom.AutoSize = true;
            this.chbColFrom.Location = new System.Drawing.Point(14, 104);
            this.chbColFrom.MyValue = false;
            this.chbColFrom.Name = "chbColFrom";
            this.chbColFrom.Size = new System.Drawing.Size(72, 16);
            this.chbColFrom.TabIndex = 46;
            this.chbColFrom.Text = "受检单位";
            this.chbColFrom.UseVisualStyleBackColor = true;
            // 
            // chbItemName
            // 
            this.chbItemName.AutoSize = true;
            this.chbItemName.Location = new System.Drawing.Point(14, 265);
            this.chbItemName.MyValue = false;
            this.chbItemName.Name = "chbItemName";
            this.chbItemName.Size = new System.Drawing.Size(72, 16);
            this.chbItemName.TabIndex = 46;
            this.chbItemName.Text = "项目名称";
            this.chbItemName.UseVisualStyleBackColor = true;
            // 
            // chbSampCate
            // 
            this.chbSampCate.AutoSize = true;
            this.chbSampCate.Location = new System.Drawing.Point(14, 80);
            this.chbSampCate.MyValue = false;
            this.chbSampCate.Name = "chbSampCate";
            this.chbSampCate.Size = new System.Drawing.Size(72, 16);
            this.chbSampCate.TabIndex = 46;
            this.chbSampCate.Text = "样品类别";
            this.chbSampCate.UseVisualStyleBackColor = true;
            // 
            // chbSampCode
            // 
            this.chbSampCode.AutoSize = true;
            this.chbSampCode.Location = new System.Drawing.Point(14, 57);
            this.chbSampCode.MyValue = false;
            this.chbSampCode.Name = "chbSampCode";
            this.chbSampCode.Size = new System.Drawing.Size(72, 16);
            this.chbSampCode.TabIndex = 46;
            this.chbSampCode.Text = "样品编号";
            this.chbSampCode.UseVisualStyleBackColor = true;
            // 
            // chbAcceptDT
            // 
            this.chbAcceptDT.AutoSize = true;
            this.chbAcceptDT.Checked = true;
            this.chbAcceptDT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAcceptDT.Location = new System.Drawing.Point(14, 12);
            this.chbAcceptDT.MyValue = true;
            this.chbAcceptDT.Name = "chbAcceptDT";
            this.chbAcceptDT.Size = new System.Drawing.Size(72, 16);
            this.chbAcceptDT.TabIndex = 46;
            this.chbAcceptDT.Text = "受理日期";
            this.chbAcceptDT.UseVisualStyleBackColor = true;
            this.chbAcceptDT.CheckedChanged += new System.EventHandler(this.chbAcceptDT_CheckedChanged);
            // 
            // txtRegMan
            // 
            this.txtRegMan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegMan.Location = new System.Drawing.Point(92, 285);
            this.txtRegMan.MyMaxLength = 32767;
            this.txtRegMan.MyValue = "";
            this.txtRegMan.Name = "txtRegMan";
            this.txtRegMan.Size = new System.Drawing.Size(120, 21);
            this.txtRegMan.TabIndex = 45;
            this.txtRegMan.Leave += new System.EventHandler(this.txtRegMan_Leave);
            // 
            // lblallsampcount
            // 
            this.lblallsampcount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblallsampcount.AutoSize = true;
            this.lblallsampcount.Location = new System.Drawing.Point(12, 546);
            this.lblallsampcount.MyValue = "查询的样品条数为:";
            this.lblallsampcount.Name = "lblallsampcount";
            this.lblallsampcount.Size = new System.Drawing.Size(107, 12);
            this.lblallsampcount.StarMark = false;
            this.lblallsampcount.TabIndex = 43;
            this.lblallsampcount.Text = "查询的样品条数为:";
            this.lblallsampcount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // simpTestfor
            // 
            this.simpTestfor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpTestfor.Condition = "";
            this.simpTestfor.DataProvider = SmartFrame.UI.WinControls.SimpInput.emDataProvider.dpFunctionByDLL;
            this.simpTestfor.DisplayMember = "";
            this.simpTestfor.DLLPath = "";
            this.simpTestfor.FollowMode = SmartFrame.UI.WinControls.SimpInput.emFollowMode.fmMemoContainerWidth;
            this.simpTestfor.FunctionName = "SInputProvider";
            this.simpTestfor.GradeFieldName = "";
            this.simpTestfor.InputTextValidate = false;
            this.simpTestfor.KeyPressChar = '\0';
            this.simpTestfor.ListCount = 0;
            this.simpTestfor.ListShowPosition = SmartFrame.UI.WinControls.SimpInput.emListShowPosition.lspUnder;
            this.simpTestfor.ListWidth = 0;
            this.simpTestfor.Location = new System.Drawing.Point(92, 423);
            this.simpTestfor.MemoContainer = this.panel2;
            this.simpTestfor.MyMaxLength = 32767;
            this.simpTestfor.MyValue = "";
            this.simpTestfor.Name = "simpTestfor";
            this.simpTestfor.NodeFieldName = "";
            this.simpTestfor.PageLength = 9;
            this.simpTestfor.ParentNodeFieldName = "";
            this.simpTestfor.PopupOption = SmartFrame.UI.WinControls.SimpInput.emPopupOption.poList;
            this.simpTestfor.PrefixLength = 0;
            this.simpTestfor.SearchByFieldName = "";
            this.simpTestfor.SelectedValue = "";
            this.simpTestfor.SelNewAddText = false;
            this.simpTestfor.Size = new System.Drawing.Size(120, 21);
            this.simpTestfor.TabIndex = 41;
            this.simpTestfor.TableName = "sysusers";
            this.simpTestfor.TargetClass = "";
            this.simpTestfor.ValueMember = "";
            this.simpTestfor.WriteMode = SmartFrame.UI.WinControls.SimpInput.emWritMode.wmEdit;
            this.simpTestfor.TextChanged += new System.EventHandler(this.simpTestfor_TextChanged);
            // 
            // simpTestCause
            // 
            this.simpTestCause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpTestCause.Condition = "";
            this.simpTestCause.DataProvider = SmartFrame.UI.WinControls.SimpInput.emDataProvider.dpFunctionByDLL;
            this.simpTestCause.DisplayMember = "";
            this.simpTestCause.DLLPath = "";
            this.simpTestCause.FollowMode = SmartFrame.UI.WinControls.SimpInput.emFollowMode.fmMemoContainerWidth;
            this.simpTestCause.FunctionName = "SInputProvider";
            this.simpTestCause.GradeFieldName = "";
            this.simpTestCause.InputTextValidate = false;
            this.simpTestCause.KeyPressChar = '\0';
            this.simpTestCause.ListCount = 0;
            this.simpTestCause.ListShowPosition = SmartFrame.UI.WinControls.SimpInput.emListShowPosition.lspUnder;
            this.simpTestCause.ListWidth = 0;
            this.simpTestCause.Location = new System.Drawing.Point(92, 400);
            this.simpTestCause.MemoContainer = this.panel2;
            this.simpTestCause.MyMaxLength = 32767;
            this.simpTestCause.MyValue = "";
            this.simpTestCause.Name = "simpTestCause";
            this.simpTestCause.NodeFieldName = "";
            this.simpTestCause.PageLength = 9;
            this.simpTestCause.ParentNodeFieldName = "";
            this.simpTestCause.PopupOption = SmartFrame.UI.WinControls.SimpInput.emPopupOption.poList;
            this.simpTestCause.PrefixLength = 0;
            this.simpTestCause.SearchByFieldName = "";
            this.simpTestCause.SelectedValue = "";
            this.simpTestCause.SelNewAddText = false;
            this.simpTestCause.Size = new System.Drawing.Size(120, 21);
            this.simpTestCause.TabIndex = 40;
            this.simpTestCause.TableName = "sysusers";
            this.simpTestCause.TargetClass = "";
            this.simpTestCause.ValueMember = "";
            this.simpTestCause.WriteMode = SmartFrame.UI.WinControls.SimpInput.emWritMode.wmEdit;
            this.simpTestCause.TextChanged += new System.EventHandler(this.simpTestCause_TextChanged);
            // 
            // simpItemName
            // 
            this.simpItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpItemName.Condition = "";
            this.simpItemName.DataProvider = SmartFrame.UI.WinControls.SimpInput.emDataProvider.dpFunctionByDLL;
            this.simpItemName.DisplayMember = "";
            this.simpItemName.DLLPath = "";
            this.simpItemName.FollowMode = SmartFrame.UI.WinControls.SimpInput.emFollowMode.fmMemoContainerWidth;
            this.simpItemName.FunctionName = "SInputProvider";
            this.simpItemName.GradeFieldName = "";
            this.simpItemName.InputTextValidate = false;
            this.simpItemName.KeyPressChar = '\0';
            this.simpItemName.ListCount = 0;
            this.simpItemName.ListShowPosition = SmartFrame.UI.WinControls.SimpInput.emListShowPosition.lspUnder;
            this.simpItemName.ListWidth = 0;
            this.simpItemName.Location = new System.Drawing.Point(92, 262);
            this.simpItemName.MemoContainer = this.panel2;
            this.simpItemName.MyMaxLength = 32767;
            this.simpItemName.MyValue = "";
            this.simpItemName.Name = "simpItemName";
            this.simpItemName.NodeFieldName = "";
            this.simpItemName.PageLength = 9;
            this.simpItemName.ParentNodeFieldName = "";
            this.simpItemName.PopupOption = SmartFrame.UI.WinControls.SimpInput.emPopupOption.poList;
            this.simpItemName.PrefixLength = 0;
            this.simpItemName.SearchByFieldName = "";
            this.simpItemName.SelectedValue = "";
            this.simpItemName.SelNewAddText = false;
            this.simpItemName.Size = new System.Drawing.Size(120, 21);
            this.simpItemName.TabIndex = 39;
            this.simpItemName.TableName = "sysusers";
            this.simpItemName.TargetClass = "";
            this.simpItemName.ValueMember = "";
            this.simpItemName.WriteMode = SmartFrame.UI.WinControls.SimpInput.emWritMode.wmEdit;
            this.simpItemName.TextChanged += new System.EventHandler(this.simpItemName_TextChanged);
            // 
            // txtEndSampleCode
            // 
            this.txtEndSampleCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEndSampleCode.Location = new System.Drawing.Point(92, 377);
            this.txtEndSampleCode.MyMaxLength = 32767;
            this.txtEndSampleCode.MyValue = "";
            this.txtEndSampleCode.Name = "txtEndSampleCode";
            this.txtEndSampleCode.Size = new System.Drawing.Size(120, 21);
            this.txtEndSampleCode.TabIndex = 36;
            this.txtEndSampleCode.Leave += new System.EventHandler(this.txtEndSampleCode_Leave);
            // 
            // txtStartSampleCode
            // 
            this.txtStartSampleCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStartSampleCode.Location = new System.Drawing.Point(92, 354);
            this.txtStartSampleCode.MyMaxLength = 32767;
            this.txtStartSampleCode.MyValue = "";
            this.txtStartSampleCode.Name = "txtStartSampleCode";
            this.txtStartSampleCode.Size = new System.Drawing.Size(120, 21);
            this.txtStartSampleCode.TabIndex = 35;
            this.txtStartSampleCode.Leave += new System.EventHandler(this.txtStartSampleCode_Leave);
            // 
            // cmbTestPoint
            // 
            this.cmbTestPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTestPoint.FormattingEnabled = true;
            this.cmbTestPoint.Items.AddRange(new object[] {
            "全部",
            "单检测点",
            "多检测点"});
            this.cmbTestPoint.Location = new System.Drawing.Point(92, 331);
            this.cmbTestPoint.MyValue = "";
            this.cmbTestPoint.Name = "cmbTestPoint";
            this.cmbTestPoint.Size = new System.Drawing.Size(120, 21);
            this.cmbTestPoint.TabIndex = 34;
            this.cmbTestPoint.Leave += new System.EventHandler(this.cmbTestPoint_Leave);
            // 
            // cmbReport
            // 
            this.cmbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbReport.FormattingEnabled = true;
            this.cmbReport.Items.AddRange(new object[] {
            "全部",
            "已出报告",
            "未出报告"});
            this.cmbReport.Location = new System.Drawing.Point(92, 308);
            this.cmbReport.MyValue = "";
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Size = new System.Drawing.Size(120, 21);
            this.cmbReport.TabIndex = 33;
            this.cmbReport.Leave += new System.EventHandler(this.cmbReport_Leave);
            // 
            // cmbExceedDate
            // 
            this.cmbExceedDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExceedDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbExceedDate.FormattingEnabled = true;
            this.cmbExceedDate.Items.AddRange(new object[] {
            "全部",
            "超期",
            "不超期"});
            this.cmbExceedDate.Location = new System.Drawing.Point(92, 239);
            this.cmbExceedDate.MyValue = "";
            this.cmbExceedDate.Name = "cmbExceedDate";
            this.cmbExceedDate.Size = new System.Drawing.Size(120, 21);
            this.cmbExceedDate.TabIndex = 31;
            this.cmbExceedDate.Leave += new System.EventHandler(this.cmbExceedDate_Leave);
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(92, 216);
            this.txtDays.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.txtDays.MyMaxLength = 32767;
            this.txtDays.MyValue = "";
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(120, 21);
            this.txtDays.TabIndex = 30;
            this.txtDays.Leave += new System.EventHandler(this.txtDays_Leave);
            // 
            // cmbTache
            // 
            this.cmbTache.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTache.FormattingEnabled = true;
            this.cmbTache.Location = new System.Drawing.Point(92, 193);
            this.cmbTache.MyValue = "";
            this.cmbTache.Name = "cmbTache";
            this.cmbTache.Size = new System.Drawing.Size(120, 21);
            this.cmbTache.TabIndex = 29;
            this.cmbTache.Leave += new System.EventHandler(this.cmbTache_Leave);
            // 
            // cmbDeptName
            // 
            this.cmbDeptName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDeptName.FormattingEnabled = true;
            this.cmbDeptName.Location = new System.Drawing.Point(92, 170);
            this.cmbDeptName.MyValue = "";
            this.cmbDeptName.Name = "cmbDeptName";
            this.cmbDeptName.Size = new System.Drawing.Size(120, 21);
            this.cmbDeptName.TabIndex = 28;
            this.cmbDeptName.Leave += new System.EventHandler(this.cmbDeptName_Leave);
            // 
            // txtSampName
            // 
            this.txtSampName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSampName.Location = new System.Drawing.Point(92, 147);
            this.txtSampName.MyMaxLength = 32767;
            this.txtSampName.MyValue = "";
            this.txtSampName.Name = "txtSampName";
            this.txtSampName.Size = new System.Drawing.Size(120, 21);
            this.txtSampName.TabIndex = 27;
            this.txtSampName.Leave += new System.EventHandler(this.txtSampName_Leave);
            // 
            // txtDelegation
            // 
            this.txtDelegation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelegation.Location = new System.Drawing.Point(92, 124);
            this.txtDelegation.MyMaxLength = 32767;
            this.txtDelegation.MyValue = "";
            this.txtDelegation.Name = "txtDelegation";
            this.txtDelegation.Size = new System.Drawing.Size(120, 21);
            this.txtDelegation.TabIndex = 26;
            this.txtDelegation.Leave += new System.EventHandler(this.txtDelegation_Leave);
            // 
            // txtColFrom
            // 
            this.txtColFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColFrom.Location = new System.Drawing.Point(92, 101);
            this.txtColFrom.MyMaxLength = 32767;
            this.txtColFrom.MyValue = "";
            this.txtColFrom.Name = "txtColFrom";
            this.txtColFrom.Size = new System.Drawing.Size(120, 21);
            this.txtColFrom.TabIndex = 25;
            this.txtColFrom.Leave += new System.EventHandler(this.txtColFrom_Leave);
            // 
            // simpCate
            // 
            this.simpCate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpCate.Condition = "";
            this.simpCate.DataProvider = SmartFrame.UI.WinControls.SimpInput.emDataProvider.dpFunctionByDLL;
            this.simpCate.DisplayMember = "";
            this.simpCate.DLLPath = "";
            this.simpCate.FollowMode = SmartFrame.UI.WinControls.SimpInput.emFollowMode.fmMemoContainerWidth;
            this.simpCate.FunctionName = "SInputProvider";
            this.simpCate.GradeFieldName = "";
            this.simpCate.InputTextValidate = false;
            this.simpCate.KeyPressChar = '\0';
            this.simpCate.ListCount = 0;
            this.simpCate.ListShowPosition = SmartFrame.UI.WinControls.SimpInput.emListShowPosition.lspUnder;
            this.simpCate.ListWidth = 0;
            this.simpCate.Location = new System.Drawing.Point(92, 78);
            this.simpCate.MemoContainer = this.panel2;
            this.simpCate.MyMaxLength = 32767;
            this.simpCate.MyValue = "";
            this.simpCate.Name = "simpCate";
            this.simpCate.NodeFieldName = "";
            this.simpCate.PageLength = 9;
            this.simpCate.ParentNodeFieldName = "";
            this.simpCate.PopupOption = SmartFrame.UI.WinControls.SimpInput.emPopupOption.poList;
            this.simpCate.PrefixLength = 0;
            this.simpCate.SearchByFieldName = "";
            this.simpCate.SelectedValue = "";
            this.simpCate.SelNewAddText = false;
            this.simpCate.Size = new System.Drawing.Size(120, 21);
            this.simpCate.TabIndex = 24;
            this.simpCate.TableName = "sysusers";
            this.simpCate.TargetClass = "";
            this.simpCate.ValueMember = "";
            this.simpCate.WriteMode = SmartFrame.UI.WinControls.SimpInput.emWritMode.wmEdit;
            this.simpCate.TextChanged += new System.EventHandler(this.simpCate_TextChanged);
            // 
            // txtSampCode
            // 
            this.txtSampCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSampCode.Location = new System.Drawing.Point(92, 55);
            this.txtSampCode.MyMaxLength = 32767;
            this.txtSampCode.MyValue = "";
            this.txtSampCode.Name = "txtSampCode";
            this.txtSampCode.Size = new System.Drawing.Size(120, 21);
            this.txtSampCode.TabIndex = 23;
            this.txtSampCode.Leave += new System.EventHandler(this.txtSampCode_Leave);
            // 
            // dtpEndDT
            // 
            this.dtpEndDT.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDT.Location = new System.Drawing.Point(92, 32);
            this.dtpEndDT.Name = "dtpEndDT";
            this.dtpEndDT.Size = new System.Drawing.Size(120, 21);
            this.dtpEndDT.TabIndex = 22;
            this.dtpEndDT.ValueChanged += new System.EventHandler(this.dtpEndDT_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 381);
            this.label2.MyValue = "至";
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.StarMark = false;
            this.label2.TabIndex = 21;
            this.label2.Text = "至";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(49, 36);
            this.label20.MyValue = "至";
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.StarMark = false;
            this.label20.TabIndex = 21;
            this.label20.Text = "至";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpBeginDT
            // 
            this.dtpBeginDT.CustomFormat = "yyyy-MM-dd";
            this.dtpBeginDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDT.Location = new System.Drawing.Point(92, 9);
            this.dtpBeginDT.Name = "dtpBeginDT";
            this.dtpBeginDT.Size = new System.Drawing.Size(120, 21);
            this.dtpBeginDT.TabIndex = 20;
            this.dtpBeginDT.ValueChanged += new System.EventHandler(this.dtpBeginDT_ValueChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(69, 467);
            this.btnQuery.MyValue = "查询";
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 19;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblsampcount
            // 
            this.lblsampcount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblsampcount.AutoSize = true;
            this.lblsampcount.Location = new System.Drawing.Point(12, 565);
            this.lblsampcount.MyValue = "查询的子样品条数为:";
            this.lblsampcount.Name = "lblsampcount";
            this.lblsampcount.Size = new System.Drawing.Size(119, 12);
            this.lblsampcount.StarMark = false;
            this.lblsampcount.TabIndex = 18;
            this.lblsampcount.Text = "查询的子样品条数为:";
            this.lblsampcount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(7, 453);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 8);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 34);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.MyValue = "查询条件：";
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.StarMark = false;
            this.label1.TabIndex = 0;
            this.label1.Text = "查询条件：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.dgSampPub);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(768, 630);
            this.splitContainer2.SplitterDistance = 323;
            this.splitContainer2.TabIndex = 0;
            // 
            // dgSampPub
            // 
            this.dgSampPub.AllowUserToAddRows = false;
            this.dgSampPub.AllowUserToDeleteRows = false;
            this.dgSampPub.AllowUserToResizeRows = false;
            this.dgSampPub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSampPub.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSampPub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSampPub.ColumnHeadersHeight = 28;
            this.dgSampPub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSampPub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectedSample,
            this.SampCode,
            this.SubCode,
            this.SampName,
            this.SubName,
            this.CateNames,
            this.ColFrom,
            this.Manuf,
            this.Delegation,
            this.ContractNo,
            this.Amount,
            this.State,
            this.RegMan,
            this.RegDt,
            this.ColMan,
            this.ColPosi,
            this.ColMode,
            this.TestDue,
            this.ResultFlag,
            this.IsPrintReport});
            this.dgSampPub.ContextMenuStrip = this.contextMenuStrip1;
            this.dgSampPub.DataSource = null;
            this.dgSampPub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSampPub.EnableHeadersVisualStyles = false;
            this.dgSampPub.Location = new System.Drawing.Point(0, 0);
            this.dgSampPub.MyValue = null;
            this.dgSampPub.Name = "dgSampPub";
            this.dgSampPub.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgSampPub.RowHeadersWidth = 15;
            this.dgSampPub.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgSampPub.RowTemplate.Height = 23;
            this.dgSampPub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSampPub.Size = new System.Drawing.Size(768, 323);
            this.dgSampPub.TabIndex = 0;
            this.dgSampPub.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSampPub_CellMouseDoubleClick);
            this.dgSampPub.SelectionChanged += new System.EventHandler(this.dgSampPub_SelectionChanged);
            // 
            // SelectedSample
            // 
            this.SelectedSample.DataPropertyName = "SelectedSamp";
            this.SelectedSample.Frozen = true;
            this.SelectedSample.HeaderText = "选择";
            this.SelectedSample.Name = "SelectedSample";
            this.SelectedSample.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectedSample.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelectedSample.Width = 35;
            // 
            // SampCode
            // 
            this.SampCode.DataPropertyName = "SampCode";
            this.SampCode.Frozen = true;
            this.SampCode.HeaderText = "样品编号";
            this.SampCode.Name = "SampCode";
            this.SampCode.ReadOnly = true;
            // 
            // SubCode
            // 
            this.SubCode.DataPropertyName = "SubCode";
            this.SubCode.Frozen = true;
            this.SubCode.HeaderText = "子编号";
            this.SubCode.Name = "SubCode";
            this.SubCode.ReadOnly = true;
            this.SubCode.Width = 70;
            // 
            // SampName
            // 
            this.SampName.DataPropertyName = "SampName";
            this.SampName.Frozen = true;
            this.SampName.HeaderText = "样品名称";
            this.SampName.Name = "SampName";
            this.SampName.ReadOnly = true;
            this.SampName.Width = 170;
            // 
            // SubName
            // 
            this.SubName.DataPropertyName = "SubName";
            this.SubName.HeaderText = "子名称";
            this.SubName.Name = "SubName";
            this.SubName.ReadOnly = true;
            // 
            // CateNames
            // 
            this.CateNames.DataPropertyName = "CateNames";
            this.CateNames.HeaderText = "样品类别";
            this.CateNames.Name = "CateNames";
            this.CateNames.ReadOnly = true;
            // 
            // ColFrom
            // 
            this.ColFrom.DataPropertyName = "ColFrom";
            this.ColFrom.HeaderText = "受检单位";
            this.ColFrom.Name = "ColFrom";
            this.ColFrom.ReadOnly = true;
            // 
            // Manuf
            // 
            this.Manuf.DataPropertyName = "Manuf";
            this.Manuf.HeaderText = "生产厂家";
            this.Manuf.Name = "Manuf";
            this.Manuf.ReadOnly = true;
            // 
            // Delegation
            // 
            this.Delegation.DataPropertyName = "Delegation";
            this.Delegation.HeaderText = "委托单位";
            this.Delegation.Name = "Delegation";
            this.Delegation.ReadOnly = true;
            // 
            // ContractNo
            // 
            this.ContractNo.DataPropertyName = "ContractNo";
            this.ContractNo.HeaderText = "协议书号";
            this.ContractNo.Name = "ContractNo";
            this.ContractNo.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            this.Amount.HeaderText = "样品数量";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            // 
            // RegMan
            // 
            this.RegMan.DataPropertyName = "RegMan";
            this.RegMan.HeaderText = "登记人";
            this.RegMan.Name = "RegMan";
            this.RegMan.ReadOnly = true;
            // 
            // RegDt
            // 
            this.RegDt.DataPropertyName = "RegDt";
            this.RegDt.HeaderText = "登记日期";
            this.RegDt.Name = "RegDt";
            this.RegDt.ReadOnly = true;
            // 
            // ColMan
            // 
            this.ColMan.DataPropertyName = "ColMan";
            this.ColMan.HeaderText = "采样人";
            this.ColMan.Name = "ColMan";
            this.ColMan.ReadOnly = true;
            // 
            // ColPosi
            // 
            this.ColPosi.DataPropertyName = "ColPosi";
            this.ColPosi.HeaderText = "采样地点";
            this.ColPosi.Name = "ColPosi";
            this.ColPosi.ReadOnly = true;
            // 
            // ColMode
            // 
            this.ColMode.DataPropertyName = "ColMode";
            this.ColMode.HeaderText = "采样方式";
            this.ColMode.Name = "ColMode";
            this.ColMode.ReadOnly = true;
            // 
            // TestDue
            // 
            this.TestDue.DataPropertyName = "TestDue";
            this.TestDue.HeaderText = "要求完成时间";
            this.TestDue.Name = "TestDue";
            this.TestDue.ReadOnly = true;
            // 
            // ResultFlag
            // 
            this.ResultFlag.DataPropertyName = "ResultFlag";
            this.ResultFlag.HeaderText = "结果判定";
            this.ResultFlag.Name = "ResultFlag";
            this.ResultFlag.ReadOnly = true;
            this.ResultFlag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ResultFlag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsPrintReport
            // 
            this.IsPrintReport.DataPropertyName = "IsPrintReport";
            this.IsPrintReport.HeaderText = "是否打印报告";
            this.IsPrintReport.Name = "IsPrintReport";
            this.IsPrintReport.ReadOnly = true;
            this.IsPrintReport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsPrintReport.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSeleSampInfo,
            this.tsmRecordView,
            this.tsmiSeleWorkitem,
            this.tsmiItemSort,
            this.tsmimoreprint,
            this.tsmiReservePrint,
            this.tsmiprint,
            this.tsmiExcel,
            this.tsmiDeleSampInfo,
            this.tsmiEditSampInfo,
            this.tsmiSelect,
            this.tsmiCancelSelect,
            this.tsmiSelectAll,
            this.tsmiCancelSelectAll,
            this.tsmExportTemplate});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(143, 334);
            // 
            // tsmiSeleSampInfo
            // 
            this.tsmiSeleSampInfo.Name = "tsmiSeleSampInfo";
            this.tsmiSeleSampInfo.Size = new System.Drawing.Size(142, 22);
            this.tsmiSeleSampInfo.Text = "浏览样品";
            this.tsmiSeleSampInfo.Visible = false;
            this.tsmiSeleSampInfo.Click += new System.EventHandler(this.tsmiSeleSampInfo_Click);
            // 
            // tsmRecordView
            // 
            this.tsmRecordView.Name = "tsmRecordView";
            this.tsmRecordView.Size = new System.Drawing.Size(142, 22);
            this.tsmRecordView.Text = "浏览记录";
            this.tsmRecordView.Visible = false;
            this.tsmRecordView.Click += new System.EventHandler(this.tsmRecordView_Click);
            // 
            // tsmiSeleWorkitem
            // 
            this.tsmiSeleWorkitem.Name = "tsmiSeleWorkitem";
            this.tsmiSeleWorkitem.Size = new System.Drawing.Size(142, 22);
            this.tsmiSeleWorkitem.Text = "流程监控";
            this.tsmiSeleWorkitem.Visible = false;
            this.tsmiSeleWorkitem.Click += new System.EventHandler(this.tsmiSeleWorkitem_Click);
            // 
            // tsmiItemSort
            // 
            this.tsmiItemSort.Name = "tsmiItemSort";
            this.tsmiItemSort.Size = new System.Drawing.Size(142, 22);
            this.tsmiItemSort.Text = "同步项目顺序";
            this.tsmiItemSort.Visible = false;
            this.tsmiItemSort.Click += new System.EventHandler(this.tsmiItemSort_Click);
            // 
            // tsmimoreprint
            // 
            this.tsmimoreprint.Name = "tsmimoreprint";
            this.tsmimoreprint.Size = new System.Drawing.Size(142, 22);
            this.tsmimoreprint.Text = "批量打印";
            this.tsmimoreprint.Visible = false;
            this.tsmimoreprint.Click += new System.EventHandler(this.tsmimoreprint_Click);
            // 
            // tsmiReservePrint
            // 
            this.tsmiReservePrint.Name = "tsmiReservePrint";
            this.tsmiReservePrint.Size = new System.Drawing.Size(142, 22);
            this.tsmiReservePrint.Text = "留样台帐";
            this.tsmiReservePrint.Visible = false;
            this.tsmiReservePrint.Click += new System.EventHandler(this.tsmiReservePrint_Click);
            // 
            // tsmiprint
            // 
            this.tsmiprint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi打印委托协议书,
            this.tsmi打印送检单,
            this.tsmi打印划价单,
            this.tsmi检验样品登记,
            this.tsmi报告发送登记,
            this.tsmi样品采集记录,
            this.tsmDeliver,
            this.tsmi新建交接单,
            this.tsmi检测报告封皮,
            this.tsmiReport,
            this.tsmijjd,
            this.tsmiLabel});
            this.tsmiprint.Name = "tsmiprint";
            this.tsmiprint.Size = new System.Drawing.Size(142, 22);
            this.tsmiprint.Text = "打印";
            this.tsmiprint.Visible = false;
            // 
            // tsmi打印委托协议书
            // 
            this.tsmi打印委托协议书.Name = "tsmi打印委托协议书";
            this.tsmi打印委托协议书.Size = new System.Drawing.Size(154, 22);
            this.tsmi打印委托协议书.Text = "委托协议书";
            this.tsmi打印委托协议书.Visible = false;
            this.tsmi打印委托协议书.Click += new System.EventHandler(this.tsmi打印委托协议书_Click);
            // 
            // tsmi打印送检单
            // 
            this.tsmi打印送检单.Name = "tsmi打印送检单";
            this.tsmi打印送检单.Size = new System.Drawing.Size(154, 22);
            this.tsmi打印送检单.Text = "送检单";
            this.tsmi打印送检单.Visible = false;
            this.tsmi打印送检单.Click += new System.EventHandler(this.tsmi打印送检单_Click);
            // 
            // tsmi打印划价单
            // 
            this.tsmi打印划价单.Name = "tsmi打印划价单";
            this.tsmi打印划价单.Size = new System.Drawing.Size(154, 22);
            this.tsmi打印划价单.Text = "划价单";
            this.tsmi打印划价单.Visible = false;
            this.tsmi打印划价单.Click += new System.EventHandler(this.tsmi打印划价单_Click);
            // 
            // tsmi检验样品登记
            // 
            this.tsmi检验样品登记.Name = "tsmi检验样品登记";
            this.tsmi检验样品登记.Size = new System.Drawing.Size(154, 22);
            this.tsmi检验样品登记.Text = "检验样品登记表";
            this.tsmi检验样品登记.Visible = false;
            this.tsmi检验样品登记.Click += new System.EventHandler(this.tsmi检验样品登记_Click);
            // 
            // tsmi报告发送登记
            // 
            this.tsmi报告发送登记.Name = "tsmi报告发送登记";
            this.tsmi报告发送登记.Size = new System.Drawing.Size(154, 22);
            this.tsmi报告发送登记.Text = "报告发送登记表";
            this.tsmi报告发送登记.Visible = false;
            this.tsmi报告发送登记.Click += new System.EventHandler(this.tsmi报告发送登记_Click);
            // 
            // tsmi样品采集记录
            // 
            this.tsmi样品采集记录.Name = "tsmi样品采集记录";
            this.tsmi样品采集记录.Size = new System.Drawing.Size(154, 22);
            this.tsmi样品采集记录.Text = "样品采集记录";
            this.tsmi样品采集记录.Visible = false;
            this.tsmi样品采集记录.Click += new System.EventHandler(this.tsmi样品采集记录_Click);
            // 
            // tsmDeliver
            // 
            this.tsmDeliver.Name = "tsmDeliver";
            this.tsmDeliver.Size = new System.Drawing.Size(154, 22);
            this.tsmDeliver.Text = "交接单";
            this.tsmDeliver.Visible = false;
            this.tsmDeliver.Click += new System.EventHandler(this.tsmDeliver_Click);
            // 
            // tsmi新建交接单
            // 
            this.tsmi新建交接单.Name = "tsmi新建交接单";
            this.tsmi新建交接单.Size = new System.Drawing.Size(154, 22);
            this.tsmi新建交接单.Text = "新建交接单";
            this.tsmi新建交接单.Click += new System.EventHandler(this.tsmi新建交接单_Click);
            // 
            // tsmi检测报告封皮
            // 
            this.tsmi检测报告封皮.Name = "tsmi检测报告封皮";
            this.tsmi检测报告封皮.Size = new System.Drawing.Size(154, 22);
            this.tsmi检测报告封皮.Text = "检测报告封皮";
            this.tsmi检测报告封皮.Visible = false;
            this.tsmi检测报告封皮.Click += new System.EventHandler(this.tsmi检测报告封皮_Click);
            // 
            // tsmiReport
            // 
            this.tsmiReport.Name = "tsmiReport";
            this.tsmiReport.Size = new System.Drawing.Size(154, 22);
            this.tsmiReport.Text = "打印报告";
            this.tsmiReport.Click += new System.EventHandler(this.tsmiReport_Click);
            // 
            // tsmijjd
            // 
            this.tsmijjd.Name = "tsmijjd";
            this.tsmijjd.Size = new System.Drawing.Size(154, 22);
            this.tsmijjd.Text = "打印交接单";
            this.tsmijjd.Click += new System.EventHandler(this.tsmijjd_Click);
            // 
            // tsmiLabel
            // 
            this.tsmiLabel.Name = "tsmiLabel";
            this.tsmiLabel.Size = new System.Drawing.Size(154, 22);
            this.tsmiLabel.Text = "打印标签";
            this.tsmiLabel.Click += new System.EventHandler(this.tsmiLabel_Click);
            // 
            // tsmiExcel
            // 
            this.tsmiExcel.Name = "tsmiExcel";
            this.tsmiExcel.Size = new System.Drawing.Size(142, 22);
            this.tsmiExcel.Text = "导出Excel";
            this.tsmiExcel.Visible = false;
            this.tsmiExcel.Click += new System.EventHandler(this.tsmiExcel_Click);
            // 
            // tsmiDeleSampInfo
            // 
            this.tsmiDeleSampInfo.Name = "tsmiDeleSampInfo";
            this.tsmiDeleSampInfo.Size = new System.Drawing.Size(142, 22);
            this.tsmiDeleSampInfo.Text = "删除样品";
            this.tsmiDeleSampInfo.Visible = false;
            this.tsmiDeleSampInfo.Click += new System.EventHandler(this.tsmiDeleSampInfo_Click);
            // 
            // tsmiEditSampInfo
            // 
            this.tsmiEditSampInfo.Name = "tsmiEditSampInfo";
            this.tsmiEditSampInfo.Size = new System.Drawing.Size(142, 22);
            this.tsmiEditSampInfo.Text = "修改样品信息";
            this.tsmiEditSampInfo.Visible = false;
            this.tsmiEditSampInfo.Click += new System.EventHandler(this.tsmiEditSampInfo_Click);
            // 
            // tsmiSelect
            // 
            this.tsmiSelect.Name = "tsmiSelect";
            this.tsmiSelect.Size = new System.Drawing.Size(142, 22);
            this.tsmiSelect.Text = "选中";
            this.tsmiSelect.Click += new System.EventHandler(this.tsmiSelect_Click);
            // 
            // tsmiCancelSelect
            // 
            this.tsmiCancelSelect.Name = "tsmiCancelSelect";
            this.tsmiCancelSelect.Size = new System.Drawing.Size(142, 22);
            this.tsmiCancelSelect.Text = "取消选中";
            this.tsmiCancelSelect.Click += new System.EventHandler(this.tsmiCancelSelect_Click);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.Size = new System.Drawing.Size(142, 22);
            this.tsmiSelectAll.Text = "全选";
            this.tsmiSelectAll.Click += new System.EventHandler(this.tsmiSelectAll_Click);
            // 
            // tsmiCancelSelectAll
            // 
            this.tsmiCancelSelectAll.Name = "tsmiCancelSelectAll";
            this.tsmiCancelSelectAll.Size = new System.Drawing.Size(142, 22);
            this.tsmiCancelSelectAll.Text = "取消全选";
            this.tsmiCancelSelectAll.Click += new System.EventHandler(this.tsmiCancelSelectAll_Click);
            // 
            // tsmExportTemplate
            // 
            this.tsmExportTemplate.Name = "tsmExportTemplate";
            this.tsmExportTemplate.Size = new System.Drawing.Size(142, 22);
            this.tsmExportTemplate.Text = "导出模板设置";
            this.tsmExportTemplate.Visible = false;
            this.tsmExportTemplate.Click += new System.EventHandler(this.导出模板设置ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 303);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.dgWorkFlow);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(760, 277);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "工作环节";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgWorkFlow
            // 
            this.dgWorkFlow.AllowUserToAddRows = false;
            this.dgWorkFlow.AllowUserToDeleteRows = false;
            this.dgWorkFlow.AllowUserToResizeColumns = false;
            this.dgWorkFlow.AllowUserToResizeRows = false;
            this.dgWorkFlow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgWorkFlow.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgWorkFlow.ColumnHeadersHeight = 28;
            this.dgWorkFlow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgWorkFlow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WorkItemName,
            this.SubName2,
            this.AssignToName});
            this.dgWorkFlow.DataSource = null;
            this.dgWorkFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWorkFlow.EnableHeadersVisualStyles = false;
            this.dgWorkFlow.Location = new System.Drawing.Point(3, 3);
            this.dgWorkFlow.MyValue = null;
            this.dgWorkFlow.Name = "dgWorkFlow";
            this.dgWorkFlow.ReadOnly = true;
            this.dgWorkFlow.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgWorkFlow.RowHeadersWidth = 15;
            this.dgWorkFlow.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgWorkFlow.RowTemplate.Height = 23;
            this.dgWorkFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWorkFlow.Size = new System.Drawing.Size(754, 271);
            this.dgWorkFlow.TabIndex = 0;
            // 
            // WorkItemName
            // 
            this.WorkItemName.DataPropertyName = "WorkItemName";
            this.WorkItemName.HeaderText = "工作环节";
            this.WorkItemName.Name = "WorkItemName";
            this.WorkItemName.ReadOnly = true;
            // 
            // SubName2
            // 
            this.SubName2.DataPropertyName = "SubName";
            this.SubName2.HeaderText = "所属科室/项目";
            this.SubName2.Name = "SubName2";
            this.SubName2.ReadOnly = true;
            this.SubName2.Width = 160;
            // 
            // AssignToName
            // 
            this.AssignToName.DataPropertyName = "AssignToName";
            this.AssignToName.HeaderText = "办理人";
            this.AssignToName.Name = "AssignToName";
            this.AssignToName.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.trlItem);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(760, 277);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "检测项目";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // trlItem
            // 
            this.trlItem.ColumnPanelRowHeight = 28;
            this.trlItem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.ItemName,
            this.SampCode1,
            this.TestCode,
            this.SubName1,
            this.ResultValue,
            this.ResultFlag1,
            this.StdValueR,
            this.Unit,
            this.Tempe,
            this.Humid,
            this.ExamRely,
            this.MethodName,
            this.ResultBy,
            this.IsSubCon,
            this.BlankCode});
            this.trlItem.ContextMenuStrip = this.contextMenuStrip2;
            this.trlItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trlItem.KeyFieldName = "ItemCode";
            this.trlItem.Location = new System.Drawing.Point(3, 3);
            this.trlItem.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.trlItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.trlItem.Name = "trlItem";
            this.trlItem.OptionsMenu.EnableColumnMenu = false;
            this.trlItem.ParentFieldName = "ParentItemCode";
            this.trlItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1});
            this.trlItem.RootValue = "0";
            this.trlItem.Size = new System.Drawing.Size(754, 271);
            this.trlItem.TabIndex = 0;
            // 
            // ItemName
            // 
            this.ItemName.Caption = "项目名称";
            this.ItemName.FieldName = "ItemName";
            this.ItemName.MinWidth = 10;
            this.ItemName.Name = "ItemName";
            this.ItemName.OptionsColumn.AllowEdit = false;
            this.ItemName.OptionsColumn.AllowMove = false;
            this.ItemName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.ItemName.OptionsColumn.FixedWidth = true;
            this.ItemName.OptionsColumn.ReadOnly = true;
            this.ItemName.Visible = true;
            this.ItemName.VisibleIndex = 0;
            this.ItemName.Width = 100;
            // 
            // SampCode1
            // 
            this.SampCode1.Caption = "样品编号";
            this.SampCode1.FieldName = "SampCode";
            this.SampCode1.MinWidth = 10;
            this.SampCode1.Name = "SampCode1";
            this.SampCode1.OptionsColumn.AllowEdit = false;
            this.SampCode1.OptionsColumn.AllowMove = false;
            this.SampCode1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.SampCode1.OptionsColumn.FixedWidth = true;
            this.SampCode1.OptionsColumn.ReadOnly = true;
            this.SampCode1.Visible = true;
            this.SampCode1.VisibleIndex = 1;
            this.SampCode1.Width = 100;
            // 
            // TestCode
            // 
            this.TestCode.Caption = "检验编号";
            this.TestCode.FieldName = "TestCode";
            this.TestCode.MinWidth = 10;
            this.TestCode.Name = "TestCode";
            this.TestCode.OptionsColumn.AllowEdit = false;
            this.TestCode.OptionsColumn.AllowMove = false;
            this.TestCode.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.TestCode.OptionsColumn.FixedWidth = true;
            this.TestCode.OptionsColumn.ReadOnly = true;
            this.TestCode.Visible = true;
            this.TestCode.VisibleIndex = 2;
            this.TestCode.Width = 100;
            // 
            // SubName1
            // 
            this.SubName1.Caption = "子名称";
            this.SubName1.FieldName = "SubName";
            this.SubName1.MinWidth = 10;
            this.SubName1.Name = "SubName1";
            this.SubName1.OptionsColumn.AllowEdit = false;
            this.SubName1.OptionsColumn.AllowMove = false;
            this.SubName1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.SubName1.OptionsColumn.FixedWidth = true;
            this.SubName1.OptionsColumn.ReadOnly = true;
            this.SubName1.Visible = true;
            this.SubName1.VisibleIndex = 3;
            this.SubName1.Width = 100;
            // 
            // ResultValue
            // 
            this.ResultValue.Caption = "结果";
            this.ResultValue.FieldName = "ResultValue";
            this.ResultValue.MinWidth = 10;
            this.ResultValue.Name = "ResultValue";
            this.ResultValue.OptionsColumn.AllowEdit = false;
            this.ResultValue.OptionsColumn.AllowMove = false;
            this.ResultValue.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.ResultValue.OptionsColumn.FixedWidth = true;
            this.ResultValue.OptionsColumn.ReadOnly = true;
            this.ResultValue.Visible = true;
            this.ResultValue.VisibleIndex = 4;
            this.ResultValue.Width = 100;
            // 
            // ResultFlag1
            // 
            this.ResultFlag1.Caption = "结果判定";
            this.ResultFlag1.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.ResultFlag1.FieldName = "ResultFlag";
            this.ResultFlag1.MinWidth = 10;
            this.ResultFlag1.Name = "ResultFlag1";
            this.ResultFlag1.OptionsColumn.AllowEdit = false;
            this.ResultFlag1.OptionsColumn.AllowMove = false;
            this.ResultFlag1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.ResultFlag1.OptionsColumn.FixedWidth = true;
            this.ResultFlag1.OptionsColumn.ReadOnly = true;
            this.ResultFlag1.Visible = true;
            this.ResultFlag1.VisibleIndex = 5;
            this.ResultFlag1.Width = 100;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name15", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repositoryItemLookUpEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // StdValueR
            // 
            this.StdValueR.Caption = "标准值";
            this.StdValueR.FieldName = "StdValueR";
            this.StdValueR.MinWidth = 10;
            this.StdValueR.Name = "StdValueR";
            this.StdValueR.OptionsColumn.AllowEdit = false;
            this.StdValueR.OptionsColumn.AllowMove = false;
            this.StdValueR.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.StdValueR.OptionsColumn.FixedWidth = true;
            this.StdValueR.OptionsColumn.ReadOnly = true;
            this.StdValueR.Visible = true;
            this.StdValueR.VisibleIndex = 6;
            this.StdValueR.Width = 100;
            // 
            // Unit
            // 
            this.Unit.Caption = "标准单位";
            this.Unit.FieldName = "Unit";
            this.Unit.MinWidth = 10;
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.AllowEdit = false;
            this.Unit.OptionsColumn.AllowMove = false;
            this.Unit.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.Unit.OptionsColumn.FixedWidth = true;
            this.Unit.OptionsColumn.ReadOnly = true;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 7;
            this.Unit.Width = 100;
            // 
            // Tempe
            // 
            this.Tempe.Caption = "温度";
            this.Tempe.FieldName = "Tempe";
            this.Tempe.MinWidth = 10;
            this.Tempe.Name = "Tempe";
            this.Tempe.OptionsColumn.AllowEdit = false;
            this.Tempe.OptionsColumn.AllowMove = false;
            this.Tempe.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.Tempe.OptionsColumn.FixedWidth = true;
            this.Tempe.OptionsColumn.ReadOnly = true;
            this.Tempe.Visible = true;
            this.Tempe.VisibleIndex = 8;
            this.Tempe.Width = 100;
            // 
            // Humid
            // 
            this.Humid.Caption = "湿度";
            this.Humid.FieldName = "Humid";
            this.Humid.MinWidth = 10;
            this.Humid.Name = "Humid";
            this.Humid.OptionsColumn.AllowEdit = false;
            this.Humid.OptionsColumn.AllowMove = false;
            this.Humid.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.Humid.OptionsColumn.FixedWidth = true;
            this.Humid.OptionsColumn.ReadOnly = true;
            this.Humid.Visible = true;
            this.Humid.VisibleIndex = 9;
            this.Humid.Width = 100;
            // 
            // ExamRely
            // 
            this.ExamRely.Caption = "检验依据";
            this.ExamRely.FieldName = "ExamRely";
            this.ExamRely.MinWidth = 10;
            this.ExamRely.Name = "ExamRely";
            this.ExamRely.OptionsColumn.AllowEdit = false;
            this.ExamRely.OptionsColumn.AllowMove = false;
            this.ExamRely.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.ExamRely.OptionsColumn.FixedWidth = true;
            this.ExamRely.OptionsColumn.ReadOnly = true;
            this.ExamRely.Visible = true;
            this.ExamRely.VisibleIndex = 10;
            this.ExamRely.Width = 100;
            // 
            // MethodName
            // 
            this.MethodName.Caption = "方法名称";
            this.MethodName.FieldName = "MethodName";
            this.MethodName.MinWidth = 10;
            this.MethodName.Name = "MethodName";
            this.MethodName.OptionsColumn.AllowEdit = false;
            this.MethodName.OptionsColumn.AllowMove = false;
            this.MethodName.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.MethodName.OptionsColumn.FixedWidth = true;
            this.MethodName.OptionsColumn.ReadOnly = true;
            this.MethodName.Visible = true;
            this.MethodName.VisibleIndex = 11;
            this.MethodName.Width = 100;
            // 
            // ResultBy
            // 
            this.ResultBy.Caption = "结果录入人";
            this.ResultBy.FieldName = "ResultBy";
            this.ResultBy.MinWidth = 10;
            this.ResultBy.Name = "ResultBy";
            this.ResultBy.OptionsColumn.AllowEdit = false;
            this.ResultBy.OptionsColumn.AllowMove = false;
            this.ResultBy.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.ResultBy.OptionsColumn.FixedWidth = true;
            this.ResultBy.OptionsColumn.ReadOnly = true;
            this.ResultBy.Visible = true;
            this.ResultBy.VisibleIndex = 12;
            this.ResultBy.Width = 100;
            // 
            // IsSubCon
            // 
            this.IsSubCon.Caption = "是否分包";
            this.IsSubCon.ColumnEdit = this.repositoryItemCheckEdit1;
            this.IsSubCon.FieldName = "IsSubCon";
            this.IsSubCon.MinWidth = 10;
            this.IsSubCon.Name = "IsSubCon";
            this.IsSubCon.OptionsColumn.AllowEdit = false;
            this.IsSubCon.OptionsColumn.AllowMove = false;
            this.IsSubCon.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.IsSubCon.OptionsColumn.FixedWidth = true;
            this.IsSubCon.OptionsColumn.ReadOnly = true;
            this.IsSubCon.Visible = true;
            this.IsSubCon.VisibleIndex = 13;
            this.IsSubCon.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // BlankCode
            // 
            this.BlankCode.Caption = "空白批号";
            this.BlankCode.FieldName = "BlankCode";
            this.BlankCode.MinWidth = 10;
            this.BlankCode.Name = "BlankCode";
            this.BlankCode.OptionsColumn.AllowEdit = false;
            this.BlankCode.OptionsColumn.AllowMove = false;
            this.BlankCode.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.BlankCode.OptionsColumn.FixedWidth = true;
            this.BlankCode.OptionsColumn.ReadOnly = true;
            this.BlankCode.Visible = true;
            this.BlankCode.VisibleIndex = 14;
            this.BlankCode.Width = 100;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBlankItem,
            this.tsmichaifenBlankItem,
            this.tsmimonomial,
            this.toolStripSeparator1,
            this.tsminote,
            this.tsmiselectsamp});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(119, 120);
            // 
            // tsmiBlankItem
            // 
            this.tsmiBlankItem.Name = "tsmiBlankItem";
            this.tsmiBlankItem.Size = new System.Drawing.Size(118, 22);
            this.tsmiBlankItem.Text = "打印空白";
            this.tsmiBlankItem.Visible = false;
            this.tsmiBlankItem.Click += new System.EventHandler(this.tsmiBlankItem_Click);
            // 
            // tsmichaifenBlankItem
            // 
            this.tsmichaifenBlankItem.Name = "tsmichaifenBlankItem";
            this.tsmichaifenBlankItem.Size = new System.Drawing.Size(118, 22);
            this.tsmichaifenBlankItem.Text = "拆分空白";
            this.tsmichaifenBlankItem.Visible = false;
            this.tsmichaifenBlankItem.Click += new System.EventHandler(this.tsmichaifenBlankItem_Click);
            // 
            // tsmimonomial
            // 
            this.tsmimonomial.Name = "tsmimonomial";
            this.tsmimonomial.Size = new System.Drawing.Size(118, 22);
            this.tsmimonomial.Text = "单项分离";
            this.tsmimonomial.Visible = false;
            this.tsmimonomial.Click += new System.EventHandler(this.tsmimonomial_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // tsminote
            // 
            this.tsminote.Name = "tsminote";
            this.tsminote.Size = new System.Drawing.Size(118, 22);
            this.tsminote.Text = "记录浏览";
            this.tsminote.Visible = false;
            this.tsminote.Click += new System.EventHandler(this.tsminote_Click);
            // 
            // tsmiselectsamp
            // 
            this.tsmiselectsamp.Name = "tsmiselectsamp";
            this.tsmiselectsamp.Size = new System.Drawing.Size(118, 22);
            this.tsmiselectsamp.Text = "标准查看";
            this.tsmiselectsamp.Visible = false;
            this.tsmiselectsamp.Click += new System.EventHandler(this.tsmiselectsamp_Click);
            // 
            // FrmSampSeach
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1006, 630);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmSampSeach";
            this.Text = "样品流程查询";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSampSeach_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSampPub)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkFlow)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
