// Part of the server replacement (stands in for the application server): ServerAgent hands out the
// in-process services by name; each runs its SQL against the Database file.
using System;
using System.Data;
using ALSALIO.RepAudit.Interface;
using ALSALIO.SampleInputs.Interface;
using ALSALIO.SampleManage.Interface;
using ALSALIO.TempRptPara.Interface;

namespace ALSALIO.ServerAgent
{
    public static class ServerAgent
    {
        /// <summary>
        /// 按服务名取服务；代码从不调用的服务（SampQuery、SampleAssign）返回 null
        /// </summary>
        public static object GetObject(string serviceName, Type interfaceType)
        {
            switch (serviceName)
            {
                case "SampSeach": return new SampSeachService();
                case "NewSampInputBase": return new SampInputBaseService();
                case "TempRptPara": return new TempRptParaService();
                case "ItemResultNew": return new ItemResultNewService();
                case "RepAudit": return new RepAuditService();
                case "ReportPrint": return new ReportPrintService();
                default: return null;
            }
        }
    }

    public class SampInputBaseService : ISampInputBase
    {
        public DataSet GetLazyBindData(string strWhere)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Database.Query("Table", strWhere));
            return ds;
        }

        public DataSet GetSampInfo(string sampCode)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Database.Query("LsSampPub", "select * from LsSampPub where SampCode = @p0 order by SubID", sampCode));
            ds.Tables.Add(Database.Query("LsSampItem", SampSeachService.ItemSql + "i.SampCode = @p0 order by i.SubID, i.Sort", sampCode));
            return ds;
        }

        public void SaveSampInfo(DataTable dt)
        {
            Database.Save(dt);
        }
    }

    public class TempRptParaService : ITempRptPara
    {
        public DataTable GetTempRptParaStruct(string tableName)
        {
            return Database.Query(tableName, "select * from " + tableName + " where 0");
        }

        public void SaveTempRptPara(DataTable dt)
        {
            Database.Save(dt);
        }
    }

    public class ItemResultNewService : IItemResultNew
    {
        public DataTable GetSampItemDtBySampCodeAndDeptName(string sampCode, string deptName)
        {
            return Database.Query("LsSampItem", "select SampCode, SubID, ItemCode, MethodID from LsSampItem where SampCode = @p0 and DeptName = @p1 order by SubID, Sort", sampCode, deptName);
        }
    }

    public class RepAuditService : IRepAudit
    {
        public DataTable GetRpt(string sampCode)
        {
            return Database.Query("LsSampRpt", "select SampCode, DeptName, CateID from LsSampRpt where SampCode = @p0 order by DeptName", sampCode);
        }
    }

    public class ReportPrintService : ALSALIO.Interface.IReportPrint
    {
        public DataTable GetLsSampRptStream65(string sampCode, string deptName)
        {
            return Database.Query("LsSampRpt", "select RptStream from LsSampRpt where SampCode = @p0 and DeptName = @p1", sampCode, deptName);
        }
    }
}
