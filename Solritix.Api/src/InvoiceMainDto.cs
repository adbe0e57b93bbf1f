/*
 * Plain data holders for invoice-based tax data. InvoiceMainDto bundles a list of sales invoice
 * rows, an incoming-invoice query result and an OtherData block. GetInvoiceDataSend and
 * DkfpxxResult carry a request and a response whose wire names come from Newtonsoft JSON
 * attributes. No type here has logic: every property just reads or writes its backing field or
 * auto-property, so nothing is validated, copied or defaulted beyond the C# defaults. Collection
 * and object properties stay null until a caller or the deserializer assigns them, so readers must
 * check for null before using them.
 */
using System;
using System.Collections.Generic;

namespace Solritix.Api
{
    public class InvoiceMainDto
    {
        /// <summary>
        /// Unset until assigned. SaleInvoices returns this reference directly, so changes made
        /// through the returned list show up in this object.
        /// </summary>
        private System.Collections.Generic.List<saleInvoiceXxgj> saleInvoicesField;

        /// <summary>
        /// Holds the whole incoming-invoice query result, including its Succ and ErrMsg status, not
        /// just the invoice rows, so check Succ before trusting the totals.
        /// </summary>
        private GetInComeInvoiceBack inComeInvoicesField;

        /// <summary>
        /// Separate from InComeInvoices.other_fee, which has the same type; the two are independent
        /// objects and nothing here keeps them in sync.
        /// </summary>
        private OtherData otherDataField;

        /// <summary>
        /// 附表一：由销项发票按税率汇总
        /// </summary>
        public AttMateriaOnePostData attMateriaOnePostData { get; set; }

        /// <remarks/>
        public System.Collections.Generic.List<saleInvoiceXxgj> SaleInvoices
        {
            get
            {
                return this.saleInvoicesField;
            }
            set
            {
                this.saleInvoicesField = value;
            }
        }

        /// <remarks/>
        public GetInComeInvoiceBack InComeInvoices
        {
            get
            {
                return this.inComeInvoicesField;
            }
            set
            {
                this.inComeInvoicesField = value;
            }
        }

        /// <remarks/>
        public OtherData OtherData
        {
            get
            {
                return this.otherDataField;
            }
            set
            {
                this.otherDataField = value;
            }
        }
    }

    /// <summary>
    /// Two flags and two amounts. As value types they default to false and 0, so an unset block
    /// looks the same as one whose values were explicitly cleared.
    /// </summary>
    public class OtherData
    {

        private bool isdiffField;

        private bool isdeductionField;

        private decimal sksbFeeField;

        private decimal fixedAssetsField;

        /// <remarks/>
        public bool Isdiff
        {
            get
            {
                return this.isdiffField;
            }
            set
            {
                this.isdiffField = value;
            }
        }

        /// <remarks/>
        public bool Isdeduction
        {
            get
            {
                return this.isdeductionField;
            }
            set
            {
                this.isdeductionField = value;
            }
        }

        /// <remarks/>
        public decimal SksbFee
        {
            get
            {
                return this.sksbFeeField;
            }
            set
            {
                this.sksbFeeField = value;
            }
        }

        /// <remarks/>
        public decimal FixedAssets
        {
            get
            {
                return this.fixedAssetsField;
            }
            set
            {
                this.fixedAssetsField = value;
            }
        }
    }

    /// <summary>
    /// One sales-invoice row with amounts split into a special and an other bucket, each with sales
    /// and tax. Quantity here is a plain decimal that reads 0 when absent, unlike
    /// InComeInvoieJxgj.Quantity, which can be null.
    /// </summary>
    public class saleInvoiceXxgj
    {

        /// <summary>
        /// The id property is lowercase unlike its siblings; with no JsonProperty attribute,
        /// Newtonsoft writes it under the key "id".
        /// </summary>
        private int idField;

        private decimal specialVatSalesField;

        private decimal specialVatTaxField;

        private decimal otherVatSalesField;

        private decimal otherVatTaxField;

        private string itemNameField;

        private decimal quantityField;

        /// <summary>
        /// SettlementMethod and InvoiceType are free text, and no allowed values are checked or
        /// enumerated here.
        /// </summary>
        private string settlementMethodField;

        private string invoiceTypeField;

        /// <remarks/>
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public decimal SpecialVatSales
        {
            get
            {
                return this.specialVatSalesField;
            }
            set
            {
                this.specialVatSalesField = value;
            }
        }

        /// <remarks/>
        public decimal SpecialVatTax
        {
            get
            {
                return this.specialVatTaxField;
            }
            set
            {
                this.specialVatTaxField = value;
            }
        }

        /// <remarks/>
        public decimal OtherVatSales
        {
            get
            {
                return this.otherVatSalesField;
            }
            set
            {
                this.otherVatSalesField = value;
            }
        }

        /// <remarks/>
        public decimal OtherVatTax
        {
            get
            {
                return this.otherVatTaxField;
            }
            set
            {
                this.otherVatTaxField = value;
            }
        }

        /// <remarks/>
        public string ItemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                this.itemNameField = value;
            }
        }

        /// <remarks/>
        public decimal Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        public string SettlementMethod
        {
            get
            {
                return this.settlementMethodField;
            }
            set
            {
                this.settlementMethodField = value;
            }
        }

        /// <remarks/>
        public string InvoiceType
        {
            get
            {
                return this.invoiceTypeField;
            }
            set
            {
                this.invoiceTypeField = value;
            }
        }
    }

    /// <summary>
    /// Result of the incoming-invoice query: aggregate counts and totals plus the row list exposed
    /// as invoices.
    /// </summary>
    public class GetInComeInvoiceBack
    {

        private int invoiceCountField;

        private decimal totalAmountField;

        private decimal totalTaxField;

        /// <summary>
        /// The deduction count, deduction tax and certified input tax are kept as strings while the
        /// totals above are decimals. Arithmetic on them needs parsing first, and the caller must
        /// handle an empty or null string.
        /// </summary>
        private string deductionCountField;

        private string deductionTaxField;

        private string certifiedInputTaxField;

        /// <summary>
        /// Exposed through the lowercase invoices property rather than a name matching this field,
        /// so with Newtonsoft defaults the JSON key is "invoices".
        /// </summary>
        private System.Collections.Generic.List<InComeInvoieJxgj> inputItemsField;

        /// <summary>
        /// 查询是否成功；失败时 ErrMsg 为服务的说明
        /// </summary>
        public bool Succ { get; set; }

        public string ErrMsg { get; set; }

        /// <summary>
        /// 其他扣税凭证与抵减（税控设备费、固定资产）
        /// </summary>
        public OtherData other_fee { get; set; }

        /// <remarks/>
        public int InvoiceCount
        {
            get
            {
                return this.invoiceCountField;
            }
            set
            {
                this.invoiceCountField = value;
            }
        }

        /// <remarks/>
        public decimal TotalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public decimal TotalTax
        {
            get
            {
                return this.totalTaxField;
            }
            set
            {
                this.totalTaxField = value;
            }
        }

        /// <remarks/>
        public string DeductionCount
        {
            get
            {
                return this.deductionCountField;
            }
            set
            {
                this.deductionCountField = value;
            }
        }

        /// <remarks/>
        public string DeductionTax
        {
            get
            {
                return this.deductionTaxField;
            }
            set
            {
                this.deductionTaxField = value;
            }
        }

        /// <remarks/>
        public string CertifiedInputTax
        {
            get
            {
                return this.certifiedInputTaxField;
            }
            set
            {
                this.certifiedInputTaxField = value;
            }
        }

        /// <remarks/>
        public System.Collections.Generic.List<InComeInvoieJxgj> invoices
        {
            get
            {
                return this.inputItemsField;
            }
            set
            {
                this.inputItemsField = value;
            }
        }
    }

    /// <summary>
    /// Incoming-invoice row. It carries only the special sales and tax pair, without the other
    /// bucket or the settlement and type fields that the sales row has.
    /// </summary>
    public class InComeInvoieJxgj
    {

        private int idField;

        private decimal specialVatSalesField;

        private decimal specialVatTaxField;

        private string itemNameField;

        /// <summary>
        /// Nullable so a row can report no quantity. Read it with HasValue or GetValueOrDefault
        /// rather than Value, which throws when it is empty.
        /// </summary>
        private System.Nullable<decimal> quantityField;

        /// <remarks/>
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public decimal SpecialVatSales
        {
            get
            {
                return this.specialVatSalesField;
            }
            set
            {
                this.specialVatSalesField = value;
            }
        }

        /// <remarks/>
        public decimal SpecialVatTax
        {
            get
            {
                return this.specialVatTaxField;
            }
            set
            {
                this.specialVatTaxField = value;
            }
        }

        /// <remarks/>
        public string ItemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                this.itemNameField = value;
            }
        }

        /// <remarks/>
        public System.Nullable<decimal> Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
    }
    /// <summary>
    /// Request body whose JSON keys are fixed by JsonProperty to "nsrsbh", "skssqq" and "skssqz",
    /// the same keys GetFjsSfzrdInfo builds by hand. Renaming the C# properties leaves the wire
    /// format unchanged, but editing the attribute strings changes it.
    /// </summary>
    public class GetInvoiceDataSend 
    {

        private string taxpayerIdField;

        /// <summary>
        /// Period start and end are plain strings, and no date format or ordering between them is
        /// enforced here.
        /// </summary>
        private string periodStartField;

        private string periodEndField;

        /// <remarks/>
        [Newtonsoft.Json.JsonProperty("nsrsbh")]
        public string TaxpayerId
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonProperty("skssqq")]
        public string PeriodStart
        {
            get
            {
                return this.periodStartField;
            }
            set
            {
                this.periodStartField = value;
            }
        }

        /// <remarks/>
        [Newtonsoft.Json.JsonProperty("skssqz")]
        public string PeriodEnd
        {
            get
            {
                return this.periodEndField;
            }
            set
            {
                this.periodEndField = value;
            }
        }
    }
    /// <summary>
    /// Adds one grid to whatever AgentChannelBaseResult supplies; the grid is read from the JSON
    /// key "dkfpxxGrid" and stays null if that key is missing.
    /// </summary>
    public class DkfpxxResult : AgentChannelBaseResult
    {

        private InvoiceGrid invoiceGridField;

        /// <remarks/>
        [Newtonsoft.Json.JsonProperty("dkfpxxGrid")]
        public InvoiceGrid InvoiceGrid
        {
            get
            {
                return this.invoiceGridField;
            }
            set
            {
                this.invoiceGridField = value;
            }
        }
    }

    /// <summary>
    /// The nested key "dkfpxxGridlb" holds the rows, so a response looks like
    /// {"dkfpxxGrid":{"dkfpxxGridlb":[...]}}. If the inner key is absent, Records stays null rather
    /// than becoming an empty list.
    /// </summary>
    public class InvoiceGrid
    {

        private System.Collections.Generic.List<InvoiceGridRow> recordsField;

        /// <remarks/>
        [Newtonsoft.Json.JsonProperty("dkfpxxGridlb")]
        public System.Collections.Generic.List<InvoiceGridRow> Records
        {
            get
            {
                return this.recordsField;
            }
            set
            {
                this.recordsField = value;
            }
        }
    }
}
