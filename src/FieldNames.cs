/*
 * Pairs an integer field identifier with the text shown for it. The constructor sets both values,
 * and both stay readable and writable afterwards.
 */
namespace ALSALIO.SampleSeachDALVIVIK.App
{
    //定义搜索的字段名称
    public class FieldNames
    {
        private int _FieldName = 0;

        public int FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        private string _DisplayName = "";

        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }

        public FieldNames(int fieldName, string displayName)
        {
            _DisplayName = displayName;
            _FieldName = fieldName;
        }

    }
}
