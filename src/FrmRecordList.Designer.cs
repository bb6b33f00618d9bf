namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmRecordList
    {
        private void InitializeComponent()
        {
            this.dgRecord = new SmartFrame.UI.WinControls.DataGrid();
            this.RecordName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new SmartFrame.UI.WinControls.Button();
            this.btnCancel = new SmartFrame.UI.WinControls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // dgRecord
            // 
            this.dgRecord.AllowUserToAddRows = false;
            this.dgRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RecordName,
            this.CreateTime});
            this.dgRecord.Location = new System.Drawing.Point(0, 0);
            this.dgRecord.MultiSelect = false;
            this.dgRecord.Name = "dgRecord";
            this.dgRecord.ReadOnly = true;
            this.dgRecord.RowHeadersWidth = 15;
            this.dgRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRecord.Size = new System.Drawing.Size(380, 220);
            this.dgRecord.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnOK_Click);
            // 
            // RecordName
            // 
            this.RecordName.DataPropertyName = "RecordName";
            this.RecordName.HeaderText = "记录名称";
            this.RecordName.Name = "RecordName";
            this.RecordName.Width = 200;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.Width = 140;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "打印";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(293, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // FrmRecordList
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.dgRecord);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.Name = "FrmRecordList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmRecordList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgRecord)).EndInit();
            this.ResumeLayout(false);
        }

        private SmartFrame.UI.WinControls.DataGrid dgRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private SmartFrame.UI.WinControls.Button btnOK;
        private SmartFrame.UI.WinControls.Button btnCancel;
    }
}
