/*
 * Runs the filing-status, arrears, pay-type and e-tax login calls of the library against an
 * in-process TaxStand host that loads its default sample data. Two browser helpers are also
 * tested, and those tests need no host. Each host-backed test opens a TaxStand in a using block,
 * so any service state it reads or changes lasts only for that test. One test edits the host's
 * State between calls to change what a later query returns. The browser tests instead change the
 * process PATH and the current user's registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Collections.Generic;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.IEVersionHelper;
using Solritix.Api.FrameWork.OpenBrowser;
using Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto;
using Tax.Api.InterfaceDeclare.Interface_PayMoney;
using Xunit;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Issue 10: filing status, arrears, e-tax login and the browser helpers, run against the TaxService
    /// stand-in on its sample-data.json.
    /// </summary>
    public class StatusPayLoginTests
    {
        /// <summary>
        /// Taxpayer id and registration number whose rows the default sample data holds; the
        /// expected amounts and dates below hold only for that seed.
        /// </summary>
        const string Nsrsbh = "91370000MA3C00000X", Djxh = "10113700000000000001";

        [Fact]
        public void FiledReturnsComeBackForThePeriodAndADeclaredPeriodOnceDownloaded()
        {
            // No seed argument, so the host loads sample-data.json; the variable is kept because
            // the test edits the host's State.
            using (var stand = new TaxStand())
            {
                List<DeclarationInfoRow> filed = DeclareStateInterface.GetYDeclaredInfo(Nsrsbh, Djxh, "2023-10-01", "2023-12-31");
                // A later period with no filed return must give an empty list; Assert.Empty would
                // throw on null.
                List<DeclarationInfoRow> none = DeclareStateInterface.GetYDeclaredInfo(Nsrsbh, Djxh, "2024-01-01", "2024-03-31");
                // Marks the later period filed directly in the host's state before the download;
                // the query after it must then see exactly one row, carrying the voucher type code
                // passed to DownloadDeclareInfo.
                stand.State["taxpayers"][Nsrsbh]["periods"]["2024-01-01"]["filed"] = true;
                DeclareStateInterface.DownloadDeclareInfo(Nsrsbh, "演示公司", Djxh, "BDA0610606", "2024-01-01", "2024-03-31");
                List<DeclarationInfoRow> downloaded = DeclareStateInterface.GetYDeclaredInfo(Nsrsbh, Djxh, "2024-01-01", "2024-03-31");

                // Order matters: the levy items must come back in this sequence, and the first row
                // carries the amount and filing date checked next.
                Assert.Equal(new[] { "增值税", "印花税" }, filed.ConvertAll(r => r.LevyItemName));
                Assert.Equal("1300.00", filed[0].TaxPayable);
                Assert.Equal("2024-01-12", filed[0].TaxFilingDate);
                Assert.Empty(none);
                Assert.Equal("BDA0610606", Assert.Single(downloaded).VoucherTypeCode);
            }
        }

        [Fact]
        public void StatusQueriesAnswerFromTheTaxpayersRows()
        {
            using (new TaxStand())
            {
                // Each call wraps its answer in a Result whose Data is object; the casts fix the
                // type each call must return and fail the test if it differs.
                var month = (DeclareInfoBack)DeclareStateInterface.GetDeclareInfoFromJs(Nsrsbh, new DeclareInfoSend { RegistrationNo = Djxh, Year = "2024", Month = "4" }).Data;
                var forms = (List<Yzpzmx>)DeclareStateInterface.GetOutProvinceDeclareDetails(Nsrsbh, Djxh).Data;
                var paid = (List<DeclareStateItem>)DeclareStateInterface.GetOutProvinceJkxx(Nsrsbh, Djxh, "10013724000000000102").Data;
                // A second check for this identity number is expected to fail, with a message that
                // contains a different taxpayer id.
                Result second = DeclareStateInterface.CheckIsZgDeclare(new CheckIsDeclare { djxh = Djxh, zjhm = "370102198505052345" }, Nsrsbh);

                Assert.Equal("未申报", month.DeclaredItems.Items[0].FilingStatus);
                Assert.Equal("财务报表", month.zlbsGrid.TaxItems[0].SubjectName);
                Assert.Equal(2, forms.Count);
                Assert.Equal("45.60", paid[0].UnpaidAmount);
                Assert.False(second.Success);
                Assert.Contains("92370102MA3C00002Z", second.Message);
            }
        }

        [Fact]
        public void ArrearsAreSummedForTheEarliestUnpaidPeriod()
        {
            using (new TaxStand())
            {
                // The first taxpayer has arrears; the second has none and must come back with code
                // 0 and an empty string as Data rather than null.
                var owed = PayMoneyInterface.GetNsrNoPayMoneyInfo(Nsrsbh, Djxh);
                var nothing = PayMoneyInterface.GetNsrNoPayMoneyInfo("91370000MA3C00001Y", "10113700000000000002");

                Assert.True(owed.Success);
                // Compared as serialized text, so property order and each decimal's scale matter:
                // Json.NET writes a zero without scale as 0.0. In the expected text, ztse equals
                // jkse + yjskdkse + kssk, here 1070 + 200 + 0.
                Assert.Equal("{\"kssk\":0.0,\"jkse\":1070.00,\"yjskdkse\":200.00,\"yjzks\":200.00,\"ztse\":1270.00,\"ssqz\":\"2024-06-30\",\"sqhj\":-870.00,\"kthjjse\":1070.00}",
                    JsonConvert.SerializeObject(owed.Data));
                Assert.Equal(0, nothing.Code);
                Assert.Equal("", nothing.Data);
            }
        }

        [Fact]
        public void WithinThePaymentWindowOnlyTheItemsPastTheirDeadlineAreDue()
        {
            using (new TaxStand())
            {
                // The fixed date falls inside the payment window, so only items past their own
                // deadline count: kssk 70 appears and kthjjse drops to 0.0, while ztse stays 1270
                // = 1000 + 200 + 70.
                var owed = PayMoneyInterface.GetMainNsrNoPayMoneyInfo(Nsrsbh, Djxh, new DateTime(2024, 7, 12));

                Assert.Equal("{\"kssk\":70.00,\"jkse\":1000.00,\"yjskdkse\":200.00,\"yjzks\":0.0,\"ztse\":1270.00,\"ssqz\":\"2024-06-30\",\"sqhj\":-70.00,\"kthjjse\":0.0}",
                    JsonConvert.SerializeObject(owed.Data));
            }
        }

        [Fact]
        public void AChangedPayTypeIsWhatTheNextQueryReturns()
        {
            using (new TaxStand())
            {
                // The same query object is reused for all three reads; only its password is
                // changed afterwards to get the refusal.
                var query = new GetPayTypeSend { zjlx = "sfzh", IdentityNumber = "370102199001011234", TaxpayerId = Nsrsbh, strpassword = "pay123", czydm = "0001" };
                Result before = PayTypeInterface.GetAgentPayType(query);
                // Sets deduction mode 3 in the host's state, so the next read of the same account
                // returns kkfs 3 instead of 1.
                Result changed = PayTypeInterface.UpdateAgentPayType(new UpdatePayTypeSend { IdNumber = "370102199001011234", TaxpayerId = Nsrsbh, strpassword = "pay123", OperatorCode = "0001", DeductionMode = "3" });
                Result after = PayTypeInterface.GetAgentPayType(query);
                query.strpassword = "wrong";
                Result refused = PayTypeInterface.GetAgentPayType(query);

                Assert.Equal("1", (string)((Newtonsoft.Json.Linq.JToken)before.Data)["kkfs"]);
                Assert.True(changed.Success);
                Assert.Equal("3", (string)((Newtonsoft.Json.Linq.JToken)after.Data)["kkfs"]);
                Assert.Equal("证件号码或密码错误", refused.Msg);
            }
        }

        [Fact]
        public void EtaxLoginIsCheckedAgainstTheSeededAccount()
        {
            using (new TaxStand())
            {
                var login = new DzswjLoginInterface();
                Result good = login.DzswjNewLoginCheck(Nsrsbh, "13800000001", "Etax@2024");
                Result refused = login.DzswjNewLoginCheck(Nsrsbh, "13800000001", "wrong");
                // The login URL built from the credentials is exchanged for a cookie; a wrong
                // password yields null instead of throwing.
                string cookie = login.getLoginCookie(login.CreateEtaxLoginUrl(Nsrsbh, "13800000001", "Etax@2024"));

                Assert.True(good.Success);
                // A successful check records the taxpayer and account in the static
                // GlobalParameters.LoginTrueNsrinfos list, which outlives this test.
                Assert.Contains(GlobalParameters.LoginTrueNsrinfos, e => e.Nsrsbh == Nsrsbh && e.Sfxx == "13800000001");
                Assert.False(refused.Success);
                Assert.Equal("用户名或密码错误", refused.Msg);
                Assert.StartsWith("DZSWJ_TGC=", cookie);
                Assert.Null(login.getLoginCookie(login.CreateEtaxLoginUrl(Nsrsbh, "13800000001", "wrong")));
            }
        }

        [Fact]
        public void OpenDefaultBrowserHandsTheUrlToXdgOpen()
        {
            // Runs without a host. A script named xdg-open in a fresh temp folder writes its first
            // argument to url.txt and is put first on PATH, so the helper's launch reaches it.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string seen = Path.Combine(dir, "url.txt"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + seen + "\n");
            // The script must be executable before PATH lookup can pick it; WaitForExit keeps
            // chmod from racing the launch.
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                // The URL contains &, so the check also proves it reaches the script as one
                // argument.
                BrowserHelper.OpenDefaultBrowser("http://127.0.0.1/etax?a=1&b=2");
                // The launch is asynchronous, so the loop polls up to 50 times at 100 ms, about
                // five seconds, until the file exists and is non-empty.
                for (int i = 0; i < 50 && (!File.Exists(seen) || new FileInfo(seen).Length == 0); i++) Thread.Sleep(100);
                Assert.Equal("http://127.0.0.1/etax?a=1&b=2", File.ReadAllText(seen).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void BrowserEmulationSetIe11WritesTheEmulationValue()
        {
            IEVersionHelper.BrowserEmulationSetIe11();
            // Reads back the per-user FEATURE_BROWSER_EMULATION value named after this process's
            // executable; the helper must have written the DWORD 11001 there.
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                Assert.Equal(11001, (int)key.GetValue(Process.GetCurrentProcess().ProcessName + ".exe"));
        }
    }
}
