using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Solritix.Api
{
    /// <summary>
    /// 纳税人信息列表
    /// </summary>
    public class TaxpayerInfoGrid
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        [JsonProperty("djxh")]
        public string RegistrationSerialNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerIdNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        [JsonProperty("nsrmc")]
        public string TaxpayerName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        [JsonProperty("fddbrxm")]
        public string LegalRepresentativeName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 主管税务机关代码
        /// </summary>
        [JsonProperty("zgswjDm")]
        public string TaxAuthorityCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 主管税务机关名称
        /// </summary>
        [JsonProperty("zgswjmc")]
        public string TaxAuthorityName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        [JsonProperty("djrq")]
        public string RegistrationDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 注册地址
        /// </summary>
        [JsonProperty("zcdz")]
        public string RegisteredAddress { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 注册地址行政区划市州代码
        /// </summary>
        [JsonProperty("zcdzxzqhszDm")]
        public string RegisteredAddressDistrictCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 生产经营地址
        /// </summary>
        [JsonProperty("scjydz")]
        public string BusinessAddress { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 生产经营地邮政编码
        /// </summary>
        [JsonProperty("scjydyzbm")]
        public string BusinessPostalCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 社会信用代码
        /// </summary>
        [JsonProperty("shxydm")]
        public string UnifiedSocialCreditCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 登记注册类型代码
        /// </summary>
        [JsonProperty("djzclxDm")]
        public string RegistrationTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 行业代码
        /// </summary>
        [JsonProperty("hyDm")]
        public string IndustryCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 主管税务所（科、分局）代码
        /// </summary>
        [JsonProperty("zgswskfjDm")]
        public string TaxCollectionAuthorityCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 主管税务所（科、分局）名称
        /// </summary>
        [JsonProperty("zgswskfjmc")]
        public string TaxCollectionAuthorityName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 总分机构类型代码
        /// </summary>
        [JsonProperty("zfjglxDm")]
        public string HeadBranchOrgTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 法定代表人身份证件类型代码
        /// </summary>
        [JsonProperty("fddbrsfzjlxDm")]
        public string LegalRepIdTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 财务负责人身份证件类型代码
        /// </summary>
        [JsonProperty("cwfzrsfzjzlDm")]
        public string FinanceHeadIdTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 财务负责人姓名
        /// </summary>
        [JsonProperty("cwfzrxm")]
        public string FinanceHeadName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 纳税人状态代码
        /// </summary>
        [JsonProperty("nsrztDm")]
        public string TaxpayerStatusCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 纳税人状态类型代码
        /// </summary>
        [JsonProperty("nsrztlxDm")]
        public string TaxpayerStatusTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 办税人姓名
        /// </summary>
        [JsonProperty("bsrxm")]
        public string HandlerName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 办税人身份证件证类代码
        /// </summary>
        [JsonProperty("bsrsfzjzlDm")]
        public string HandlerIdTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 税务代理人名称
        /// </summary>
        [JsonProperty("swdlrmc")]
        public string TaxAgentName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 税务代理人纳税人识别号
        /// </summary>
        [JsonProperty("swdlrnsrsbh")]
        public string TaxAgentTaxpayerIdNo { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 税务登记表办理标志
        /// </summary>
        [JsonProperty("swdjblbz")]
        public string TaxRegistrationFormFlag { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 街道乡镇代码
        /// </summary>
        [JsonProperty("jdxzDm")]
        public string StreetCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 街道乡镇名称
        /// </summary>
        [JsonProperty("jdxzmc")]
        public string StreetName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 国地税类型代码
        /// </summary>
        [JsonProperty("gdslxDm")]
        public string StateLocalTaxTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 税收档案编号
        /// </summary>
        public string ssdabh { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 生产经营地行政区划市州代码
        /// </summary>
        [JsonProperty("scjydzxzqhszDm")]
        public string BusinessAddressDistrictCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 单位隶属关系代码
        /// </summary>
        [JsonProperty("dwlsgxDm")]
        public string AffiliationCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 国地管户类型代码
        /// </summary>
        [JsonProperty("gdghlxDm")]
        public string ManagementCategoryCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 税收管理员代码
        /// </summary>
        public string ssglyDm { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [JsonProperty("xgrDm")]
        public string ModifierCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonProperty("xgrq")]
        public string ModifiedDate { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        [JsonProperty("zzjgDm")]
        public string OrganizationCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 数据归属地区
        /// </summary>
        [JsonProperty("sjgsdq")]
        public string DataRegion { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 登记机关代码
        /// </summary>
        [JsonProperty("djjgDm")]
        public string RegistrationAuthorityCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 课征主体登记类型代码
        /// </summary>
        [JsonProperty("kzztdjlxDm")]
        public string LevySubjectRegistrationTypeCode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 跨区财产税主体登记标志
        /// </summary>
        [JsonProperty("kqccsztdjbz")]
        public string CrossRegionPropertyTaxRegistrationFlag { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 非居民企业标志
        /// </summary>
        [JsonProperty("fjmqybz")]
        public string NonResidentEnterpriseFlag { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [JsonProperty("zjhm")]
        public string CertificateNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
