/*
 * Dialog for editing the export templates kept in ExportFieldManage. Unlike FrmExportOption, the
 * field list boxes bind directly to the selected template's own BindingLists, so moving fields
 * edits the template in place. New, rename, delete and set-default change only the in-memory
 * manager. Only Save writes the settings file, and Cancel leaves the file unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    /// <summary>
    /// 导出模板设置：新增、重命名、删除模板，设置导出字段与默认模板
    /// </summary>
    public partial class FrmExportTemplateSetting : Form
    {
        /// <summary>
        /// This is its own manager instance; the settings file is the only link to the export
        /// dialog.
        /// </summary>
        private ExportFieldManage _manage = new ExportFieldManage(FrmExportOption.SettingFile);

        public FrmExportTemplateSetting()
        {
            InitializeComponent();
        }

        private ExportFieldTemplate SelectedTemplate
        {
            get { return lstTemplate.SelectedItem as ExportFieldTemplate; }
        }

        private void FrmExportTemplateSetting_Load(object sender, EventArgs e)
        {
            lstExport.DisplayMember = "DisplayName";
            lstNotExport.DisplayMember = "DisplayName";
            lstTemplate.DisplayMember = "Name";
            lstTemplate.DataSource = _manage.TemplateList;
            ShowDefault();
        }

        private void ShowDefault()
        {
            lblDefault.Text = "默认模板：" + _manage.DefaultTemplateName;
        }

        private void lstTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExportFieldTemplate template = SelectedTemplate;
            // With no template selected both field lists are unbound and empty.
            lstExport.DataSource = template == null ? null : template.ExportFieldList;
            lstNotExport.DataSource = template == null ? null : template.NotExportFieldList;
            // Prefills the name box with the selected name. Because CheckName rejects existing
            // names, New or Rename without editing the text fails.
            txtTemplateName.Text = template == null ? "" : template.Name;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmExportOption.MoveField(lstNotExport, lstExport);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            FrmExportOption.MoveField(lstExport, lstNotExport);
        }

        private bool CheckName(string name)
        {
            // Uses an exact, case-sensitive comparison, so renaming a template to its current name
            // is also rejected.
            if (name == "" || _manage.TemplateList.Any(t => t.Name == name))
            {
                MessageBox.Show("模板名称为空或已存在！", "系统提示");
                return false;
            }
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            string name = txtTemplateName.Text.Trim();
            if (!CheckName(name)) return;
            ExportFieldTemplate template = new ExportFieldTemplate();
            template.Name = name;
            // A new template starts with no exported fields and a fresh copy of every field from
            // FieldList in the not-exported list. The copies keep template edits away from the
            // master list.
            foreach (Field field in _manage.FieldList)
            {
                template.NotExportFieldList.Add(new Field { Name = field.Name, DisplayName = field.DisplayName });
            }
            _manage.TemplateList.Add(template);
            // Selecting the new item raises SelectedIndexChanged, which shows its field lists.
            lstTemplate.SelectedItem = template;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            ExportFieldTemplate template = SelectedTemplate;
            string name = txtTemplateName.Text.Trim();
            if (template == null || !CheckName(name)) return;
            // The default is stored by name, so it must follow the rename or it would point at a
            // name that no longer exists.
            if (_manage.DefaultTemplateName == template.Name)
            {
                _manage.DefaultTemplateName = name;
                ShowDefault();
            }
            template.Name = name;
            // Makes the bound list box re-read its items so the new name is displayed.
            _manage.TemplateList.ResetBindings();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ExportFieldTemplate template = SelectedTemplate;
            if (template == null) return;
            _manage.TemplateList.Remove(template);
            // Deleting the default makes the first remaining template the default, or sets an
            // empty name when none remain.
            if (_manage.DefaultTemplateName == template.Name)
            {
                _manage.DefaultTemplateName = _manage.TemplateList.Count > 0 ? _manage.TemplateList[0].Name : "";
                ShowDefault();
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (SelectedTemplate == null) return;
            _manage.DefaultTemplateName = SelectedTemplate.Name;
            ShowDefault();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Persists every template and the default name, then closes with OK.
            _manage.WriteXml();
            DialogResult = DialogResult.OK;
        }
    }
}
