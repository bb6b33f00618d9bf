namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmExportOption
    {
        private void InitializeComponent()
        {
            this.label1 = new SmartFrame.UI.WinControls.Label();
            this.cmbTemplate = new SmartFrame.UI.WinControls.ComboBox();
            this.label2 = new SmartFrame.UI.WinControls.Label();
            this.label3 = new SmartFrame.UI.WinControls.Label();
            this.lstExport = new System.Windows.Forms.ListBox();
            this.lstNotExport = new System.Windows.Forms.ListBox();
            this.btnAdd = new SmartFrame.UI.WinControls.Button();
            this.btnRemove = new SmartFrame.UI.WinControls.Button();
            this.btnUp = new SmartFrame.UI.WinControls.Button();
            this.btnDown = new SmartFrame.UI.WinControls.Button();
            this.label4 = new SmartFrame.UI.WinControls.Label();
            this.txtFileName = new SmartFrame.UI.WinControls.TextBox();
            this.btnBrowse = new SmartFrame.UI.WinControls.Button();
            this.btnOK = new SmartFrame.UI.WinControls.Button();
            this.btnCancel = new SmartFrame.UI.WinControls.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "导出模板：";
            // 
            // cmbTemplate
            // 
            this.cmbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemplate.Location = new System.Drawing.Point(83, 12);
            this.cmbTemplate.Name = "cmbTemplate";
            this.cmbTemplate.Size = new System.Drawing.Size(200, 21);
            this.cmbTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbTemplate_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "导出";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 42);
            this.label3.Name = "label3";
            this.label3.Text = "不导出";
            // 
            // lstExport
            // 
            this.lstExport.Location = new System.Drawing.Point(12, 60);
            this.lstExport.Name = "lstExport";
            this.lstExport.Size = new System.Drawing.Size(150, 220);
            // 
            // lstNotExport
            // 
            this.lstNotExport.Location = new System.Drawing.Point(230, 60);
            this.lstNotExport.Name = "lstNotExport";
            this.lstNotExport.Size = new System.Drawing.Size(150, 220);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(172, 90);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.Text = "<";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(172, 120);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(48, 23);
            this.btnRemove.Text = ">";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(172, 170);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(48, 23);
            this.btnUp.Text = "上移";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(172, 200);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(48, 23);
            this.btnDown.Text = "下移";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 295);
            this.label4.Name = "label4";
            this.label4.Text = "导出文件：";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(83, 292);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(240, 21);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(329, 290);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(51, 23);
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(224, 325);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "导出";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 325);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // FrmExportOption
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 360);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.cmbTemplate, this.label2, this.label3, this.lstExport, this.lstNotExport,
            this.btnAdd, this.btnRemove, this.btnUp, this.btnDown, this.label4, this.txtFileName,
            this.btnBrowse, this.btnOK, this.btnCancel});
            this.MaximizeBox = false;
            this.Name = "FrmExportOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出Excel";
            this.Load += new System.EventHandler(this.FrmExportOption_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SmartFrame.UI.WinControls.Label label1;
        private SmartFrame.UI.WinControls.ComboBox cmbTemplate;
        private SmartFrame.UI.WinControls.Label label2;
        private SmartFrame.UI.WinControls.Label label3;
        private System.Windows.Forms.ListBox lstExport;
        private System.Windows.Forms.ListBox lstNotExport;
        private SmartFrame.UI.WinControls.Button btnAdd;
        private SmartFrame.UI.WinControls.Button btnRemove;
        private SmartFrame.UI.WinControls.Button btnUp;
        private SmartFrame.UI.WinControls.Button btnDown;
        private SmartFrame.UI.WinControls.Label label4;
        private SmartFrame.UI.WinControls.TextBox txtFileName;
        private SmartFrame.UI.WinControls.Button btnBrowse;
        private SmartFrame.UI.WinControls.Button btnOK;
        private SmartFrame.UI.WinControls.Button btnCancel;
    }
}
