/*
 * Groups small service contracts from several namespaces, each passing ADO.NET DataTable or
 * DataSet objects. ISampQuery and ISampleAssign declare no members, so they act only as types that
 * can be named and resolved.
 */
using System.Data;

namespace ALSALIO.SampleManage.Interface
{
    public interface IItemResultNew
    {
        DataTable GetSampItemDtBySampCodeAndDeptName(string sampCode, string deptName);
    }

    public interface ISampQuery
    {
    }
}

namespace ALSALIO.Interface
{
    public interface IReportPrint
    {
        DataTable GetLsSampRptStream65(string sampCode, string deptName);
    }
}

namespace ALSALIO.SampleInputs.Interface
{
    public interface ISampInputBase
    {
        DataSet GetLazyBindData(string strWhere);
        /// <summary>
        /// 样品登记窗体读取样品：表 LsSampPub（各子样品）与 LsSampItem
        /// </summary>
        DataSet GetSampInfo(string sampCode);
        /// <summary>
        /// SaveSampInfo takes a whole DataTable, so the caller decides which rows and columns are
        /// sent.
        /// </summary>
        void SaveSampInfo(DataTable dt);
    }
}

namespace ALSALIO.TempRptPara.Interface
{
    public interface ITempRptPara
    {
        DataTable GetTempRptParaStruct(string tableName);
        void SaveTempRptPara(DataTable dt);
    }
}

namespace ALSALIO.SampleAssignDALVIVIK.Interface
{
    public interface ISampleAssign
    {
    }
}

namespace ALSALIO.RepAudit.Interface
{
    public interface IRepAudit
    {
        DataTable GetRpt(string sampCode);
    }
}
