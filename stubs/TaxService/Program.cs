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
//     .yhs                         stamp-duty collection (btxx, cjxx, cjkblxx) and relief qualification: YhsRoutes.cs
//   params.<csbm>                  parameter values of the agent channel (InterfaceVisit.GetParamValue)
//   signkey                        key the upload service checks signatures with (default "signkey")
//   agentDeclares[]                bodies posted to sendNewEtaxData.action that are filings
//   clicks[]                       button records posted to queryAllUploadBtn.action
//   seq                            last serial number handed out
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
