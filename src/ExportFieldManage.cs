/*
 * Loads and saves a settings XML file that holds a master list of fields and a set of named
 * templates, each of which lists the fields it exports. The constructor reads the file at once.
 * ReadXml rebuilds both bound lists and works out each template's non-exported fields from the
 * master list. WriteXml writes back only the exported fields, so the non-exported lists are
 * rebuilt on the next read. Reading and writing share one XmlDocument.
 */
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;

namespace ALSALIO.SampleSeachDALVIVIK.App
{
	class ExportFieldManage
	{
		private string _xmlFileName = string.Empty;
		/// <summary>
		/// Every Load or InnerXml assignment replaces the whole content of this document.
		/// </summary>
		private XmlDocument _doc = new XmlDocument();

  
        /// <summary>
        /// Read from the defaultTemplate attribute of templateList and written back to it; nothing
        /// checks that it names a loaded template.
        /// </summary>
        private string _defaultTemplateName = string.Empty;
        public string DefaultTemplateName
        {
            get { return _defaultTemplateName; }
            set { _defaultTemplateName = value; }
        }

		private BindingList<Field> _fieldList = new BindingList<Field>();
		public BindingList<Field> FieldList
		{
			get { return _fieldList; }
		}

		private BindingList<ExportFieldTemplate> _templateList = new BindingList<ExportFieldTemplate>();
		public BindingList<ExportFieldTemplate> TemplateList
		{
			get { return _templateList; }
		}

		/// <summary>
		/// The file is read straight away, so a missing or malformed file makes construction throw.
		/// </summary>
		public ExportFieldManage(string fileName)
		{
			_xmlFileName = fileName;
			ReadXml();
		}

		public void ReadXml()
		{
            ReadXml(_xmlFileName);
        }

        public void ReadXml(string fileName)
        {
			// Both lists are cleared before the load, so if Load throws they are left empty.
			_fieldList.Clear();
			_templateList.Clear();

            _doc.Load(fileName);

			//read fieldlist
			XmlNodeList fieldNodeList = _doc.SelectNodes("/setting/fieldList/field");
			foreach (XmlNode node in fieldNodeList)
			{
				Field field = new Field();
				// Each field node must carry both a name and a displayName attribute.
				field.Name = node.Attributes["name"].Value;
				field.DisplayName = node.Attributes["displayName"].Value;
				_fieldList.Add(field);
			}

			//read templateList
            XmlNode templateListNode = _doc.SelectSingleNode("/setting/templateList");
            // The templateList node and its defaultTemplate attribute must both be present.
            _defaultTemplateName = templateListNode.Attributes["defaultTemplate"].Value;
            XmlNodeList templateNodeList = _doc.SelectNodes("/setting/templateList/template");
            foreach (XmlNode node in templateNodeList)
			{
				ExportFieldTemplate template = new ExportFieldTemplate();
				template.Name = node.Attributes["name"].Value;
                
				//export field list
				XmlNodeList exportFieldNodeList = node.SelectNodes("exportFieldList/exportField");
				foreach (XmlNode exportFieldNode in exportFieldNodeList)
				{
					Field field = new Field();
					field.Name = exportFieldNode.Attributes["name"].Value;
					field.DisplayName = exportFieldNode.Attributes["displayName"].Value;
					template.ExportFieldList.Add(field);
				}
				// not export field list
				foreach (Field field1 in _fieldList)
				{
					bool isAdd = false;
					foreach (Field field2 in template.ExportFieldList)
					{
						if (field1.Name == field2.Name)
						{
							isAdd = true;
							break;
						}
					}
					if (!isAdd)
					{
						Field field = new Field();
						field.Name = field1.Name;
						field.DisplayName = field1.DisplayName;
						template.NotExportFieldList.Add(field);
					}
				}

				_templateList.Add(template); 
			}
        }

		public void WriteXml()
		{
            WriteXml(_xmlFileName);
		}

        public void WriteXml(string fileName)
        {
			StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
			sb.Append("<setting>");

			sb.Append("<fieldList>");
			foreach(Field field in _fieldList)
			{
				sb.AppendFormat("<field name=\"{0}\" displayName=\"{1}\" />", SecurityElement.Escape(field.Name), SecurityElement.Escape(field.DisplayName));
			}
			sb.Append("</fieldList>");

			sb.AppendFormat("<templateList defaultTemplate=\"{0}\">",SecurityElement.Escape(_defaultTemplateName));
			foreach (ExportFieldTemplate template in _templateList)
			{
				sb.AppendFormat("<template name =\"{0}\">", SecurityElement.Escape(template.Name));
				sb.Append("<exportFieldList>");
				foreach (Field field in template.ExportFieldList)
				{
					sb.AppendFormat("<exportField name=\"{0}\" displayName=\"{1}\" />", SecurityElement.Escape(field.Name), SecurityElement.Escape(field.DisplayName));
				}
				sb.Append("</exportFieldList>");
				sb.Append("</template>");
			}
			sb.Append("</templateList>");

			sb.Append("</setting>");

			// Building the text and reparsing it into the document replaces whatever was loaded;
			// the names are escaped, so any text makes valid XML.
			_doc.InnerXml = sb.ToString();
			_doc.Save(fileName);
		}
	}
}
