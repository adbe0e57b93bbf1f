/*
 * Makes three lookups one after another and prints each. Filed returns come back as rows directly.
 * The stamp-duty and tax-payment calls return a Result, whose data is cast to the reply type only
 * after success is checked; on failure only its message is printed.
 */
using System;
using Solritix.Api;
using Solritix.Api.InterfaceDeclare.Interface_Yhyc;

namespace Solritix.Example
{
    /// <summary>
    /// The library's example: a few of its static calls for taxpayers seeded in stubs/TaxService/sample-data.json,
    /// made through the solritix.user.cfg copied beside this program (stand-in on http://127.0.0.1:8702/).
    /// Run by example.sh at the repository root.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Filed returns of 91370000MA3C00000X, 2023-10-01 – 2023-12-31 (DeclareStateInterface.GetYDeclaredInfo):");
            // Rows are enumerated straight away, with no success flag to check.
            foreach (var row in DeclareStateInterface.GetYDeclaredInfo("91370000MA3C00000X", "10113700000000000001", "2023-10-01", "2023-12-31"))
                Console.WriteLine("  {0} {1}  filed {2}  payable {3}  {4}", row.LevyItemName, row.VoucherTypeCode, row.TaxFilingDate, row.TaxPayable, row.PaymentStatus);

            Console.WriteLine("Stamp-duty collection of 91440300YHS0000001, 2024-01-01 – 2024-03-31 (YhsDeclareInterface.GetCxsYhsCjdata):");
            Result yhs = YhsDeclareInterface.GetCxsYhsCjdata(new TaxpayerSubmission { RegistrationSerial = "10114403000123450011", TaxpayerId = "91440300YHS0000001", TaxPeriodStart = "2024-01-01", TaxPeriodEnd = "2024-03-31", TaxPeriodCode = "08" });
            // data is cast to CollectionInfoBack only on the success branch; on failure only
            // message is used.
            if (!yhs.success) Console.WriteLine("  " + yhs.message);
            else foreach (var item in ((CollectionInfoBack)yhs.data).CollectionGrid.CollectionInfoItems)
                Console.WriteLine("  {0} item {1}  base {2} × {3} = {4}", item.UniqueId, item.LevyItemCode, item.TaxableAmountTotal, item.TaxRate, item.TaxPayable);

            Console.WriteLine("Taxes paid by 91350100MA2Y00001A up to 2024-03-31 (OneCompanyOneTacticsInterface.GetTaxFeePay):");
            Result yhyc = OneCompanyOneTacticsInterface.GetTaxFeePay("91350100MA2Y00001A", "10113501000000000001", "350102198001010011", "Fj@2024", "2024-03-31");
            // Same pattern: TaxFeePayBack is read from data only when success is true.
            if (!yhyc.success) Console.WriteLine("  " + yhyc.message);
            else foreach (var line in ((TaxFeePayBack)yhyc.data).Grid.Lines)
                Console.WriteLine("  payable: period {0}, year to date {1}, previous period {2}, a year before {3}", line.ynse_bq, line.ynse_bnlj, line.ynse_hb, line.ynse_tb);
        }
    }
}
