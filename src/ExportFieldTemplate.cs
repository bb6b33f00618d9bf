/*
 * Holds a named template that splits Field objects into two BindingLists, exported and not
 * exported. The lists are get-only properties, so callers change their contents but never replace
 * the lists.
 */
using System.ComponentModel;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
    public class ExportFieldTemplate
    {
        private string _name = string.Empty;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private BindingList<Field> _exportFieldList = new BindingList<Field>();

        public BindingList<Field> ExportFieldList
        {
            get { return _exportFieldList; }
        }

        private BindingList<Field> _notExportFieldList = new BindingList<Field>();

        public BindingList<Field> NotExportFieldList
        {
            get { return _notExportFieldList; }
        }
    }
}
