/*
 * Describes one invoice line item with JSON keys set by JsonProperty. Six properties also carry a
 * TableColumn cell position and an HtmlTagName element kind, tying them to positional cells of an
 * HTML table row. The payee and voucher properties carry only JSON keys. Every value, including
 * amounts, is a string, so this class does no numeric parsing.
 */
using Newtonsoft.Json;

namespace Solritix.Api
{
  public class InvoiceLineItem : BaseModel
  {
    /// <summary>
    /// Columns are bound by TableColumn index, not declaration order; indices 2-4 are unmapped and
    /// TaxAmount (6) sits after 8.
    /// </summary>
    [TableColumn(0)]
    [HtmlTagName(ElementTypeEnum.td)]
    [JsonProperty("zspmDm")]
    public string GoodsCode { get; set; }

    /// <summary>
    /// This is the only column tagged as an input element rather than a td cell.
    /// </summary>
    [TableColumn(1)]
    [HtmlTagName(ElementTypeEnum.input)]
    [JsonProperty("jsjehjs")]
    public string TaxableAmount { get; set; }

    [TableColumn(5)]
    [HtmlTagName(ElementTypeEnum.td)]
    [JsonProperty("ynse")]
    public string TaxPayable { get; set; }

    [TableColumn(7)]
    [HtmlTagName(ElementTypeEnum.td)]
    [JsonProperty("ssjmxzDm")]
    public string PreferentialCode { get; set; }

    [TableColumn(8)]
    [HtmlTagName(ElementTypeEnum.td)]
    [JsonProperty("jmse")]
    public string ReductionAmount { get; set; }

    [TableColumn(6)]
    [HtmlTagName(ElementTypeEnum.td)]
    [JsonProperty("sl1")]
    public string TaxAmount { get; set; }

    /// <summary>
    /// Properties without TableColumn are never filled from table columns.
    /// </summary>
    [JsonProperty("dfslrmc")]
    public string PayeeName { get; set; }

    [JsonProperty("dfslrnsrsbh")]
    public string PayeeTaxId { get; set; }

    [JsonProperty("dfslrsjje")]
    public string PayeeAmount { get; set; }

    /// <summary>
    /// The date and the quantity below are plain strings too, so this class checks no date or
    /// number format.
    /// </summary>
    [JsonProperty("ynspzsllsrq")]
    public string VoucherDate { get; set; }

    [JsonProperty("yspzmc")]
    public string VoucherName { get; set; }

    [JsonProperty("yspzsl")]
    public string VoucherQuantity { get; set; }
  }
}
