/*
 * Dialog where the user picks an export template, adjusts which fields are exported and in what
 * order, and chooses an .xls file. An ExportFieldManage built from ExportFieldSetting.xml supplies
 * the templates and the default template name. Choosing a template copies its two field lists into
 * this form's own BindingLists, which back the two list boxes. Moves and reordering here therefore
 * change only those lists, and nothing is written back. The caller reads ExportFieldList and
 * FileName after an OK result, which is allowed only with at least one field and a non-blank file
 * name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    /// <summary>
    /// 导出选项：选择模板、导出字段及其顺序和文件名
    /// </summary>
    public partial class FrmExportOption : Form
    {
        /// <summary>
        /// 导出设置文件，与程序放在一起
        /// </summary>
        internal static string SettingFile
        {
            // The file path sits beside the executable, and FrmExportTemplateSetting shares it, so
            // that dialog's saved templates are the ones offered here.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExportFieldSetting.xml"); }
        }

        private ExportFieldManage _manage = new ExportFieldManage(SettingFile);
        /// <summary>
        /// These are separate from the template's lists, because Fill copies the Field references
        /// into them.
        /// </summary>
        private BindingList<Field> _exportFieldList = new BindingList<Field>();
        private BindingList<Field> _notExportFieldList = new BindingList<Field>();

        public FrmExportOption()
        {
            InitializeComponent();
        }

        public string FileName
        {
            get { return txtFileName.Text.Trim(); }
        }

        public BindingList<Field> ExportFieldList
        {
            get { return _exportFieldList; }
        }

        private void FrmExportOption_Load(object sender, EventArgs e)
        {
            lstExport.DisplayMember = "DisplayName";
            lstExport.DataSource = _exportFieldList;
            lstNotExport.DisplayMember = "DisplayName";
            lstNotExport.DataSource = _notExportFieldList;
            cmbTemplate.DisplayMember = "Name";
            cmbTemplate.DataSource = _manage.TemplateList;
            // When several templates share the default name, the last one wins. When none matches,
            // the combo keeps whatever item binding selected.
            foreach (ExportFieldTemplate template in _manage.TemplateList)
            {
                if (template.Name == _manage.DefaultTemplateName)
                {
                    cmbTemplate.SelectedItem = template;
                }
            }
            // Called explicitly so the lists fill even if binding raised no selection change. Fill
            // clears first, so a second call is harmless.
            cmbTemplate_SelectedIndexChanged(cmbTemplate, EventArgs.Empty);
        }

        private void cmbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExportFieldTemplate template = cmbTemplate.SelectedItem as ExportFieldTemplate;
            if (template == null) return;
            Fill(_exportFieldList, template.ExportFieldList);
            Fill(_notExportFieldList, template.NotExportFieldList);
        }

        /// <summary>
        /// Clears the list and then adds the same Field objects. Adding to or removing from the
        /// list leaves the template's list intact, but the Field instances themselves are shared.
        /// </summary>
        private static void Fill(BindingList<Field> list, BindingList<Field> fields)
        {
            list.Clear();
            foreach (Field field in fields)
            {
                list.Add(field);
            }
        }

        /// <summary>
        /// 把 from 中选中的字段移到 to 的末尾
        /// </summary>
        internal static void MoveField(ListBox from, ListBox to)
        {
            // With nothing selected nothing moves. Both list boxes must be bound to
            // BindingList<Field> for the casts below. In the template dialog a null DataSource
            // only goes with a null selection, so it returns here first.
            Field field = from.SelectedItem as Field;
            if (field == null) return;
            ((BindingList<Field>)from.DataSource).Remove(field);
            ((BindingList<Field>)to.DataSource).Add(field);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            MoveField(lstNotExport, lstExport);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            MoveField(lstExport, lstNotExport);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveUpDown(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveUpDown(1);
        }

        /// <summary>
        /// Example: with three fields and index 2 selected, step 1 gives 3, which is not less than
        /// Count, so the move is ignored. Step -1 removes the field at 2, reinserts it at 1, and
        /// moves the selection to 1.
        /// </summary>
        private void MoveUpDown(int step)
        {
            int index = lstExport.SelectedIndex;
            if (index < 0 || index + step < 0 || index + step >= _exportFieldList.Count) return;
            Field field = _exportFieldList[index];
            _exportFieldList.RemoveAt(index);
            _exportFieldList.Insert(index + step, field);
            // Reselects the moved field, because the remove and insert shift the list's selection.
            lstExport.SelectedIndex = index + step;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xls";
            saveDialog.FileName = "样品综合查询";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = saveDialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_exportFieldList.Count == 0)
            {
                MessageBox.Show("请选择要导出的字段！", "系统提示");
                return;
            }
            // FileName is trimmed, so a whitespace-only entry counts as empty.
            if (FileName == "")
            {
                MessageBox.Show("请选择导出文件！", "系统提示");
                return;
            }
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
