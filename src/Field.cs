/*
 * Holds one exportable column as a name and display-name pair; both backing fields start as empty
 * strings rather than null.
 */
namespace ALSALIO.SampleSeachDALVIVIK.App
{
    /// <summary>
    /// 导出字段：列名与显示名
    /// </summary>
    public class Field
    {
        private string _name = string.Empty;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _displayName = string.Empty;

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
    }
}
