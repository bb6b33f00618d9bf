// Stand-in for the shell's UI framework (SmartFrame.UI.WinControls): thin subclasses of the WinForms
// controls with the properties the designer files set.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartFrame.UI.WinControls
{
    public class Label : System.Windows.Forms.Label
    {
        public string MyValue { get; set; }
        public bool StarMark { get; set; }
    }

    public class Button : System.Windows.Forms.Button
    {
        public string MyValue { get; set; }
    }

    public class CheckBox : System.Windows.Forms.CheckBox
    {
        public bool MyValue { get; set; }
    }

    public class ComboBox : System.Windows.Forms.ComboBox
    {
        public string MyValue { get; set; }
    }

    public class TextBox : System.Windows.Forms.TextBox
    {
        public int MyMaxLength { get; set; }
        public string MyValue { get; set; }
    }

    /// <summary>
    /// 整数输入框：只接受数字，且不大于 MaxValue
    /// </summary>
    public class TextBoxInteger : TextBox
    {
        private string _lastText = "";

        public decimal MaxValue { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            decimal value;
            bool valid = Text.Length == 0 || (Text.Trim().Length == Text.Length && decimal.TryParse(Text, System.Globalization.NumberStyles.None, null, out value) && value <= MaxValue);
            if (!valid)
            {
                // The rejected characters are taken out and the caret stays where the user typed.
                int caret = Math.Max(0, SelectionStart - (Text.Length - _lastText.Length));
                Text = _lastText;
                SelectionStart = Math.Min(caret, Text.Length);
                return;
            }
            _lastText = Text;
            base.OnTextChanged(e);
        }
    }

    public class ListView : System.Windows.Forms.ListView
    {
        public object MyValue { get; set; }
    }

    public class DataGrid : DataGridView
    {
        public object MyValue { get; set; }

        /// <summary>
        /// While a bound row is being removed, Mono moves the selection onto rows that have no bound item yet;
        /// the selection is reported once every selected row is bound again.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            foreach (DataGridViewCell cell in SelectedCells)
            {
                if (DataSource != null && Rows[cell.RowIndex].DataBoundItem == null) return;
            }
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// For Mono: its combo column draws the raw value. As on .NET, the cell shows the DisplayMember of the
        /// list item whose ValueMember equals the value converted to the item's type.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewComboBoxColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex] as DataGridViewComboBoxColumn : null;
            if (column != null && column.DataSource is IEnumerable && e.Value != null && e.Value != DBNull.Value)
            {
                foreach (object item in (IEnumerable)column.DataSource)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    object itemValue = properties[column.ValueMember].GetValue(item);
                    if (itemValue != null && itemValue.Equals(Convert.ChangeType(e.Value, itemValue.GetType())))
                    {
                        e.Value = properties[column.DisplayMember].GetValue(item);
                        e.FormattingApplied = true;
                        break;
                    }
                }
            }
            base.OnCellFormatting(e);
        }

        /// <summary>
        /// For Mono: a right-click selects the clicked row alone. As on .NET, it leaves the selection as it is,
        /// and the context menu still opens.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) base.OnMouseDown(e);
        }
    }

    public class Panel : System.Windows.Forms.Panel
    {
    }

    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }

    public class DateTimePicker : System.Windows.Forms.DateTimePicker
    {
    }
}
