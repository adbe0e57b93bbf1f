/*
 * Data classes for the saved form of VAT return sheets: the main sheet, sheet four, the surcharge
 * sheet and the relief detail sheet, plus the row types their lists hold. They hold only
 * auto-properties and no logic, and nearly every amount, rate and date is kept as a string. The
 * period bounds are the main exception: they are int here, int? on the surcharge model, and
 * strings in the bill JSON that TaxBillUtil edits.
 */
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 增值税（一般纳税人）主表的保存数据：纳税人登记信息、所属期、银行账户与填表信息
    /// </summary>
    public class VatMainSaveModel
    {
        public string djxh { get; set; }
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public string scjydz { get; set; }
        public string scjydh { get; set; }
        public string frdbxm { get; set; }
        public string cwfzr { get; set; }
        public string tbrdh { get; set; }
        public string frsfzjhm { get; set; }
        public string hy_dm { get; set; }
        public string hy_mc { get; set; }
        public string data_scrq { get; set; }
        public string tbrmc { get; set; }
        public string tbrsfzjlx_dm { get; set; }
        public string tbrsfzjhm { get; set; }
        public string zgswj_dm { get; set; }
        public string zgswjg_mc { get; set; }
        public string zgswsskfj_dm { get; set; }
        public string zfdm { get; set; }
        public string sbrq1 { get; set; }
        public string sbrq2 { get; set; }
        /// <summary>
        /// Unlike the string skssqq and skssqz that TaxBillUtil reads from the bill JSON, these
        /// period bounds are integers.
        /// </summary>
        public int skssqq { get; set; }
        public int skssqz { get; set; }
        public string ssjdrq1 { get; set; }
        public string ssjdrq2 { get; set; }
        public string yhzh { get; set; }
        public string yhmc { get; set; }
        public string yhlx_dm { get; set; }
        public string yhlx_mc { get; set; }
        public string nsrztjmczqksrq { get; set; }
        public string nsrztjmczqjzrq { get; set; }
        public string sbly { get; set; }
        public string solritix_data_qcsj { get; set; }
        public string solritix_data_sfsdznsbbx { get; set; }
        public string solritix_data_qmwjhxejlkhje { get; set; }
        public string solritix_data_jmlxdm { get; set; }
        public string solritix_data_jmlxmc { get; set; }
        public string solritix_data_wjnsrje { get; set; }
        public string solritix_data_wjfsrks { get; set; }
        public string ZBZTHZZHXBBXTZJ { get; set; }
    }

    /// <summary>
    /// 附表四的保存数据
    /// </summary>
    public class VatSheet04SaveModel
    {
        public string nsrsbh { get; set; }
        public string nsrmc { get; set; }
        public int skssqq { get; set; }
        public int skssqz { get; set; }
        /// <summary>
        /// Each row is a free string-to-string map, so its columns are not fixed by any type.
        /// </summary>
        public List<Dictionary<string, string>> jxsemxb_grid_lb { get; set; }
        public string ybse13 { get; set; }
        public string xczsq_dkkjjxszejj { get; set; }
        public string xczsq_yybkjjxse { get; set; }
        public string xczsq_jyflxse { get; set; }
        public string xczsq_dkkjjejj { get; set; }
        public string xczsq_yybkjjse { get; set; }
    }

    /// <summary>
    /// 附加税费情况表（附表五）的保存数据
    /// </summary>
    public class SurchargeDeclareSaveModel
    {
        /// <summary>
        /// productId is the only value set at construction, and with no setter each save model
        /// keeps the product it was made for.
        /// </summary>
        public SurchargeDeclareSaveModel(ProductType productId)
        {
            this.productId = productId;
        }

        public ProductType productId { get; }
        public string nsrsbh { get; set; }
        public string djxh { get; set; }
        public string zzsfplx { get; set; }
        public string jsfs { get; set; }
        /// <summary>
        /// These period bounds are nullable, so an unset period stays null instead of becoming 0.
        /// </summary>
        public int? skssqq { get; set; }
        public int? skssqz { get; set; }
        /// <summary>
        /// Both surcharge grids use the row type zzsfjssb_fjsqcbcbq; AttMateriaFivePostData starts
        /// its lists of the same types empty.
        /// </summary>
        public List<zzsfjssb_fjsqcbcbq> fjsjsyytjbcfjsqcxx1gridlb { get; set; }
        public List<zzsfjssb_fjsqcbcbq> fjsjsyytjbcfjsqcxx2gridlb { get; set; }
        public List<zzsfjssb_ybnsrztjmxxb2_grid> ybnsrztjmxxb2gridlb { get; set; }
        public int blzt { get; set; }
        public string cjlc1 { get; set; }
        public string tbbz { get; set; }
        public string tbr { get; set; }
        public string oldData { get; set; }
        public string oldDataName { get; set; }
        public string flhslqd { get; set; }
        public string dsre { get; set; }
    }

    /// <summary>
    /// 减免税申报明细表的保存数据
    /// </summary>
    public class ReliefDetailSaveModel
    {
        public string jmzb { get; set; }
        /// <summary>
        /// The relief rows and the exemption rows are kept in separate lists with their own row
        /// types.
        /// </summary>
        public List<sbYbsrZzsjmssbmxbjmxxqcsxxGridlb> jmsbmxb_grid_lb { get; set; }
        public List<FilingRow> msfxmmxb_grid_lb { get; set; }
    }

    /// <summary>
    /// 附加税费期初/本期的一行：计税金额、税额、税率
    /// </summary>
    public class zzsfjssb_fjsqcbcbq
    {
        /// <summary>
        /// Amount, tax and rate are plain strings, so parsing and rounding happen wherever they are
        /// read.
        /// </summary>
        public string je { get; set; }
        public string se { get; set; }
        public string sl { get; set; }
        public string xsewxmse { get; set; }
        public string hsbz { get; set; }
        public string yzffxsewxmse { get; set; }
    }

    /// <summary>
    /// 附加税费减免明细的一行
    /// </summary>
    public class zzsfjssb_ybnsrztjmxxb2_grid
    {
        public string fjsmc { get; set; }
        public string fjs_mc_dm { get; set; }
        public string cjlc1 { get; set; }
        public string tbbz { get; set; }
        public string tbr { get; set; }
        public string yzpzlx { get; set; }
        public string nsrztjmczqksrq { get; set; }
        public string nsrztjmczqjzrq { get; set; }
        public string jmmc { get; set; }
    }

    /// <summary>
    /// 减税项目的一行（减免性质）
    /// </summary>
    public class sbYbsrZzsjmssbmxbjmxxqcsxxGridlb
    {
        /// <summary>
        /// DeclareYbnsrJmss fills only xh and jmxzdm of this type, one per opening deduction row,
        /// when it builds sbsjmssbmxb_grid_lb.
        /// </summary>
        public string xh { get; set; }
        public string jmxzmc { get; set; }
        public string jmxzdm { get; set; }
        public string mxsxlx_dm { get; set; }
        public string mxsxlx_mc { get; set; }
        public string szsmdm { get; set; }
    }

    /// <summary>
    /// 免税项目的一行（免税性质）及其期初数
    /// </summary>
    public class FilingRow
    {
        public string xh { get; set; }
        public string ms_mc { get; set; }
        public string ms_dm { get; set; }
        public string mxsxlx_dm { get; set; }
        public string mxsxlx_mc { get; set; }
        public string szsmdm { get; set; }
        /// <summary>
        /// FilingRow is also the row type of sbsjmssbmxb_tzxxmxb_grid_lb in
        /// YbnsrDeduceOrFreePostData, which DeclareYbnsrJmss leaves empty.
        /// </summary>
        public string qcys { get; set; }
        public string qcmje { get; set; }
        public string qcfse { get; set; }
    }
}
