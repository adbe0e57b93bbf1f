/*
 * Exposes declaration queries as a static facade: each method hands its arguments to the matching
 * DeclareState method and returns that result unchanged, with one exception.
 * GetOutProvinceDeclareDetails instead extracts the Yzpzmxs collection and wraps it in a new
 * Result whose success depends on that collection having items. The class keeps no state of its
 * own, so calls need no particular order.
 */
using Solritix.Api.InterfaceDeclare.Interface_DeclareState;
using Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Solritix.Api
{
    /// <summary>
    /// 申报接口
    /// </summary>
    public class DeclareStateInterface
    {
        /// <summary>
        /// 下载前端接口申报数据
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="nsrmc">纳税人名称</param>
        /// <param name="djxh">登记序号</param>
        /// <param name="yzpzzldm">凭证种类代码</param>
        /// <param name="skssqq">税款所属起期</param>
        /// <param name="skssqz">税款所属止期</param>
        public static void DownloadDeclareInfo(string nsrsbh, string nsrmc, string djxh, string yzpzzldm, string skssqq, string skssqz)
        {
            // This method returns nothing, so the outcome of the download shows only through
            // DeclareState's own effects or exceptions.
            DeclareState.DownloadDeclareInfo(nsrsbh, nsrmc, djxh, yzpzzldm, skssqq, skssqz);
        }
        /// <summary>
        /// 获取申报主表信息
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="djxh">登记序号</param>
        public static Result GetDeclareMainInfo(string nsrsbh, string djxh)
        {
            return Solritix.Api.InterfaceDeclare.Interface_DeclareState.DeclareState.GetDeclareMainInfo(nsrsbh, djxh);
        }

        /// <summary>
        /// 获取计税明细
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        public static Result GetDeclareDetailInfo(string nsrsbh, string djxh = "")
        {
            // djxh is optional here; when it is omitted, the default is forwarded as is to
            // DeclareState.
            return Solritix.Api.InterfaceDeclare.Interface_DeclareState.DeclareState.GetDeclareDetailInfo(nsrsbh,djxh);
        }
        /// <summary>
        /// 申报模块调用
        /// </summary>
        public static Result GetDeclareInfoFromJs(string nsrsbh,DeclareInfoSend sendinfo)
        {
            return DeclareState.GetDeclareInfoFromJs(nsrsbh,sendinfo);
        }
        /// <summary>
        /// 获取人定额数据
        /// </summary>
        public static Result GetRdInfoFromJs(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return DeclareState.GetRdInfoFromJs(nsrsbh, djxh, skssqq, skssqz);
        }
        /// <summary>
        /// 检查是否自然人存在第二条纳税人户声明
        /// </summary>
        public static Result CheckIsZgDeclare(CheckIsDeclare checkData, string nsrsbh)
        {
            // The public name CheckIsZgDeclare forwards to DeclareState.CheckZgIsLegal, so search
            // for the latter when tracing this check.
            return DeclareState.CheckZgIsLegal(checkData, nsrsbh);
        }
        /// <summary>
        /// 获取已申报数据
        /// </summary>
        public static List<DeclarationInfoRow> GetYDeclaredInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            // This overload selects by the start and end of the tax period; the three-argument
            // overload below selects by sbrq instead.
            return DeclareState.GetYDeclaredInfo(nsrsbh, djxh, skssqq, skssqz);
        }
        /// <summary>
        /// 获取已申报数据
        /// </summary>
        public static List<DeclarationInfoRow> GetYDeclaredInfo(string nsrsbh, string djxh,string sbrq)
        {
            // Overload resolution picks this version for three string arguments, so callers with a
            // period range must pass all four.
            return DeclareState.GetYDeclaredInfo(nsrsbh, djxh, sbrq);
        }
        /// <summary>
        /// 获取跨省申报信息
        /// </summary>
        public static Result GetOutProvinceSbqkInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return DeclareState.GetOutProvinceSbqkInfo(nsrsbh, djxh, skssqq, skssqz);
        }
        /// <summary>
        /// 获取跨省申报明细信息
        /// </summary>
        public static Result GetOutProvinceSbmxInfo(string nsrsbh, string djxh, string skssqq, string skssqz, string yzpzzl, string zsxmdm)
        {
            return DeclareState.GetOutProvinceSbmxInfo(nsrsbh, djxh, skssqq, skssqz, yzpzzl, zsxmdm);
        }
        /// <summary>
        /// 获取跨省申报表单
        /// </summary>
        public static Result GetOutProvinceDeclareDetails(string nsrsbh, string djxh)
        {
            // Only the Yzpzmxs collection of the returned object is kept; the rest of that
            // response is discarded.
            var data = DeclareState.GetOutProvinceDeclareDetails(nsrsbh, djxh).Yzpzmxs;
            // The result starts as a success and is downgraded below, so one construction covers
            // both outcomes.
            var result = new Result
            {
                Success = true,
                Data = data,
                Message = "查询跨省申报表单成功"
            };
            // A null or empty collection counts as failure: for an empty list, Success becomes
            // false and the message changes, but Data still holds that empty list rather than
            // null.
            if (data == null || data.Count == 0)
            {
                result.Success = false;
                result.Message = "获取表单信息失败";
            }
            return result;
        }
        /// <summary>
        /// 获取跨省月不完全缴款信息
        /// </summary>
        public static Result GetOutProvinceJkxx(string nsrsbh, string djxh, string yzpzxh)
        {
            return DeclareState.GetOutProvinceJkxx(nsrsbh, djxh, yzpzxh);
        }
        /// <summary>
        /// 获取跨省申报表单信息
        /// </summary>
        public static Result GetOutProvinceDeclareInfoByCode(string nsrsbh, string djxh, string zsxmdm)
        {
            return DeclareState.GetOutProvinceDeclareInfoByCode(nsrsbh, djxh, zsxmdm);
        }
    }
}
