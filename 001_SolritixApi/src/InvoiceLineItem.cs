namespace Solritix.Api
{
  public class InvoiceLineItem
  {
    /// <summary>
    /// Columns are bound by TableColumn index, not declaration order; indices 2-4 are unmapped and
    /// TaxAmount (6) sits after 8.
    /// </summary>
    [TableColumn(0)]
    public string GoodsCode { get; set; }

    [TableColumn(1)]
    public string TaxableAmount { get; set; }

    [TableColumn(5)]
    public string TaxPayable { get; set; }

    [TableColumn(7)]
    public string PreferentialCode { get; set; }

    [TableColumn(8)]
    public string ReductionAmount { get; set; }

    [TableColumn(6)]
    public string TaxAmount { get; set; }

    /// <summary>
    /// Properties without TableColumn are never filled from table columns.
    /// </summary>
    public string PayeeName { get; set; }

    public string PayeeTaxId { get; set; }

    public string PayeeAmount { get; set; }

    public string VoucherDate { get; set; }

    public string VoucherName { get; set; }

    public string VoucherQuantity { get; set; }
  }
}
