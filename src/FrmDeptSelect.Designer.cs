namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmDeptSelect
    {
        private void InitializeComponent()
        {
            this.label1 = new SmartFrame.UI.WinControls.Label();
            this.cmbDept = new SmartFrame.UI.WinControls.ComboBox();
            this.btnOK = new SmartFrame.UI.WinControls.Button();
            this.btnCancel = new SmartFrame.UI.WinControls.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "交接科室：";
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.Location = new System.Drawing.Point(83, 12);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(180, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(107, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(188, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // FrmDeptSelect
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 84);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDept);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.Name = "FrmDeptSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择科室";
            this.Load += new System.EventHandler(this.FrmDeptSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SmartFrame.UI.WinControls.Label label1;
        private SmartFrame.UI.WinControls.ComboBox cmbDept;
        private SmartFrame.UI.WinControls.Button btnOK;
        private SmartFrame.UI.WinControls.Button btnCancel;
    }
}
