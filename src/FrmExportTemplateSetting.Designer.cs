namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmExportTemplateSetting
    {
        private void InitializeComponent()
        {
            this.lstTemplate = new System.Windows.Forms.ListBox();
            this.txtTemplateName = new SmartFrame.UI.WinControls.TextBox();
            this.btnNew = new SmartFrame.UI.WinControls.Button();
            this.btnRename = new SmartFrame.UI.WinControls.Button();
            this.btnDelete = new SmartFrame.UI.WinControls.Button();
            this.btnDefault = new SmartFrame.UI.WinControls.Button();
            this.lblDefault = new SmartFrame.UI.WinControls.Label();
            this.label2 = new SmartFrame.UI.WinControls.Label();
            this.label3 = new SmartFrame.UI.WinControls.Label();
            this.lstExport = new System.Windows.Forms.ListBox();
            this.lstNotExport = new System.Windows.Forms.ListBox();
            this.btnAdd = new SmartFrame.UI.WinControls.Button();
            this.btnRemove = new SmartFrame.UI.WinControls.Button();
            this.btnSave = new SmartFrame.UI.WinControls.Button();
            this.btnCancel = new SmartFrame.UI.WinControls.Button();
            this.SuspendLayout();
            // 
            // lstTemplate
            // 
            this.lstTemplate.Location = new System.Drawing.Point(12, 12);
            this.lstTemplate.Name = "lstTemplate";
            this.lstTemplate.Size = new System.Drawing.Size(150, 250);
            this.lstTemplate.SelectedIndexChanged += new System.EventHandler(this.lstTemplate_SelectedIndexChanged);
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(12, 268);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(150, 21);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 295);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 23);
            this.btnNew.Text = "新增";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(90, 295);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(72, 23);
            this.btnRename.Text = "重命名";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(12, 324);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(72, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(90, 324);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(72, 23);
            this.btnDefault.Text = "设为默认";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // lblDefault
            // 
            this.lblDefault.AutoSize = true;
            this.lblDefault.Location = new System.Drawing.Point(12, 358);
            this.lblDefault.Name = "lblDefault";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 12);
            this.label2.Name = "label2";
            this.label2.Text = "导出";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 12);
            this.label3.Name = "label3";
            this.label3.Text = "不导出";
            // 
            // lstExport
            // 
            this.lstExport.Location = new System.Drawing.Point(180, 30);
            this.lstExport.Name = "lstExport";
            this.lstExport.Size = new System.Drawing.Size(150, 260);
            // 
            // lstNotExport
            // 
            this.lstNotExport.Location = new System.Drawing.Point(390, 30);
            this.lstNotExport.Name = "lstNotExport";
            this.lstNotExport.Size = new System.Drawing.Size(150, 260);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(336, 100);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.Text = "<";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(336, 130);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(48, 23);
            this.btnRemove.Text = ">";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(384, 324);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(465, 324);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // FrmExportTemplateSetting
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(554, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lstTemplate, this.txtTemplateName, this.btnNew, this.btnRename, this.btnDelete, this.btnDefault,
            this.lblDefault, this.label2, this.label3, this.lstExport, this.lstNotExport, this.btnAdd,
            this.btnRemove, this.btnSave, this.btnCancel});
            this.MaximizeBox = false;
            this.Name = "FrmExportTemplateSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出模板设置";
            this.Load += new System.EventHandler(this.FrmExportTemplateSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstTemplate;
        private SmartFrame.UI.WinControls.TextBox txtTemplateName;
        private SmartFrame.UI.WinControls.Button btnNew;
        private SmartFrame.UI.WinControls.Button btnRename;
        private SmartFrame.UI.WinControls.Button btnDelete;
        private SmartFrame.UI.WinControls.Button btnDefault;
        private SmartFrame.UI.WinControls.Label lblDefault;
        private SmartFrame.UI.WinControls.Label label2;
        private SmartFrame.UI.WinControls.Label label3;
        private System.Windows.Forms.ListBox lstExport;
        private System.Windows.Forms.ListBox lstNotExport;
        private SmartFrame.UI.WinControls.Button btnAdd;
        private SmartFrame.UI.WinControls.Button btnRemove;
        private SmartFrame.UI.WinControls.Button btnSave;
        private SmartFrame.UI.WinControls.Button btnCancel;
    }
}
