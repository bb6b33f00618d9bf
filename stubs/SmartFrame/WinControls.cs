// Stand-in for the shell's UI framework (SmartFrame.UI.WinControls): thin subclasses of the WinForms
// controls with the properties the designer files set.
using System;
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
