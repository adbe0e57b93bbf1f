/*
 * Defines data shapes that Newtonsoft.Json writes to and reads from JSON. Each class keeps private
 * string fields behind public properties with no logic in between. A JsonProperty attribute fixes
 * the wire key where it differs from the C# name, and unattributed properties travel under their
 * own name. nsrInfoBan and DeleteNsrBan carry outbound credential and taxpayer fields. A reply is
 * read through nsrInfoBanBack, which nests nsrxxBanGrid, which in turn nests a list of
 * nsrxxBanGridlb rows: code and message first, then rows. NsrInfoInterface holds one static
 * dictionary that every caller in the app domain shares.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using JsonSerialization = System.Web.Script.Serialization.JavaScriptSerializer;
using System.Web.UI;
using System.Web.UI.WebControls;
using HtmlAgilityPack;
using Newtonsoft.Json;


namespace Solritix.Api
{
    /// <summary>
    /// Every member is a string, the validity dates included, so nothing here parses or checks
    /// values: whatever text a caller assigns goes into the JSON unchanged. An unset property stays
    /// null and, under Newtonsoft's default null handling, is written as a null value.
    /// </summary>
    public class nsrInfoBan
    {

        /// <summary>
        /// Each field backs exactly one property below; the getters and setters only pass values
        /// through.
        /// </summary>
        private string identityNumber;
        private string agentTaxpayerId;
        private string agentPassword;
        private string operatorCode;
        private string taxpayerId;
        private string validFrom;
        private string validTo;

        /// <summary>
        /// The attribute is honoured only by Newtonsoft.Json. The JavaScriptSerializer alias
        /// imported above ignores it and would emit the key IdentityNumber instead of zjhm.
        /// </summary>
        [JsonProperty("zjhm")]
        public string IdentityNumber 
        {
              
            get
            {
                            return this.identityNumber;
            }
            set
            {
                            this.identityNumber = value;
            }
        }
        [JsonProperty("wtrnsrsbh")]
        public string AgentTaxpayerId
        {
              
            get
            {
                            return this.agentTaxpayerId;
            }
            set
            {
                            this.agentTaxpayerId = value;
            }
        }
        /// <summary>
        /// With no JsonProperty, Newtonsoft uses the member name as the key, so this value goes out
        /// as wtrpassword exactly as spelled, and renaming the property changes the wire format.
        /// </summary>
        public string wtrpassword
        {
              
            get
            {
                            return this.agentPassword;
            }
            set
            {
                            this.agentPassword = value;
            }
        }
        [JsonProperty("czydm")]
        public string OperatorCode
        {
              
            get
            {
                            return this.operatorCode;
            }
            set
            {
                            this.operatorCode = value;
            }
        }
        [JsonProperty("strnsrsbh")]
        public string TaxpayerId
        {
              
            get
            {
                            return this.taxpayerId;
            }
            set
            {
                            this.taxpayerId = value;
            }
        }
        /// <summary>
        /// ValidFrom and ValidTo are independent strings; this class never compares them or
        /// enforces any format.
        /// </summary>
        [JsonProperty("xyyxqq")]
        public string ValidFrom
        {
              
            get
            {
                            return this.validFrom;
            }
            set
            {
                            this.validFrom = value;
            }
        }
        [JsonProperty("xyyxqz")]
        public string ValidTo
        {
              
            get
            {
                            return this.validTo;
            }
            set
            {
                            this.validTo = value;
            }
        }
    }
    /// <summary>
    /// Reply shape filled by deserialization. rtnCode and nsrxxGrid have no attribute, so the
    /// incoming keys must match those names. Newtonsoft falls back to a case-insensitive match when
    /// reading, so RTNCODE would also bind.
    /// </summary>
    public class nsrInfoBanBack
    {

        private string returnCode;

        private string message;

        /// <summary>
        /// Stays null when the reply has no grid key, so callers must check it and then its Items
        /// before reading rows.
        /// </summary>
        private nsrxxBanGrid grid;

        public string rtnCode
        {
              
            get
            {
                            return this.returnCode;
            }
            set
            {
                            this.returnCode = value;
            }
        }

        /// <summary>
        /// The wire key is msg while the C# name is Message, so code and JSON use different
        /// spellings for the same value.
        /// </summary>
        [JsonProperty("msg")]
        public string Message
        {
              
            get
            {
                            return this.message;
            }
            set
            {
                            this.message = value;
            }
        }

        public nsrxxBanGrid nsrxxGrid
        {
              
            get
            {
                            return this.grid;
            }
            set
            {
                            this.grid = value;
            }
        }
    }

    /// <summary>
    /// Wraps the row list under the key nsrxxGridlb.
    /// </summary>
    public class nsrxxBanGrid
    {

        /// <summary>
        /// Nothing initialises this list, so Items is null rather than empty when the key is
        /// missing from the JSON.
        /// </summary>
        private System.Collections.Generic.List<nsrxxBanGridlb> items;

        [JsonProperty("nsrxxGridlb")]
        public System.Collections.Generic.List<nsrxxBanGridlb> Items
        {
              
            get
            {
                            return this.items;
            }
            set
            {
                            this.items = value;
            }
        }
    }

    /// <summary>
    /// One instance per element of the nsrxxGridlb array. Uppercase keys bind exactly, or through
    /// Newtonsoft's case-insensitive fallback.
    /// </summary>
    public class nsrxxBanGridlb
    {

        private string registrationNumber;

        private string controlRegistrationTypeCode;

        private string controlRegistrationTypeName;

        private string taxpayerStatusCode;

        private string taxpayerStatusName;

        private string validFlag;

        [JsonProperty("DJXH")]
        public string RegistrationNumber
        {
              
            get
            {
                            return this.registrationNumber;
            }
            set
            {
                            this.registrationNumber = value;
            }
        }
        /// <summary>
        /// Code and name arrive as separate strings and are stored independently, so nothing ties a
        /// code to its matching name. The same holds for TaxpayerStatusCode and TaxpayerStatusName
        /// below.
        /// </summary>
        [JsonProperty("KZZTDJLX_DM")]
        public string ControlRegistrationTypeCode
        {
              
            get
            {
                            return this.controlRegistrationTypeCode;
            }
            set
            {
                            this.controlRegistrationTypeCode = value;
            }
        }
        [JsonProperty("KZZTDJLXMC")]
        public string ControlRegistrationTypeName
        {
              
            get
            {
                            return this.controlRegistrationTypeName;
            }
            set
            {
                            this.controlRegistrationTypeName = value;
            }
        }
        [JsonProperty("NSRZT_DM")]
        public string TaxpayerStatusCode
        {
              
            get
            {
                            return this.taxpayerStatusCode;
            }
            set
            {
                            this.taxpayerStatusCode = value;
            }
        }
        [JsonProperty("NSRZTMC")]
        public string TaxpayerStatusName
        {
              
            get
            {
                            return this.taxpayerStatusName;
            }
            set
            {
                            this.taxpayerStatusName = value;
            }
        }
        /// <summary>
        /// Kept as raw text, so any comparison against expected flag values is left to the caller.
        /// </summary>
        [JsonProperty("YXBZ")]
        public string ValidFlag
        {
              
            get
            {
                            return this.validFlag;
            }
            set
            {
                            this.validFlag = value;
            }
        }
    }
    /// <summary>
    /// Carries the same five keys as nsrInfoBan with identical mappings, minus the validity pair.
    /// The two classes share no code, so a key change in one must be copied by hand to the other.
    /// </summary>
    public class DeleteNsrBan
    {

        private string identityNumber;

        private string agentTaxpayerId;

        private string agentPassword;

        private string operatorCode;

        private string taxpayerId;

        [JsonProperty("zjhm")]
        public string IdentityNumber
        {
              
            get
            {
                            return this.identityNumber;
            }
            set
            {
                            this.identityNumber = value;
            }
        }

        [JsonProperty("wtrnsrsbh")]
        public string AgentTaxpayerId
        {
              
            get
            {
                            return this.agentTaxpayerId;
            }
            set
            {
                            this.agentTaxpayerId = value;
            }
        }

        /// <summary>
        /// Unattributed like its twin in nsrInfoBan, so it serializes under the key wtrpassword.
        /// </summary>
        public string wtrpassword
        {
              
            get
            {
                            return this.agentPassword;
            }
            set
            {
                            this.agentPassword = value;
            }
        }

        [JsonProperty("czydm")]
        public string OperatorCode
        {
              
            get
            {
                            return this.operatorCode;
            }
            set
            {
                            this.operatorCode = value;
            }
        }

        [JsonProperty("strnsrsbh")]
        public string TaxpayerId
        {
              
            get
            {
                            return this.taxpayerId;
            }
            set
            {
                            this.taxpayerId = value;
            }
        }
    }
    /// <summary>
    /// Mixes unattributed members, which bind as rtnCode and msg, with attributed relief fields. It
    /// reaches the key msg through the property name, whereas nsrInfoBanBack reaches the same key
    /// through an attribute on Message.
    /// </summary>
    public class CheckSixTaxTwoFeeXw
    {

        private string returnCode;

        private string message;

        private string reliefValidFrom;

        private string reliefSubjectCode;

        private string appliesSixTaxTwoFeeRelief;

        private string reliefValidTo;

        public string rtnCode
        {
              
            get
            {
                            return this.returnCode;
            }
            set
            {
                            this.returnCode = value;
            }
        }

        public string msg
        {
              
            get
            {
                            return this.message;
            }
            set
            {
                            this.message = value;
            }
        }

        [JsonProperty("jzzcyxqq")]
        public string ReliefValidFrom
        {
              
            get
            {
                            return this.reliefValidFrom;
            }
            set
            {
                            this.reliefValidFrom = value;
            }
        }

        /// <summary>
        /// The C# name matches the one in CheckSixTaxTwoFeeXwBack, but the key differs: jzzcsyzt_dm
        /// here versus jzzcsyztDm there. JSON written for one class will not fill this property in
        /// the other.
        /// </summary>
        [JsonProperty("jzzcsyzt_dm")]
        public string ReliefSubjectCode
        {
              
            get
            {
                            return this.reliefSubjectCode;
            }
            set
            {
                            this.reliefSubjectCode = value;
            }
        }
        /// <summary>
        /// A yes/no answer kept as a string, so the exact text the service sends must be compared
        /// by callers.
        /// </summary>
        [JsonProperty("sfsylslfjzzc")]
        public string AppliesSixTaxTwoFeeRelief
        {
              
            get
            {
                            return this.appliesSixTaxTwoFeeRelief;
            }
            set
            {
                            this.appliesSixTaxTwoFeeRelief = value;
            }
        }
        /// <summary>
        /// As with the other date pairs, ReliefValidFrom and ReliefValidTo are stored without any
        /// ordering or format check.
        /// </summary>
        [JsonProperty("jzzcyxqz")]
        public string ReliefValidTo
        {
              
            get
            {
                            return this.reliefValidTo;
            }
            set
            {
                            this.reliefValidTo = value;
            }
        }
    }

    /// <summary>
    /// Four string-valued fields, all bound through attributes, so the C# names can change without
    /// affecting the JSON keys.
    /// </summary>
    public class CheckSixTaxTwoFeeXwBack
    {

        private string hasInclusiveReliefQualification;

        private string reliefSubjectCode;

        private string reliefSubjectScope;

        private string isSmallMicroEnterprise;

        [JsonProperty("hasphjmzg")]
        public string HasInclusiveReliefQualification
        {
              
            get
            {
                            return this.hasInclusiveReliefQualification;
            }
            set
            {
                            this.hasInclusiveReliefQualification = value;
            }
        }

        [JsonProperty("jzzcsyztDm")]
        public string ReliefSubjectCode
        {
              
            get
            {
                            return this.reliefSubjectCode;
            }
            set
            {
                            this.reliefSubjectCode = value;
            }
        }

        [JsonProperty("jzzcsyztfw")]
        public string ReliefSubjectScope
        {
              
            get
            {
                            return this.reliefSubjectScope;
            }
            set
            {
                            this.reliefSubjectScope = value;
            }
        }

        /// <summary>
        /// Stored as text rather than a bool, so an absent key leaves null, which is distinct from
        /// any value the service sends.
        /// </summary>
        [JsonProperty("sfxwqy")]
        public string IsSmallMicroEnterprise
        {
              
            get
            {
                            return this.isSmallMicroEnterprise;
            }
            set
            {
                            this.isSmallMicroEnterprise = value;
            }
        }
    }

    /// <summary>
    /// Holds no instance state; it serves only as the owner of the static cache below.
    /// </summary>
    public class NsrInfoInterface
    {
        /// <summary>
        /// Created once when the type initialises and shared by all callers in the app domain;
        /// entries stay until removed or the domain unloads. Keys compare with the default ordinal,
        /// case-sensitive comparer, so abc and ABC are separate entries. Add throws on a duplicate
        /// key, while the indexer overwrites the existing value.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, taxML> RegistrationInfoCache = new System.Collections.Generic.Dictionary<string, taxML>();
    }

    /// <summary>
    /// Serializes to six keys: zjlx, strpassword and czydm under their own names, plus zjhm,
    /// strnsrsbh and wtrnsrsbh, which the three backed properties below map through attributes.
    /// </summary>
    public class GetPayTypeSend
    {
        /// <summary>
        /// 证件类型（"sfzh" 身份证）、密码、操作员代码
        /// </summary>
        public string zjlx { get; set; }
        public string strpassword { get; set; }
        public string czydm { get; set; }

        /// <summary>
        /// These backing fields follow the same pass-through pattern as the other classes, unlike
        /// the auto-properties above.
        /// </summary>
        private string identityNumber;

        private string taxpayerId;

        private string agentTaxpayerId;
        /// <summary>
        /// 个人代开身份证
        /// </summary>
        [JsonProperty("zjhm")]
        public string IdentityNumber
        {
              
            get
            {
                            return this.identityNumber;
            }
            set
            {
                            this.identityNumber = value;
            }
        }

        [JsonProperty("strnsrsbh")]
        public string TaxpayerId
        {
              
            get
            {
                            return this.taxpayerId;
            }
            set
            {
                            this.taxpayerId = value;
            }
        }

        /// <summary>
        /// Same key as AgentTaxpayerId in nsrInfoBan and DeleteNsrBan, so one value can be copied
        /// straight across the three request shapes.
        /// </summary>
        [JsonProperty("wtrnsrsbh")]
        public string AgentTaxpayerId
        {
              
            get
            {
                            return this.agentTaxpayerId;
            }
            set
            {
                            this.agentTaxpayerId = value;
            }
        }
    }
}
