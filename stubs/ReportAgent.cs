// Stand-in for the report engine and the printer (ALSALIO.ReportAgent): every report job is written as one
// line to the print log named by setting PrintLog, instead of being printed.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ALSALIO.ReportAgent
{
    public class PrintSetting
    {
        public short Copies { get; set; }
    }

    public static class ReportAgent
    {
        static ReportAgent()
        {
            Parameters = new Dictionary<string, object>();
            PrintSettings = new PrintSetting { Copies = 1 };
            ShowPreview = true;
            IsPrintOption = true;
        }

        public static Dictionary<string, object> Parameters { get; private set; }
        public static PrintSetting PrintSettings { get; private set; }
        public static bool ShowPreview { get; set; }
        public static bool IsPrintOption { get; set; }

        /// <summary>
        /// 报表名、类别、模块、份数、预览与参数写入打印日志；参数随报表用完清空
        /// </summary>
        public static void CreateReport(string rptName, string cateID, string module, bool isDesign, bool isExport)
        {
            string parameters = string.Join(";", Parameters.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value));
            Write(string.Join("\t", rptName, cateID, module, "份数=" + PrintSettings.Copies, "预览=" + ShowPreview, parameters));
            Parameters.Clear();
        }

        public static void CreateReport(string rptName, string cateID, string module, string colLimit, bool isDesign, bool isExport)
        {
            CreateReport(rptName, cateID, module, isDesign, isExport);
        }

        public static void CreateReport(Stream stream)
        {
            Write("CreateReport\t" + stream.Length);
        }

        public static void CreateReport_Inner(Stream stream)
        {
            Write("CreateReport_Inner\t" + stream.Length);
        }

        public static void CreateReport_Out(Stream stream)
        {
            Write("CreateReport_Out\t" + stream.Length);
        }

        private static void Write(string line)
        {
            File.AppendAllText(SystemManagement.Params.Params.GetParaValue("PrintLog"), line + "\n");
        }
    }
}
