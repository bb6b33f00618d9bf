// Replacement for the vendor's editor repository (DevExpress): the designer-only members of the items that
// the TreeList replacement reads (lookup DataSource/DisplayMember/ValueMember, check columns).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection();
            DisplayFormat = new DevExpress.Utils.FormatInfo();
        }

        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection Columns { get; private set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; private set; }
        public string NullText { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StyleIndeterminate { Grayed }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Every argument is dropped, so no lookup columns are defined, unlike DevExpress, where
        /// they set the drop-down's columns.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
        }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }
}

namespace DevExpress.Utils
{
    /// <summary>
    /// DefaultBoolean has only True here; DevExpress also has False and Default.
    /// </summary>
    public enum DefaultBoolean { True }
    public enum FormatType { None, Custom }
    public enum HorzAlignment { Default }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
