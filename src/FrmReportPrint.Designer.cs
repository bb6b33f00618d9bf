namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmReportPrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new SmartFrame.UI.WinControls.Panel();
            this.dgReport = new SmartFrame.UI.WinControls.DataGrid();
            this.btnPrint = new SmartFrame.UI.WinControls.Button();
            this.btnClosed = new SmartFrame.UI.WinControls.Button();
            this.chkIsPre = new SmartFrame.UI.WinControls.CheckBox();
            this.chkNeiPrint = new SmartFrame.UI.WinControls.CheckBox();
            this.chkWaiPrint = new SmartFrame.UI.WinControls.CheckBox();
            this.index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgReport);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 220);
            this.panel1.TabIndex = 0;
            // 
            // dgReport
            // 
            this.dgReport.AllowUserToAddRows = false;
            this.dgReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgReport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgReport.ColumnHeadersHeight = 28;
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index,
            this.Column3,
            this.subID,
            this.DeptName});
            this.dgReport.DataSource = null;
            this.dgReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgReport.EnableHeadersVisualStyles = false;
            this.dgReport.Location = new System.Drawing.Point(0, 0);
            this.dgReport.MyValue = null;
            this.dgReport.Name = "dgReport";
            this.dgReport.ReadOnly = true;
            this.dgReport.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgReport.RowHeadersWidth = 15;
            this.dgReport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgReport.RowTemplate.Height = 23;
            this.dgReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgReport.Size = new System.Drawing.Size(355, 218);
            this.dgReport.TabIndex = 0;
            this.dgReport.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgReport_RowPostPaint);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(245, 224);
            this.btnPrint.MyValue = "打印";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosed.Location = new System.Drawing.Point(304, 224);
            this.btnClosed.MyValue = "关闭";
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(53, 23);
            this.btnClosed.TabIndex = 2;
            this.btnClosed.Text = "关闭";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // chkIsPre
            // 
            this.chkIsPre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsPre.AutoSize = true;
            this.chkIsPre.Checked = true;
            this.chkIsPre.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsPre.Location = new System.Drawing.Point(5, 229);
            this.chkIsPre.MyValue = true;
            this.chkIsPre.Name = "chkIsPre";
            this.chkIsPre.Size = new System.Drawing.Size(48, 16);
            this.chkIsPre.TabIndex = 3;
            this.chkIsPre.Text = "预览";
            this.chkIsPre.UseVisualStyleBackColor = true;
            // 
            // chkNeiPrint
            // 
            this.chkNeiPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNeiPrint.AutoSize = true;
            this.chkNeiPrint.Checked = true;
            this.chkNeiPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNeiPrint.Location = new System.Drawing.Point(59, 229);
            this.chkNeiPrint.MyValue = true;
            this.chkNeiPrint.Name = "chkNeiPrint";
            this.chkNeiPrint.Size = new System.Drawing.Size(72, 16);
            this.chkNeiPrint.TabIndex = 4;
            this.chkNeiPrint.Text = "内部报告";
            this.chkNeiPrint.UseVisualStyleBackColor = true;
            // 
            // chkWaiPrint
            // 
            this.chkWaiPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkWaiPrint.AutoSize = true;
            this.chkWaiPrint.Location = new System.Drawing.Point(137, 229);
            this.chkWaiPrint.MyValue = false;
            this.chkWaiPrint.Name = "chkWaiPrint";
            this.chkWaiPrint.Size = new System.Drawing.Size(72, 16);
            this.chkWaiPrint.TabIndex = 5;
            this.chkWaiPrint.Text = "外部报告";
            this.chkWaiPrint.UseVisualStyleBackColor = true;
            // 
            // index
            // 
            this.index.HeaderText = "序号";
            this.index.Name = "index";
            this.index.ReadOnly = true;
            this.index.Width = 30;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "SampCode";
            this.Column3.HeaderText = "样品编号";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // subID
            // 
            this.subID.DataPropertyName = "SubID";
            this.subID.HeaderText = "子编号";
            this.subID.Name = "subID";
            this.subID.ReadOnly = true;
            this.subID.Visible = false;
            this.subID.Width = 70;
            // 
            // DeptName
            // 
            this.DeptName.DataPropertyName = "DeptName";
            this.DeptName.HeaderText = "部门名称";
            this.DeptName.Name = "DeptName";
            this.DeptName.ReadOnly = true;
            this.DeptName.Width = 120;
            // 
            // FrmReportPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 252);
            this.Controls.Add(this.chkWaiPrint);
            this.Controls.Add(this.chkNeiPrint);
            this.Controls.Add(this.chkIsPre);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "FrmReportPrint";
            this.Text = "FrmReportPrint";
            this.Load += new System.EventHandler(this.FrmReportPrint_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SmartFrame.UI.WinControls.Panel panel1;
        private SmartFrame.UI.WinControls.DataGrid dgReport;
        private SmartFrame.UI.WinControls.Button btnPrint;
        private SmartFrame.UI.WinControls.Button btnClosed;
        private SmartFrame.UI.WinControls.CheckBox chkIsPre;
        private SmartFrame.UI.WinControls.CheckBox chkNeiPrint;
        private SmartFrame.UI.WinControls.CheckBox chkWaiPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn subID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeptName;
    }
}
