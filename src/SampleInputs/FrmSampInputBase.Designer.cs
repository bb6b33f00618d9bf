namespace ALSALIO.SampleInputs.App
{
    partial class FrmSampInputBase
    {
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgSampPub = new SmartFrame.UI.WinControls.DataGrid();
            this.dgItem = new SmartFrame.UI.WinControls.DataGrid();
            this.panel1 = new SmartFrame.UI.WinControls.Panel();
            this.btnSave = new SmartFrame.UI.WinControls.Button();
            this.btnClose = new SmartFrame.UI.WinControls.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSampPub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItem)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgSampPub);
            this.splitContainer1.Panel2.Controls.Add(this.dgItem);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // dgSampPub
            // 
            this.dgSampPub.AllowUserToAddRows = false;
            this.dgSampPub.AllowUserToDeleteRows = false;
            this.dgSampPub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSampPub.Name = "dgSampPub";
            this.dgSampPub.RowHeadersWidth = 15;
            // 
            // dgItem
            // 
            this.dgItem.AllowUserToAddRows = false;
            this.dgItem.AllowUserToDeleteRows = false;
            this.dgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgItem.Name = "dgItem";
            this.dgItem.ReadOnly = true;
            this.dgItem.RowHeadersWidth = 15;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 34);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(620, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(705, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            // 
            // FrmSampInputBase
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmSampInputBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "样品登记";
            this.Load += new System.EventHandler(this.FrmSampInputBase_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSampPub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItem)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private SmartFrame.UI.WinControls.DataGrid dgSampPub;
        private SmartFrame.UI.WinControls.DataGrid dgItem;
        private SmartFrame.UI.WinControls.Panel panel1;
        private SmartFrame.UI.WinControls.Button btnSave;
        private SmartFrame.UI.WinControls.Button btnClose;
    }
}
