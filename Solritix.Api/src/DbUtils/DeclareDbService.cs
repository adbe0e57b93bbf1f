/*
 * Reads local declaration data: taxpayer filing records, collection records, bank accounts,
 * labels, company information and pending declaration items. Each query reads the whole LocalStore
 * table and filters it in memory. Taxpayer and period strings must match exactly. GetBscj and
 * Ysxx_helper are static shortcuts over the same data.
 */
using System.Collections.Generic;
using System.Linq;
using Dbo_DeclareBase.Model;
using Solritix.Api;

namespace DbUtils
{
    /// <summary>
    /// 本地数据（LocalStore 的表，没有文件时为空表）：纳税人备案信息（NsrReocrdDal）、taxi（托收记录）、
    /// bankAccount（银行账户）、labels（标签）、comInfo（企业信息，按所属期）、ysxx（应申报信息，DeclareRecord 加 nsrsbh）
    /// </summary>
    public class DeclareDbService
    {
        /// <summary>
        /// 纳税人备案信息（NsrReocrdDal 登记的，所属期不限）
        /// </summary>
        public NsrRecrodDto GetNsrRecrod(string nsrsbh, string skssqq, string skssqz)
        {
            // Returns the first value the taxpayer's map yields, or null when the map is empty.
            return new NsrReocrdDal().getNsrxxMap(nsrsbh).Values.FirstOrDefault();
        }

        /// <summary>
        /// 所属期内的托收记录
        /// </summary>
        public List<TaxiRecord> Get_Taxi_WithSkssq(string nsrsbh, string skssqq, string skssqz)
        {
            // All three fields are compared by exact string equality, so period strings must use
            // the same format as the stored ones.
            return LocalStore.Read<TaxiRecord>("taxi").Where(e => e.nsrsbh == nsrsbh && e.skssqq == skssqq && e.skssqz == skssqz).ToList();
        }

        public List<BankAccount> GetBankAccountApi()
        {
            // The whole table is returned unfiltered, for every taxpayer.
            return LocalStore.Read<BankAccount>("bankAccount");
        }

        public List<LabelRecord> GetLabels()
        {
            return LocalStore.Read<LabelRecord>("labels");
        }

        /// <summary>
        /// 所属期的企业信息；没有时为空的一条
        /// </summary>
        public ComInfo getComInfo(string skssqq, string skssqz)
        {
            // The fallback ComInfo has only null fields, so callers get an object but must still
            // handle empty values.
            return LocalStore.Read<ComInfo>("comInfo").FirstOrDefault(e => e.skssqq == skssqq && e.skssqz == skssqz) ?? new ComInfo();
        }
    }

    /// <summary>
    /// 登记序号：本地纳税人备案信息中的 djxh
    /// </summary>
    public static class GetBscj
    {
        public static string getDjxh(string nsrsbh)
        {
            // Passes null periods, and yields null when the taxpayer has no record.
            return new DeclareDbService().GetNsrRecrod(nsrsbh, null, null)?.djxh;
        }
    }

    /// <summary>
    /// 本地缓存的应申报信息
    /// </summary>
    public static class Ysxx_helper
    {
        public static List<DeclareRecord> get(string nsrsbh)
        {
            // The filter runs on YsxxRecord before the cast, so nsrsbh can be used; the returned
            // items are still YsxxRecord objects.
            return LocalStore.Read<YsxxRecord>("ysxx").Where(e => e.nsrsbh == nsrsbh).Cast<DeclareRecord>().ToList();
        }
    }
}

namespace Dbo_DeclareBase.Model
{
    /// <summary>
    /// 托收记录：所属期、银行账户生命周期 id 和托收行业务生命周期表 id
    /// </summary>
    public class TaxiRecord
    {
        public string nsrsbh { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public int? yhzh_legTable_id { get; set; }
        public string yhzh_life_id { get; set; }
    }

    /// <summary>
    /// 纳税银行账户及其有效期
    /// </summary>
    public class BankAccount
    {
        public string id { get; set; }
        public string nsrsbh { get; set; }
        public string kssj { get; set; }
        public string jssj { get; set; }
        public string yhzh { get; set; }
    }

    public class LabelRecord
    {
        public string surplusString { get; set; }
    }

    /// <summary>
    /// 企业信息：办税联系人电话、填表日期、经办人姓名
    /// </summary>
    public class ComInfo
    {
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string bslxr_lxdh { get; set; }
        public string tjrq { get; set; }
        public string jbrxx_xm { get; set; }
    }

    /// <summary>
    /// Adds nsrsbh to DeclareRecord so that the shared ysxx table can be filtered per taxpayer.
    /// </summary>
    public class YsxxRecord : Solritix.Api.DeclareRecord
    {
        public string nsrsbh { get; set; }
    }
}
