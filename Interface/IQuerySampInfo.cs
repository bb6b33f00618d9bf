/*
 * Declares the sample-query service contract. Client forms get it by name through
 * ServerAgent.GetObject, as FrmDeptSelect does with "SampSeach". Results come back as ADO.NET
 * DataTable or DataSet objects, and their tables and columns are fixed by the server side, not by
 * this interface.
 */
using System.Collections.Generic;
using System.Data;

namespace ALSALIO.SampleSeachDALVIVIK.Interface
{
    /// <summary>
    /// 样品流程查询服务（服务名 SampSeach）
    /// </summary>
    public interface IQuerySampInfo
    {
        List<string> GetLsDistDetail(string sampCodes);
        DataTable Gethaveprint(string sampCodes, string deptName);
        void DeleDeliverCorrespondSampCode(List<string> sampCodes);
        /// <summary>
        /// The two GetDistDetailBySampCode overloads differ only by the extra subID argument.
        /// </summary>
        DataTable GetDistDetailBySampCode(string sampCode, int type);
        DataTable GetDistDetailBySampCode(string sampCode, string subID, int type);
        DataTable QueryResultFlag();
        /// <summary>
        /// FrmDeptSelect reads the "BasDept" table of this DataSet and binds its DeptName and
        /// DeptID columns, so the server result must keep that table and those columns.
        /// </summary>
        DataSet QueryColumnValue();
        DataSet QuerySampInfo(Dictionary<string, object> paramDic);
        DataSet QueryWorkItemInfo(string sampCode);
        DataSet QuerySampItemInfo(string sampCode, string subID, string userID, string flag);
        void RefrushSampItemSort(List<string> sampCodeCommaSubID);
        DataTable GetSampItembyItem(string sampCodes);
        void InsertNumberFormat(int numberingID, string sampCode, string userID);
        void DeleteSampInfo(string sampCode);
        DataTable GetRealPricePrint(string sampCode);
        DataTable GetRealPrice(string realPriceID);
        string SaveSampCodeToTempPara(List<string> sampCodes);
        DataTable GetDeliverCorrespondSampCodeByTempPara(string flagID, string deptName);
        string GenerateDeliverCode(string yyMMdd);
        void Save(DataTable dt);
        void DeleteTempPara(string flagID);
        DataTable GetItemByBlankCode(string blankCode);
        DataTable GetItemByModeBlankCode(string blankCode);
        byte[] GetRecordStream(string rptID);
        /// <summary>
        /// 样品的原始记录列表（FrmRecordList）
        /// </summary>
        DataTable GetRecordList(string sampCode);
    }
}
