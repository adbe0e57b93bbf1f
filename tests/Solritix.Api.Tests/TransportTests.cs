using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 5: the transport, the filing service and the upload and agent-channel calls, each run against
    /// the TaxService stand-in on the values seeded here.
    /// </summary>
    public class TransportTests
    {
        const string Nsrsbh = "91110000TEST00005X", Djxh = "10111100000000000005";
        const string Seed = @"{
  'taxpayers': { '91110000TEST00005X': { 'djxh': '10111100000000000005', 'nsrmc': '测试五', 'current': '2024-04-01',
    'firstDeclarePrompt': '首次申报请核对', 'periods': { '2024-04-01': { 'skssqz': '2024-06-30', 'nsqxdm': '08',
      'zsxm': [ { 'ZsxmDm': '10101', 'ZsxmMc': '增值税' } ], 'sbb': { 'sfsqsb': '1' } } } } },
  'params': { 'KKFS': '3' }, 'signkey': 'signkey' }";

        [Fact]
        public void FilingServiceHandsBackTheSavedReturnThenShowsItFiled()
        {
            using (new TaxStand(Seed))
            {
                HttpManager http = HttpManager.getInstance();
                dynamic first = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getFirstDeclare, new { ssqQ = "", ssqZ = "" }), true).Convert();
                dynamic saved = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.saveData,
                    new { dlrNsrsbh = Nsrsbh, djxh = Djxh, skssqq = "2024-04-01", skssqz = "2024-06-30", czBw = "<sb/>" }), true).Convert();
                dynamic open = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getDeclareState, new { }), true).Convert();
                http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.declare, new { taxNo = Nsrsbh, skssqQ = "2024-04-01", skssqZ = "2024-06-30" });
                dynamic filed = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getDeclareState, new { Djxh = Djxh }), true).Convert();
                dynamic sz = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getSzDeclareInfo, new { zsxmDm = "" }), true).Convert();

                Assert.Equal("首次申报请核对", (string)first.data);
                Assert.True("0".Equals(saved.returnCode));
                Assert.Null(saved.code);
                Assert.True("1".Equals(open.data.cxsHaveApply));
                Assert.Equal("<sb/>", (string)open.data.declareData);
                Assert.True("0".Equals(filed.data.cxsHaveApply));
                Assert.Contains("\"cxsStatus\":\"1\"", (string)sz.data.zsxmList.ToString());
                Assert.Equal("2024-06-30", TaxBillUtil.getSkssqz((string)Newtonsoft.Json.Linq.JArray.Parse(sz.data.zsxmList.ToString())[0]["jsonData"]));
            }
        }
    }
}
