// Stand-in for the shell's UI framework (SmartFrame.UI.WinControls.SimpInput): a lookup text box.
// Typing lists the rows of TableName (with Condition) whose DisplayMember holds the typed text, at most
// PageLength, in a list under the box; picking a row sets Text/SelectedText and SelectedValue.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SmartFrame.UI.WinControls
{
    public class SimpInput : TextBox
    {
        public enum emDataProvider { dpFunctionByDLL }
        public enum emFollowMode { fmMemoContainerWidth }
        public enum emListShowPosition { lspUnder }
        public enum emPopupOption { poList }
        public enum emWritMode { wmEdit }

        public delegate DataView GetDataSourceHandle(string strWhere);
        public event GetDataSourceHandle OnGetDataSource;

        public string Condition { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string TableName { get; set; }
        public int PageLength { get; set; }
        public string GradeFieldName { get; set; }
        public string NodeFieldName { get; set; }
        public string ParentNodeFieldName { get; set; }
        public int PrefixLength { get; set; }
        public string SelectedValue { get; set; }
        public emDataProvider DataProvider { get; set; }
        public string DLLPath { get; set; }
        public emFollowMode FollowMode { get; set; }
        public string FunctionName { get; set; }
        public bool InputTextValidate { get; set; }
        public char KeyPressChar { get; set; }
        public int ListCount { get; set; }
        public emListShowPosition ListShowPosition { get; set; }
        public int ListWidth { get; set; }
        public Control MemoContainer { get; set; }
        public emPopupOption PopupOption { get; set; }
        public string SearchByFieldName { get; set; }
        public bool SelNewAddText { get; set; }
        public string TargetClass { get; set; }
        public emWritMode WriteMode { get; set; }

        private string _selectedText = "";
        private bool _picking;
        private ListBox _list;
        private readonly List<DataRowView> _rows = new List<DataRowView>();

        /// <summary>
        /// 选中行的显示文本
        /// </summary>
        public new string SelectedText
        {
            get { return _selectedText; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_picking) return;
            SelectedValue = "";
            _selectedText = "";
            ShowList();
        }

        private void ShowList()
        {
            string text = Text.Trim();
            _rows.Clear();
            if (text.Length > 0 && OnGetDataSource != null)
            {
                string sql = "select * from " + TableName + (string.IsNullOrEmpty(Condition) ? "" : " where " + Condition);
                foreach (DataRowView row in OnGetDataSource(sql))
                {
                    if (_rows.Count < PageLength && row[DisplayMember].ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                        _rows.Add(row);
                }
            }
            if (_rows.Count == 0 || Parent == null)
            {
                if (_list != null) _list.Visible = false;
                return;
            }
            if (_list == null)
            {
                _list = new ListBox();
                _list.Name = Name + "List";
                _list.SelectedIndexChanged += new EventHandler(List_SelectedIndexChanged);
            }
            _list.Parent = Parent;
            _list.Items.Clear();
            foreach (DataRowView row in _rows)
                _list.Items.Add(row[DisplayMember].ToString());
            _list.SetBounds(Left, Bottom, ListWidth > 0 ? ListWidth : Width, _list.ItemHeight * _rows.Count + 4);
            _list.Visible = true;
            _list.BringToFront();
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_list.SelectedIndex < 0) return;
            DataRowView row = _rows[_list.SelectedIndex];
            _picking = true;
            _selectedText = row[DisplayMember].ToString();
            SelectedValue = row[ValueMember].ToString();
            Text = _selectedText;
            _picking = false;
            _list.Visible = false;
        }
    }
}
