/*
 * Runs a tax filing workflow from a panel of the main window. ShowFiling builds a form with
 * taxpayer id, registration number and product fields, a result box and four step buttons. Each
 * click takes the selected product's workflow instance, registers the taxpayer, sets the current
 * user id, runs one step and shows its text or the error message. Instances are kept per product
 * in filingJobs, so checking, fetching, viewing and filing reuse one object, and step results are
 * read back through LatestFilingResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVROVEL.Infrastructure.Helper;
using Solritix.Api;

namespace EVROVEL.Main
{
    /// <summary>
    /// The main window's filing panel: runs the Solritix.Api filing workflow (check the period, fetch,
    /// view and edit, file) for one taxpayer on the picked product.
    /// </summary>
    public partial class MainFrm
    {
        /// <summary>One filing product: its concrete class and the values the workflow takes for it.</summary>
        private class FilingProduct
        {
            public string Name;
            public Func<DeclareAbstract> Create;
            public reportType Report;
            /// <summary>
            /// Type defaults to CSPT and Cus to Ybnsr; only the annual report and the general VAT
            /// entries set another Type.
            /// </summary>
            public ProductType Type = ProductType.CSPT;
            public CusType Cus = CusType.Ybnsr;
            public override string ToString() { return Name; }
        }

        /// <summary>
        /// The product list holds these same objects, so the selected item can key filingJobs.
        /// </summary>
        private static readonly FilingProduct[] FilingProducts =
        {
            new FilingProduct { Name = "印花税", Create = () => new YhsDeclare(), Report = reportType.SZ_YHS },
            new FilingProduct { Name = "印花税（零申报）", Create = () => new Solritix.Api.InterfaceDeclare.Interface_Yhs.YhsZeroDeclare(), Report = reportType.SZ_YHS },
            new FilingProduct { Name = "财务报表", Create = () => new CwbbDeclare(), Report = reportType.SZ_CWBB },
            new FilingProduct { Name = "财务报表（零申报）", Create = () => new CwbbZeroDeclare(), Report = reportType.SZ_CWBB },
            new FilingProduct { Name = "财务报表（年报）", Create = () => new CwbbNbDeclare(), Report = reportType.SZ_CWBB_NB, Type = ProductType.DES },
            new FilingProduct { Name = "增值税（一般纳税人）", Create = () => new YbnsrZzsDeclare(), Report = reportType.SZ_ZZS_YBNSR, Type = ProductType.LH },
        };

        /// <summary>One instance per product, so a fetch and the view or filing after it share their period.</summary>
        private readonly Dictionary<FilingProduct, DeclareAbstract> filingJobs = new Dictionary<FilingProduct, DeclareAbstract>();

        /// <summary>Shows the filing panel.</summary>
        public void ShowFiling()
        {
            var form = new Form { Name = "filingFrm", BackColor = Color.White };
            var nsrsbh = new TextBox { Name = "nsrsbhTxt", Location = new Point(120, 20), Width = 260 };
            var djxh = new TextBox { Name = "djxhTxt", Location = new Point(120, 55), Width = 260 };
            var product = new ComboBox { Name = "productCmb", Location = new Point(120, 90), Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
            var result = new TextBox { Name = "resultTxt", Location = new Point(20, 170), Size = new Size(660, 200), Multiline = true, ReadOnly = true };
            product.Items.AddRange(FilingProducts);
            product.SelectedIndex = 0;
            form.Controls.Add(new Label { Text = "纳税人识别号", Location = new Point(20, 23), AutoSize = true });
            form.Controls.Add(new Label { Text = "登记序号", Location = new Point(20, 58), AutoSize = true });
            form.Controls.Add(new Label { Text = "申报产品", Location = new Point(20, 93), AutoSize = true });
            form.Controls.AddRange(new Control[] { nsrsbh, djxh, product, result });

            // The button's x position comes from the control count, so buttons must be added after
            // the seven fields and labels.
            Action<string, string, Func<DeclareAbstract, FilingProduct, string>> button = (name, text, run) =>
            {
                // Three labels and four input or result controls come first, so the four buttons
                // land at x 20, 150, 280 and 410.
                var btn = new Button { Name = name, Text = text, Location = new Point(20 + 130 * (form.Controls.Count - 7), 125), Size = new Size(120, 30) };
                btn.Click += (s, e) =>
                {
                    var picked = (FilingProduct)product.SelectedItem;
                    // Created on the first click of any button for that product, then reused.
                    if (!filingJobs.ContainsKey(picked)) filingJobs[picked] = picked.Create();
                    // Runs on each click, before the step, with the trimmed field values.
                    NsrReocrdDal.Register(new NsrRecrodDto { nsrsbh = nsrsbh.Text.Trim(), djxh = djxh.Text.Trim(), CusType = picked.Cus });
                    // With no logged-in user the id is an empty string.
                    DeclareAbstract.UserId = UserInfoHelper.GetUserInfo()?.USERID ?? "";
                    try
                    {
                        result.Text = run(filingJobs[picked], picked);
                    }
                    catch (MsgException ex)
                    {
                        result.Text = ex.Message;
                    }
                    catch (Exception ex)
                    {
                        result.Text = ex.GetType().Name + ": " + ex.Message;
                    }
                };
                form.Controls.Add(btn);
            };
            // The pass text appears only when DoCheck returns without throwing.
            button("checkBtn", "检查征期", (job, p) => { job.DoCheck(nsrsbh.Text.Trim(), djxh.Text.Trim(), p.Report); return "征期检查通过"; });
            button("getDataBtn", "获取数据", (job, p) => { job.DoGetData(p.Type, nsrsbh.Text.Trim(), djxh.Text.Trim(), p.Cus, ""); return LatestFilingResult(); });
            // Gives the view the latest stored data for this taxpayer, then appends the latest
            // result on a new line.
            button("viewBtn", "查看修改", (job, p) => job.DoView(this, nsrsbh.Text.Trim(), new DeclareLocalStore(job).LatestDeclareData(nsrsbh.Text.Trim())) + Environment.NewLine + LatestFilingResult());
            button("declareBtn", "申报", (job, p) => { job.DoDeclare(p.Type, nsrsbh.Text.Trim(), "", "", djxh.Text.Trim(), p.Cus, ""); return LatestFilingResult(); });
            ShowAssistForm(form);
        }

        /// <summary>The latest stored filing result: step, message and, when failed, the flag.</summary>
        private static string LatestFilingResult()
        {
            SbResult latest = SbResult.Latest();
            // No record gives an empty string; a record with Flag 1 gets the failure suffix, and
            // any other Flag shows none.
            return latest == null ? "" : latest.Time + " " + latest.Step + "：" + latest.Message + (latest.Flag == 1 ? "（失败）" : "");
        }
    }
}
