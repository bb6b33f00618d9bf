namespace ALSALIO.SampleSeachDALVIVIK.App
{
    partial class FrmDeliverNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new SmartFrame.UI.WinControls.Label();
            this.label2 = new SmartFrame.UI.WinControls.Label();
            this.comDeptName = new SmartFrame.UI.WinControls.ComboBox();
            this.btnRemove = new SmartFrame.UI.WinControls.Button();
            this.btnPrint = new SmartFrame.UI.WinControls.Button();
            this.btnExit = new SmartFrame.UI.WinControls.Button();
            this.listViewSampleAndDeliver = new SmartFrame.UI.WinControls.ListView();
            this.columnSampCode = new System.Windows.Forms.ColumnHeader();
            this.columnDeliver = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.MyValue = "交接对象：";
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.StarMark = false;
            this.label1.TabIndex = 0;
            this.label1.Text = "交接对象：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 33);
            this.label2.MyValue = "样品：";
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.StarMark = false;
            this.label2.TabIndex = 1;
            this.label2.Text = "样品：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comDeptName
            // 
            this.comDeptName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comDeptName.FormattingEnabled = true;
            this.comDeptName.Location = new System.Drawing.Point(83, 6);
            this.comDeptName.MyValue = "";
            this.comDeptName.Name = "comDeptName";
            this.comDeptName.Size = new System.Drawing.Size(229, 21);
            this.comDeptName.TabIndex = 2;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(83, 291);
            this.btnRemove.MyValue = "移除样品";
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(61, 23);
            this.btnRemove.TabIndex = 5;
            this.btnRemove.Text = "移除样品";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(171, 291);
            this.btnPrint.MyValue = "打印";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(251, 291);
            this.btnExit.MyValue = "退出";
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(61, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // listViewSampleAndDeliver
            // 
            this.listViewSampleAndDeliver.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSampCode,
            this.columnDeliver});
            this.listViewSampleAndDeliver.Location = new System.Drawing.Point(83, 33);
            this.listViewSampleAndDeliver.MyValue = null;
            this.listViewSampleAndDeliver.Name = "listViewSampleAndDeliver";
            this.listViewSampleAndDeliver.Size = new System.Drawing.Size(229, 252);
            this.listViewSampleAndDeliver.TabIndex = 8;
            this.listViewSampleAndDeliver.UseCompatibleStateImageBehavior = false;
            this.listViewSampleAndDeliver.View = System.Windows.Forms.View.Details;
            // 
            // columnSampCode
            // 
            this.columnSampCode.Text = "样品编号";
            this.columnSampCode.Width = 125;
            // 
            // columnDeliver
            // 
            this.columnDeliver.Text = "交接单号";
            this.columnDeliver.Width = 100;
            // 
            // FrmDeliverNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 326);
            this.Controls.Add(this.listViewSampleAndDeliver);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.comDeptName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FrmDeliverNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建交接单";
            this.Load += new System.EventHandler(this.FrmDeliverNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SmartFrame.UI.WinControls.Label label1;
        private SmartFrame.UI.WinControls.Label label2;
        private SmartFrame.UI.WinControls.ComboBox comDeptName;
        private SmartFrame.UI.WinControls.Button btnRemove;
        private SmartFrame.UI.WinControls.Button btnPrint;
        private SmartFrame.UI.WinControls.Button btnExit;
        private SmartFrame.UI.WinControls.ListView listViewSampleAndDeliver;
        private System.Windows.Forms.ColumnHeader columnSampCode;
        private System.Windows.Forms.ColumnHeader columnDeliver;
    }
}
