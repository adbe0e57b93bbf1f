using Newtonsoft.Json;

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
        public string RegistrationSerialNo { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [JsonProperty("nsrsbh")]
        public string TaxpayerIdNo { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        [JsonProperty("nsrmc")]
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        [JsonProperty("fddbrxm")]
        public string LegalRepresentativeName { get; set; }
        /// <summary>
        /// 主管税务机关代码
        /// </summary>
        [JsonProperty("zgswjDm")]
        public string TaxAuthorityCode { get; set; }
        /// <summary>
        /// 主管税务机关名称
        /// </summary>
        [JsonProperty("zgswjmc")]
        public string TaxAuthorityName { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        [JsonProperty("djrq")]
        public string RegistrationDate { get; set; }
        /// <summary>
        /// 注册地址
        /// </summary>
        [JsonProperty("zcdz")]
        public string RegisteredAddress { get; set; }
        /// <summary>
        /// 注册地址行政区划市州代码
        /// </summary>
        [JsonProperty("zcdzxzqhszDm")]
        public string RegisteredAddressDistrictCode { get; set; }
        /// <summary>
        /// 生产经营地址
        /// </summary>
        [JsonProperty("scjydz")]
        public string BusinessAddress { get; set; }
        /// <summary>
        /// 生产经营地邮政编码
        /// </summary>
        [JsonProperty("scjydyzbm")]
        public string BusinessPostalCode { get; set; }
        /// <summary>
        /// 社会信用代码
        /// </summary>
        [JsonProperty("shxydm")]
        public string UnifiedSocialCreditCode { get; set; }
        /// <summary>
        /// 登记注册类型代码
        /// </summary>
        [JsonProperty("djzclxDm")]
        public string RegistrationTypeCode { get; set; }
        /// <summary>
        /// 行业代码
        /// </summary>
        [JsonProperty("hyDm")]
        public string IndustryCode { get; set; }
        /// <summary>
        /// 主管税务所（科、分局）代码
        /// </summary>
        [JsonProperty("zgswskfjDm")]
        public string TaxCollectionAuthorityCode { get; set; }
        /// <summary>
        /// 主管税务所（科、分局）名称
        /// </summary>
        [JsonProperty("zgswskfjmc")]
        public string TaxCollectionAuthorityName { get; set; }
        /// <summary>
        /// 总分机构类型代码
        /// </summary>
        [JsonProperty("zfjglxDm")]
        public string HeadBranchOrgTypeCode { get; set; }
        /// <summary>
        /// 法定代表人身份证件类型代码
        /// </summary>
        [JsonProperty("fddbrsfzjlxDm")]
        public string LegalRepIdTypeCode { get; set; }
        /// <summary>
        /// 财务负责人身份证件类型代码
        /// </summary>
        [JsonProperty("cwfzrsfzjzlDm")]
        public string FinanceHeadIdTypeCode { get; set; }
        /// <summary>
        /// 财务负责人姓名
        /// </summary>
        [JsonProperty("cwfzrxm")]
        public string FinanceHeadName { get; set; }
        /// <summary>
        /// 纳税人状态代码
        /// </summary>
        [JsonProperty("nsrztDm")]
        public string TaxpayerStatusCode { get; set; }
        /// <summary>
        /// 纳税人状态类型代码
        /// </summary>
        [JsonProperty("nsrztlxDm")]
        public string TaxpayerStatusTypeCode { get; set; }
        /// <summary>
        /// 办税人姓名
        /// </summary>
        [JsonProperty("bsrxm")]
        public string HandlerName { get; set; }
        /// <summary>
        /// 办税人身份证件证类代码
        /// </summary>
        [JsonProperty("bsrsfzjzlDm")]
        public string HandlerIdTypeCode { get; set; }
        /// <summary>
        /// 税务代理人名称
        /// </summary>
        [JsonProperty("swdlrmc")]
        public string TaxAgentName { get; set; }
        /// <summary>
        /// 税务代理人纳税人识别号
        /// </summary>
        [JsonProperty("swdlrnsrsbh")]
        public string TaxAgentTaxpayerIdNo { get; set; }
        /// <summary>
        /// 税务登记表办理标志
        /// </summary>
        [JsonProperty("swdjblbz")]
        public string TaxRegistrationFormFlag { get; set; }
        /// <summary>
        /// 街道乡镇代码
        /// </summary>
        [JsonProperty("jdxzDm")]
        public string StreetCode { get; set; }
        /// <summary>
        /// 街道乡镇名称
        /// </summary>
        [JsonProperty("jdxzmc")]
        public string StreetName { get; set; }
        /// <summary>
        /// 国地税类型代码
        /// </summary>
        [JsonProperty("gdslxDm")]
        public string StateLocalTaxTypeCode { get; set; }
        /// <summary>
        /// 税收档案编号
        /// </summary>
        public string ssdabh { get; set; }
        /// <summary>
        /// 生产经营地行政区划市州代码
        /// </summary>
        [JsonProperty("scjydzxzqhszDm")]
        public string BusinessAddressDistrictCode { get; set; }
        /// <summary>
        /// 单位隶属关系代码
        /// </summary>
        [JsonProperty("dwlsgxDm")]
        public string AffiliationCode { get; set; }
        /// <summary>
        /// 国地管户类型代码
        /// </summary>
        [JsonProperty("gdghlxDm")]
        public string ManagementCategoryCode { get; set; }
        /// <summary>
        /// 税收管理员代码
        /// </summary>
        public string ssglyDm { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [JsonProperty("xgrDm")]
        public string ModifierCode { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonProperty("xgrq")]
        public string ModifiedDate { get; set; }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        [JsonProperty("zzjgDm")]
        public string OrganizationCode { get; set; }
        /// <summary>
        /// 数据归属地区
        /// </summary>
        [JsonProperty("sjgsdq")]
        public string DataRegion { get; set; }
        /// <summary>
        /// 登记机关代码
        /// </summary>
        [JsonProperty("djjgDm")]
        public string RegistrationAuthorityCode { get; set; }
        /// <summary>
        /// 课征主体登记类型代码
        /// </summary>
        [JsonProperty("kzztdjlxDm")]
        public string LevySubjectRegistrationTypeCode { get; set; }
        /// <summary>
        /// 跨区财产税主体登记标志
        /// </summary>
        [JsonProperty("kqccsztdjbz")]
        public string CrossRegionPropertyTaxRegistrationFlag { get; set; }
        /// <summary>
        /// 非居民企业标志
        /// </summary>
        [JsonProperty("fjmqybz")]
        public string NonResidentEnterpriseFlag { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        [JsonProperty("zjhm")]
        public string CertificateNumber { get; set; }
    }
}
