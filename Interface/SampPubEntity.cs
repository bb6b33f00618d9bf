/*
 * Carries sample search criteria as plain settable properties with no validation. BeginDT and
 * EndDT are nullable, so an unset date bound can be told from a set one. Days is 0 when unset, and
 * every string is null until assigned.
 */
using System;

namespace ALSALIO.SampleSeachDALVIVIK.Interface
{
    /// <summary>
    /// 样品查询条件
    /// </summary>
    public class SampPubEntity
    {
        public DateTime? BeginDT { get; set; }
        public DateTime? EndDT { get; set; }
        public int Days { get; set; }
        public string SampCode { get; set; }
        public string CateID { get; set; }
        public string ColFrom { get; set; }
        public string Delegation { get; set; }
        public string SampName { get; set; }
        public string DeptName { get; set; }
        public string Tache { get; set; }
        public string IsrepDue { get; set; }
        public string ItemName { get; set; }
        public string RegMan { get; set; }
        public string Report { get; set; }
        public string TestPoint { get; set; }
        /// <summary>
        /// StartSampCode and EndSampCode are independent properties, and nothing here checks that
        /// they form an ordered range.
        /// </summary>
        public string StartSampCode { get; set; }
        public string EndSampCode { get; set; }
        public string TestCause { get; set; }
        public string TestFor { get; set; }
    }
}
