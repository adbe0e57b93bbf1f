/*
 * Drives the HTTP transport, the filing service calls, parameter lookup, signed upload, click
 * logging and agent-channel filing against a TaxStand host seeded with one taxpayer and one
 * quarterly period. Pure conversion and XML helpers are tested as well, and they need no host.
 * Most tests open the host with Seed and then read its State to see what the library posted. The
 * filing test depends on call order: it saves a return, reads the open state, declares, then reads
 * the state again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Solritix.Api.InterfaceDeclare.Interface_CommonConvert;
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
        /// <summary>
        /// Single-quoted JSON, which Json.NET accepts. It gives the taxpayer a first-filing prompt,
        /// one period with its levy item, the KKFS parameter and a signkey entry.
        /// </summary>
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
                // Each reply is turned into a dynamic object so its fields can be read by name;
                // empty period bounds still return the seeded first-filing prompt as data.
                dynamic first = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getFirstDeclare, new { ssqQ = "", ssqZ = "" }), true).Convert();
                dynamic saved = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.saveData,
                    new { dlrNsrsbh = Nsrsbh, djxh = Djxh, skssqq = "2024-04-01", skssqz = "2024-06-30", czBw = "<sb/>" }), true).Convert();
                // Read after the save and before declare: the period shows as applied, with
                // cxsHaveApply 1 and the saved body. After declare it reads 0.
                dynamic open = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getDeclareState, new { }), true).Convert();
                http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.declare, new { taxNo = Nsrsbh, skssqQ = "2024-04-01", skssqZ = "2024-06-30" });
                dynamic filed = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getDeclareState, new { Djxh = Djxh }), true).Convert();
                dynamic sz = new MyDynamicJsonConvert(http.doDeclareRequest(Nsrsbh, Djxh, SbHelper.getSzDeclareInfo, new { zsxmDm = "" }), true).Convert();

                Assert.Equal("首次申报请核对", (string)first.data);
                // A successful save has returnCode 0 and no code member.
                Assert.True("0".Equals(saved.returnCode));
                Assert.Null(saved.code);
                Newtonsoft.Json.Linq.JObject objData = saved.data;
                // The expected id is the registration number followed by the digits of the period
                // start and 0001.
                Assert.Equal(Djxh + "202404010001", objData.Value<Newtonsoft.Json.Linq.JObject>("oprateResultSzsbbzxtxh").Value<string>("szsbbzxtxh"));
                Assert.True("1".Equals(open.data.cxsHaveApply));
                Assert.Equal("<sb/>", (string)open.data.declareData);
                Assert.True("0".Equals(filed.data.cxsHaveApply));
                Assert.Contains("\"cxsStatus\":\"1\"", (string)sz.data.zsxmList.ToString());
                // The jsonData of the first levy item must carry the period end that
                // TaxBillUtil.getSkssqz extracts.
                Assert.Equal("2024-06-30", TaxBillUtil.getSkssqz((string)Newtonsoft.Json.Linq.JArray.Parse(sz.data.zsxmList.ToString())[0]["jsonData"]));
            }
        }

        [Fact]
        public void GetParamValueGivesTheSeededValueOrTheServiceMessage()
        {
            using (new TaxStand(Seed))
            {
                Assert.Equal("3", InterfaceVisit.GetParamValue("KKFS"));
                // An unknown name gives the service's message text, not null or an exception.
                Assert.Equal("未找到参数NONE", InterfaceVisit.GetParamValue("NONE"));
            }
        }

        [Fact]
        public void UploadServiceRefusesABodyChangedAfterSigning()
        {
            using (var stand = new TaxStand(Seed))
            {
                // The signature is computed over data holding button B1; swapping it for B2 in the
                // signed text leaves a body that no longer matches.
                var info = new CommonFuncUsedInfo { data = new List<UploadBtnInfo> { new UploadBtnInfo { BtnCode = "B1", TaxNo = Nsrsbh } } };

                PostHelper.TResult reply = PostHelper.PostUploadifyInfo(stand.Host.BaseUrl + "uploadify2.0/" + info.Method, info.signature.Replace("B1", "B2"));

                // The host answers code 1 and stores nothing, so State has no clicks array at all.
                Assert.Equal(1, reply.code);
                Assert.Equal("签名错误", reply.msg);
                Assert.Null(stand.State["clicks"]);
            }
        }

        [Fact]
        public void UploadClickStoresTheSignedClickWithTheTaxpayerRegion()
        {
            using (var stand = new TaxStand(Seed))
            {
                // The click record the host keeps combines the id and button arguments with the
                // user id and the province from the taxpayer record.
                UploadClickHelper.UploadClick("u1", 3, "0004", "获取数据", Nsrsbh, new NsrRecrodDto { Szsf = "11", Szcs = "1101" });

                var click = stand.State["clicks"][0];
                Assert.Equal(3, (int)click["ID"]);
                Assert.Equal("0004", (string)click["BtnCode"]);
                Assert.Equal("11", (string)click["SZSF"]);
                Assert.Equal("u1", (string)click["uid"]);
            }
        }

        [Fact]
        public void AgentDeclareWithHeadersFilesThePeriod()
        {
            using (var stand = new TaxStand(Seed))
            {
                var header = new WebHeaderCollection { { "nsrsbh", Nsrsbh } };
                // The taxpayer id goes both in a header and in the form body; the reply is
                // compared as exact text, then the period must be marked filed.
                string reply = uploadHelper.AgentDeclare(header, "nsrsbh=" + Nsrsbh + "&skssqq=2024-04-01&skssqz=2024-06-30");

                Assert.Equal("{\"code\":\"0\",\"data\":\"AD000001\",\"message\":\"\"}", reply);
                Assert.True((bool)stand.State.SelectToken("taxpayers." + Nsrsbh + ".periods.2024-04-01.filed"));
            }
        }

        [Fact]
        public void TaxCategoryConvertsToItsVoucherTypeCode()
        {
            // Pure mappings with no host: an enum member, a name and a numeric code each map to a
            // voucher type code, and Cwbb maps to null.
            Assert.Equal("BDA0610611", CommonConvertInterface.ConvertToYzppzlDm(TaxCategoryCode.ZzsYbnsr));
            Assert.Equal("BDA0610006", CommonConvertInterface.ToYzppzlDm("YhsQuarter"));
            Assert.Equal("BDA0610607", CommonConvertInterface.ToYzppzlDm("4"));
            Assert.Null(CommonConvertInterface.ToYzppzlDm("Cwbb"));
        }

        [Fact]
        public void ConfirmDeclareFilesThroughTheAgentChannelAndASecondSendIsRefused()
        {
            using (var stand = new TaxStand(Seed))
            {
                // Taken before the call so the stored filing time, in Unix seconds, can be bounded
                // between it and the time after.
                long sent = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                DeclareBaseInterface.ConfirmDeclare(Nsrsbh, "测试五", Djxh, "BDA0610606", "2024-04-01", "2024-06-30");
                // A second send for the same period is refused with the host's already-filed
                // message instead of filing again.
                Result again = DeclareBaseInterface.SaveDeclareDataToServ(Nsrsbh, "950101", "<nsrsbh>" + Nsrsbh + "</nsrsbh><skssqq>2024-04-01</skssqq>");

                Assert.Equal("BDA0610606", (string)stand.State["agentDeclares"][0]["yzpzzldm"]);
                Assert.InRange(long.Parse((string)stand.State["agentDeclares"][0]["sbsj"]), sent, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                Assert.True((bool)stand.State.SelectToken("taxpayers." + Nsrsbh + ".periods.2024-04-01.filed"));
                Assert.False(again.success);
                Assert.Equal("该所属期已申报", again.Msg);
            }
        }

        [Fact]
        public void DeclareXmlHelpersBuildAndUnwrapTheMessage()
        {
            // XmlSetStandalone replaces the {YZPZZLDM} placeholder with the voucher code.
            // SendXsiXmlAddHeadBottom wraps the head text around the body, and XmlGetBodyXmlText
            // must give the body back unchanged.
            string xml = DeclareBaseInterface.ModelToXml(new DeclareSend { nsrsbh = Nsrsbh, yzpzzldm = "{YZPZZLDM}" }, null);
            string sent = DeclareBaseInterface.SendXsiXmlAddHeadBottom(DeclareBaseInterface.XmlSetStandalone(xml, "BDA0610606"), "<wtxx>1</wtxx>");

            Assert.Equal("<DeclareSend><nsrsbh>" + Nsrsbh + "</nsrsbh><yzpzzldm>BDA0610606</yzpzzldm></DeclareSend>", DeclareBaseInterface.XmlGetBodyXmlText(sent));
            Assert.Contains("<head><wtxx>1</wtxx></head>", sent);
            // XmlReplace fills {y} from y={x}, giving <b>{x}</b>, and XmlReplace2 renames tag b to
            // a; the inserted braces stay literal.
            Assert.Equal("<a>{x}</a>", DeclareBaseInterface.XmlReplace2(DeclareBaseInterface.XmlReplace("<b>{y}</b>", "y={x}"), "b", "a"));
        }

        [Fact]
        public void ServDomainIsTheConfiguredServiceRoot()
        {
            using (var stand = new TaxStand(Seed))
            {
                // TaxStand's static setup rewrote the config to the host's port, so the library's
                // service root equals the host's base URL.
                Assert.Equal(stand.Host.BaseUrl, ServiceUrlModel.ServDomain);
            }
        }
    }
}
