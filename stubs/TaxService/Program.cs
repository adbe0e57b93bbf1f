// Stand-in for the outside servers the library talks to (tax bureau filing service, upload and agent
// channel, product backend, agent gateway, e-tax site and the other services named in the gap maps).
// Usage: TaxService.exe PORT DATAFILE. State lives in memory, seeded from DATAFILE (sample-data.json);
// each route lives in a file of its own under this folder as a static method marked [Route].
//
// State shape (what sample-data.json seeds; routes add to it as clients post):
//   taxpayers.<nsrsbh>             one taxpayer, keyed by its tax number
//     .djxh, .nsrmc                registration number and name
//     .current                     skssqq of the period the filing service offers (getDeclareState)
//     .firstDeclarePrompt          prompt getFirstDeclare returns while no period is filed yet
//     .classificationPrompt        prompt companyClassification returns ("" = none)
//     .periods.<skssqq>            one tax period, keyed by its start date (yyyy-MM-dd)
//       .skssqz, .nsqxdm           period end and filing-term code
//       .zsxm[]                    levy items getSzDeclareInfo lists (DeclareRecord keys: ZsxmDm, ZsxmMc...)
//       .sbb                       filing-form JSON getSzDeclareInfo hands out as jsonData
//       .saved                     set by saveData: {czBw, szsbbzxtxh}; czBw comes back as data.declareData
//       .filed                     set true by declare (or an agent-channel filing); then cxsHaveApply "0"
//       .ybnsrQc                   opening data of the VAT general-taxpayer return (GetApply, VatRoutes.cs)
//     .ybnsr.sales[], .incomes[]   sales / purchase invoices by date (kprq / rzrq), VatRoutes.cs
//     .ybnsr.other_fee, .bank      other deduction figures and the filing bank account, VatRoutes.cs
//       .cwbbQc                    opening figures of the annual financial statements (CwbbRoutes.cs):
//                                  zcfzb[], lrb[], xjllb[] rows in the data-exchange service's keys
//       .cwbbQyzd                  rows of the monthly/quarterly statements (CwbbRoutes.cs): bdxxGrid[], lrb[], xjllb[]
//     .yhs                         stamp-duty collection (btxx, cjxx, cjkblxx) and relief qualification: YhsRoutes.cs
//   params.<csbm>                  parameter values of the agent channel (InterfaceVisit.GetParamValue)
//   signkey                        key the upload service checks signatures with (default "signkey")
//   agentDeclares[]                bodies posted to sendNewEtaxData.action that are filings
//   clicks[]                       button records posted to queryAllUploadBtn.action
//   seq                            last serial number handed out
//   bankInfoRequests[]             bank-account look-ups of the VAT return {nsrsbh, postCount}
//   gateway.taxpayers.<nsrsbh>     agent-gateway taxpayers (GatewayRoutes.cs): sfxx/mmxx, zsfs, kkfs, sfzgpb,
//                                  dqdehd[] quotas, djlb[] categories, sbjl[] filings, jmxz[] relief codes;
//                                  posts add taxpayerType/businessType and lfdxx[] commitments
//     .yhyc                        one company, one tactics queries (YhycRoutes.cs): nsrxx, sfglfwsxqd.<section>[],
//                                  fplytz[] (by lyrq), sfjntz.<yyyy-MM>{jsyj,ynse,yhje,sjje}, sfjjfa[] (with obj[],
//                                  files[]), ssfxtxtz[] (with mx[]), yhxs[] (with yh.<yyyy-MM> amounts)
//   fjs.sfzrd.<nsrsbh>[]           FJS investor shares with validity (FjsRoutes.cs)
//   declareStatus.<djxh>           filing-status rows (StatusRoutes), by grid: sbxx (filed returns),
//                                  sbmx (tax details), sbqk, kkqk (payments), ysbxx + zlbs (by deadline
//                                  sbqx), rdxx (assessed quotas), yzpzmx (cross-province forms);
//                                  downloadDeclareInfo adds a filed period's levy items to sbxx
//   naturalPersons.<zjhm>[]        tax numbers a natural person has declared a household for
//   payTypes.<nsrsbh>              {zjhm, password, kkfs}: pay type (PayRoutes), changed by updateAgentPayType
//   taxOffices.<djxh>              {Code, Name} of the taxpayer's tax office
//   arrears.<djxh>[]               assessed items {yzpzxh, zsxmDm, skssqq, skssqz, ybtse, sjje (paid), yjse, jkqx...};
//                                  the unpaid rest is owed, due by the item's payment deadline jkqx
//   etaxAccounts.<nsrsbh>          {sfxx, dlmm}: the e-tax website login (LoginRoutes)
//   invoices[]                     issued invoices {fpdm, fphm, fplx, kprq, xfsbh/xfmc seller, gfsbh/gfmc buyer, jym,
//                                  bz, zt, dk (agent-issued), rzsj (certified), mx[] lines}: the gateway's invoice
//                                  queries (InvoiceRoutes.cs) and the e-tax site's invoice pages (EtaxSiteRoutes.cs)
//   dzswjPageSize                  rows per invoice page of the e-tax site (default 10)
//   etaxAccounts.<nsrsbh>          e-tax site login {sfxx, dlmm}; a good login sets the cookie DZSWJ_TGC (LoginRoutes.cs)
//   etaxSessions.<cookie>          nsrsbh of the taxpayer a DZSWJ_TGC cookie was issued to (LoginRoutes.cs)
// Dates written {{prevMonthStart}} / {{prevMonthEnd}} in the data file become last month's bounds, so the
// sample taxpayer 91370000MA3C00009P (general VAT, monthly) is always inside its filing window.
namespace Stubs.TaxService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StubHost.Main(typeof(Program).Assembly, "TaxService", args);
        }
    }
}
