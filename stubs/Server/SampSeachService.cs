// Part of the server replacement (stands in for the application server): the service "SampSeach".
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALSALIO.SampleSeachDALVIVIK.Interface;

namespace ALSALIO.ServerAgent
{
    public class SampSeachService : IQuerySampInfo
    {
        /// <summary>
        /// 检测项目：LsSampItem 加上项目名称、项目类别与子样品名称
        /// </summary>
        public const string ItemSql = "select i.*, t.ItemName, t.ItemCate, p.SubName from LsSampItem i left join LsItem t on t.ItemCode = i.ItemCode left join LsSampPub p on p.SampCode = i.SampCode and p.SubID = i.SubID where ";

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public DataSet QuerySampInfo(Dictionary<string, object> paramDic)
        {
            List<object> args = new List<object>();
            Func<object, string> p = value => { args.Add(value); return "@p" + (args.Count - 1); };
            Func<string, string> text = key => Convert.ToString(paramDic[key]);
            string now = DateTime.Now.ToString(DateFormat);
            List<string> where = new List<string> { "1 = 1" };
            if (paramDic["BeginDT"] != null) where.Add("p.AcceptDT >= " + p(((DateTime)paramDic["BeginDT"]).ToString(DateFormat)));
            if (paramDic["EndDT"] != null) where.Add("p.AcceptDT <= " + p(((DateTime)paramDic["EndDT"]).ToString(DateFormat)));
            foreach (string key in new[] { "SampCode", "ColFrom", "Delegation", "SampName", "RegMan" })
                if (text(key) != "") where.Add("p." + key + " like '%' || " + p(text(key)) + " || '%'");
            if (text("CateID") != "")
            {
                string cate = p(text("CateID"));
                where.Add("(p.CateID = " + cate + " or p.CateID in (select scateid from lssampcate where parentid = " + cate + "))");
            }
            if (text("DeptName") != "") where.Add("exists (select 1 from LsDistDetail d where d.SampCode = p.SampCode and d.DeptName = " + p(text("DeptName")) + ")");
            if (text("Tache") != "") where.Add("exists (select 1 from WFWorkItem w where w.SampCode = p.SampCode and w.IsFinish = 0 and w.WorkItemName = " + p(text("Tache")) + ")");
            if (text("Days") != "" && text("Days") != "0") where.Add("julianday(" + p(now) + ") - julianday(p.TestDue) >= " + p(Convert.ToInt32(text("Days"))));
            if (text("IsrepDue") == "超期") where.Add("p.TestDue < " + p(now));
            if (text("IsrepDue") == "不超期") where.Add("p.TestDue >= " + p(now));
            if (text("ItemName") != "") where.Add("exists (select 1 from LsSampItem i join LsItem t on t.ItemCode = i.ItemCode where i.SampCode = p.SampCode and t.ItemName = " + p(text("ItemName")) + ")");
            if (text("Report") == "已打印") where.Add("p.IsPrintReport = 1");
            if (text("Report") == "未打印") where.Add("coalesce(p.IsPrintReport, 0) = 0");
            if (text("TestPoint") != "" && text("TestPoint") != "0") where.Add("p.TestPoint = " + p(Convert.ToInt32(text("TestPoint"))));
            if (text("StartSampCode") != "") where.Add("p.SampCode >= " + p(text("StartSampCode")));
            if (text("EndSampCode") != "") where.Add("p.SampCode <= " + p(text("EndSampCode")));
            if (text("TestCause") != "") where.Add("p.TestCause = " + p(text("TestCause")));
            if (text("TestFor") != "") where.Add("p.TestFor = " + p(text("TestFor")));
            return Set(Database.Query("LsSampPub", "select p.*, c.ScateName as CateNames from LsSampPub p left join lssampcate c on c.scateid = p.CateID where " + string.Join(" and ", where), args.ToArray()));
        }

        public DataTable QueryResultFlag()
        {
            return Database.Query("LsDict", "select Value, DictName from LsDict where DictID like '0301%' and DictID <> '0301' order by DictID");
        }

        public DataSet QueryColumnValue()
        {
            return Set(Database.Query("BasDept", "select DeptID, DeptName from BasDept order by DeptID"),
                Database.Query("LsDict", "select DictID, DictName from LsDict where DictID like '0302%' and DictID <> '0302' order by DictID"));
        }

        public DataSet QueryWorkItemInfo(string sampCode)
        {
            return Set(Database.Query("WFWorkItem", "select * from WFWorkItem where SampCode = @p0 order by Sort, ID", sampCode));
        }

        public DataSet QuerySampItemInfo(string sampCode, string subID, string userID, string flag)
        {
            return Set(Database.Query("LsSampItem", ItemSql + "i.SampCode = @p0 and i.SubID = @p1", sampCode, subID));
        }

        public void RefrushSampItemSort(List<string> sampCodeCommaSubID)
        {
            foreach (string[] code in sampCodeCommaSubID.Select(s => s.Split(',')))
                Database.Execute("update LsSampItem set Sort = (select t.Sort from LsItem t where t.ItemCode = LsSampItem.ItemCode) where SampCode = @p0 and SubID = @p1", code[0], code[1]);
        }

        public DataTable GetSampItembyItem(string sampCodes)
        {
            string[] codes = Codes(sampCodes);
            return Database.Query("LsItem", "select i.ItemCode, t.ItemName from LsSampItem i left join LsItem t on t.ItemCode = i.ItemCode where i.SampCode in (" + In(codes, 0) + ") group by i.ItemCode, t.ItemName order by min(t.Sort), i.ItemCode", codes);
        }

        public void InsertNumberFormat(int numberingID, string sampCode, string userID)
        {
            Database.Execute("insert into LsNumberRecycle (NumberingID, SampCode, UserID, CreateTime) values (@p0, @p1, @p2, @p3)", numberingID, sampCode, userID, DateTime.Now.ToString(DateFormat));
        }

        public void DeleteSampInfo(string sampCode)
        {
            foreach (string table in new[] { "LsSampPub", "LsSampItem", "LsDistDetail", "LsDeliver", "LsSampRpt", "LsSampRecord", "LsRealPrice" })
                Database.Execute("delete from " + table + " where SampCode = @p0", sampCode);
        }

        public DataTable GetRealPricePrint(string sampCode)
        {
            return Database.Query("LsRealPrice", "select RealPriceID from LsRealPrice where SampCode = @p0", sampCode);
        }

        public DataTable GetRealPrice(string realPriceID)
        {
            return Database.Query("LsRealPrice", "select RealPriceID, RealPriceCode from LsRealPrice where RealPriceID = @p0", realPriceID);
        }

        public string SaveSampCodeToTempPara(List<string> sampCodes)
        {
            string flagID = Guid.NewGuid().ToString("N");
            foreach (string code in sampCodes)
                Database.Execute("insert into LsTempPara (FlagID, SampCode) values (@p0, @p1)", flagID, code);
            return flagID;
        }

        public void DeleteTempPara(string flagID)
        {
            Database.Execute("delete from LsTempPara where FlagID = @p0", flagID);
        }

        public DataTable GetDeliverCorrespondSampCodeByTempPara(string flagID, string deptName)
        {
            return Database.Query("LsDeliver", "select DeliverCode, SampCode, DeptName from LsDeliver where SampCode in (select SampCode from LsTempPara where FlagID = @p0) and DeptName = @p1 order by DeliverCode", flagID, deptName);
        }

        /// <summary>
        /// 当天下一个交接单号：yyMMdd + 三位流水号
        /// </summary>
        public string GenerateDeliverCode(string yyMMdd)
        {
            DataTable dt = Database.Query("LsDeliver", "select max(DeliverCode) as DeliverCode from LsDeliver where DeliverCode like @p0 || '___'", yyMMdd);
            int last = dt.Rows[0]["DeliverCode"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["DeliverCode"].ToString().Substring(yyMMdd.Length));
            return yyMMdd + (last + 1).ToString("000");
        }

        public void Save(DataTable dt)
        {
            Database.Save(dt);
        }

        public DataTable GetItemByBlankCode(string blankCode)
        {
            return Database.Query("LsSampItem", ItemSql + "i.BlankCode = @p0", blankCode);
        }

        /// <summary>
        /// 拆分空白：批次中的项目退出该批次，返回这些项目
        /// </summary>
        public DataTable GetItemByModeBlankCode(string blankCode)
        {
            DataTable dt = GetItemByBlankCode(blankCode);
            Database.Execute("update LsSampItem set BlankCode = null where BlankCode = @p0", blankCode);
            return dt;
        }

        public DataTable GetRecordList(string sampCode)
        {
            return Database.Query("LsSampRecord", "select RptID, RecordName, CreateTime from LsSampRecord where SampCode = @p0 order by CreateTime", sampCode);
        }

        public byte[] GetRecordStream(string rptID)
        {
            DataTable dt = Database.Query("LsSampRecord", "select RptStream from LsSampRecord where RptID = @p0", rptID);
            return dt.Rows.Count == 0 ? null : dt.Rows[0]["RptStream"] as byte[];
        }

        public List<string> GetLsDistDetail(string sampCodes)
        {
            string[] codes = Codes(sampCodes);
            return Database.Query("LsDistDetail", "select distinct DeptName from LsDistDetail where SampCode in (" + In(codes, 0) + ") order by DeptName", codes)
                .Rows.Cast<DataRow>().Select(r => r["DeptName"].ToString()).ToList();
        }

        public DataTable Gethaveprint(string sampCodes, string deptName)
        {
            string[] codes = Codes(sampCodes);
            return Database.Query("LsDistDetail", "select d.* from LsDistDetail d where d.DeptName = @p0 and d.SampCode in (" + In(codes, 1) + ") and not exists (select 1 from LsDeliver l where l.SampCode = d.SampCode and l.DeptName = d.DeptName)",
                new object[] { deptName }.Concat(codes).ToArray());
        }

        public void DeleDeliverCorrespondSampCode(List<string> sampCodes)
        {
            foreach (string code in sampCodes)
                Database.Execute("delete from LsDeliver where SampCode = @p0", code);
        }

        public DataTable GetDistDetailBySampCode(string sampCode, int type)
        {
            return Database.Query("LsDistDetail", "select distinct SampCode, DeptName, CateID from LsDistDetail where SampCode = @p0 order by DeptName", sampCode);
        }

        public DataTable GetDistDetailBySampCode(string sampCode, string subID, int type)
        {
            return Database.Query("LsDistDetail", "select SampCode, SubID, DeptName, CateID from LsDistDetail where SampCode = @p0 and SubID = @p1 order by DeptName", sampCode, subID);
        }

        private static string[] Codes(string sampCodes)
        {
            return sampCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string In(string[] codes, int firstParameter)
        {
            return codes.Length == 0 ? "null" : string.Join(", ", codes.Select((c, i) => "@p" + (firstParameter + i)));
        }

        private static DataSet Set(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            ds.Tables.AddRange(tables);
            return ds;
        }
    }
}
