using Solritix.Api.Entity;
using Tax.Api.InterfaceDeclare.Interface_Invoice.Dto;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solritix.Api
{
    public class SaleAndIncomeInvoiceInterface
    {
        /// <summary>
        /// Only instance methods can reach this field. The static methods cannot use it.
        /// </summary>
        private HttpHelper http;
        /// <summary>
        /// NoInlining keeps each method as its own stack frame, so a call is never merged into its
        /// caller. Every method in this class carries it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetYbnsrSaleInvoice(string nsrsbh,string skssqq, string skssqz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetYbnsrInComeInvoice(string nsrsbh, string skssqq, string skssqz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetXgmSaleInvoice(string nsrsbh,string skssqq , string skssqz)
        {
            return null;
        }
        /// <summary>
        /// 获取代开票信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("接口已停用，由GetDkInvoices代替")]
        public static Result GetXgmDkInvoice(string nsrsbh, string skssqq, string skssqz)
        {
            // The Obsolete attribute makes every call site raise a compiler warning. Its
            // replacement, GetDkInvoices, returns a decimal total instead of a Result.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetInovices(string nsrsbh,string djxh,string ssyfq, string ssyfz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getZkInvoicesOld(string nsrsbh, string ssyfq, string ssyfz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getZkInvoices(string nsrsbh, string ssyfq, string ssyfz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getDkInvoicesOld(string nsrsbh, string djxh, string ssyfq, string ssyfz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string getDkInvoices(string nsrsbh, string djxh, string ssyfq, string ssyfz)
        {
            return null;
        }
        
        /// <summary>
        /// Callers that leave out throwException pass true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetDkInvoices(string nsrsbh, string djxh, string ssyfq, string ssyfz,bool throwException=true)
        {
            return default(decimal);
        }
        /// <summary>
        /// This overload takes the invoice type as an InvoiceType value plus check code and amount.
        /// The six-parameter overload below takes the type as a string along with one free-form
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result InvoiceCheck(string nsrsbh,string fpdm,string fphm,string kprq,InvoiceType fplx,string jym,string je)
        {
            return null;
        }
        /// <summary>
        /// The parameter order differs from the overload above: the type string comes before fpdm
        /// here. Positional string arguments swapped between the two overloads still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result InvoiceCheck(string nsrsbh,string  strfplx,string  fpdm,string  fphm,string kprq,string other)
        {
            return null;
        }

        /// <summary>
        /// This is an instance method, unlike the static GetApproveInvoice, so it needs an object
        /// of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<InvoiceMain> GetApproveIncomeInvoices(string nsrsbh,string ssyf)
        {
            return null;
        }
        /// <summary>
        /// 
        /// 从此方法中提取认定数据-进项发票
        /// （1）选择节点：fpcyFpxxGrid
        /// （2）选择节点属性：fplb gfshxx  gfmc
        /// （3）选择节点值：fpdm fphm fpzt fpztnew je se hzxxbbh hzbz kprq fyxmmx fplxdm
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result GetApproveInvoice(string nsrsbh,string ssyf)
        {
            return null;
        }
        /// <summary>
        /// This is an instance method and private, so only the instance methods of this class can
        /// call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private InvoiceMain convertToInvoice(FpcyFpxxGrid fpxx,string fplx)
        {
            return null;
        }
        /// <summary>
        /// 获取销项发票
        /// </summary>
        /// <param name="sfxx">1表示普票 0或空表示所有</param>
        /// <param name="mmxx">1表示明细 0或空表示所有</param>
        /// <param name="kprqq">开票日期起</param>
        /// <param name="kprqz">开票日期止</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<InvoiceMain> GetSaleInvoices(string nsrsbh, string sfxx, string mmxx, string kprqq, string kprqz)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 从页面获取销项发票明细
        /// </summary>
        private List<InvoiceMain> getInvoiceExaminationParamByFplb(string nsrsbh,string cxlx,string fplb,string kprqq,string kprqz,string cookieString)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string getLastStr(string str,int num)
        {
            return null;
        }
        /// <summary>
        /// 获取销项发票
        /// </summary>
        /// <param name="sfxx">1表示普票 0或空表示所有</param>
        /// <param name="mmxx">1表示明细 0或空表示所有</param>
        /// <param name="kprqq">开票日期起</param>
        /// <param name="kprqz">开票日期止</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ElectronicInvoiceInfo> GetSaleInvoicesFromDzswj(string nsrsbh, string sfxx, string mmxx, string kprqq, string kprqz)
        {
            return null;
        }
        /// <summary>
        /// The caller supplies cookieString. This method has no parameters for sfxx or mmxx, unlike
        /// GetSaleInvoicesFromDzswj.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 获取销项发票信息
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="kprqq">开票日期起迄</param>
        /// <param name="kprqz">开票日期止迄</param>
        public List<ElectronicInvoiceInfo> GetSaleInvoiceFromDzswjPage(string nsrsbh,  string kprqq, string kprqz,string cookieString)
        {
            return null;
        }
        /// <summary>
        /// This takes the same arguments as getInvoiceExaminationParamByFplb but yields
        /// ElectronicInvoiceInfo instead of InvoiceMain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// 从页面获取销项发票明细
        /// </summary>
        private List<ElectronicInvoiceInfo> getInvoiceParamByFplb(string nsrsbh, string cxlx, string fplb, string kprqq, string kprqz, string cookieString)
        {
            return null;
        }
    }
}
