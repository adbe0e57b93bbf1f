/*
 * Queries declaration state from the service; every call posts its JSON body to ServDomain plus
 * "declareState/" plus the interface name. Most methods go through Query, which checks rtnCode in
 * the raw reply. Only on "1" does Query deserialize the reply into the given type and let a
 * selector pick Data. DownloadDeclareInfo ignores the reply, and GetOutProvinceDeclareDetails and
 * Declared deserialize it directly.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Solritix.Api.FrameWork.Http;
using Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto;

namespace Solritix.Api.InterfaceDeclare.Interface_DeclareState
{
    /// <summary>
    /// 申报状态查询：每个查询一个接口（ServiceUrlModel.ServDomain + "declareState/" + 接口名），
    /// 返回 {rtnCode, msg, ...Grid}，rtnCode 为 1 时成功
    /// </summary>
    public static class DeclareState
    {
        /// <summary>
        /// 由前端接口下载该所属期已申报的数据，记入申报状态
        /// </summary>
        public static void DownloadDeclareInfo(string nsrsbh, string nsrmc, string djxh, string yzpzzldm, string skssqq, string skssqz)
        {
            // Anonymous property names become the JSON keys, so yzpzzlDm is sent with that casing.
            Post("downloadDeclareInfo", new { nsrsbh, nsrmc, djxh, yzpzzlDm = yzpzzldm, skssqq, skssqz });
        }

        public static Result GetDeclareMainInfo(string nsrsbh, string djxh)
        {
            // A missing grid gives null Data while the call still reports success.
            return Query<YDeclareInfoModel>("getDeclareMainInfo", new { nsrsbh, djxh }, b => b.Grid?.Rows);
        }

        public static Result GetDeclareDetailInfo(string nsrsbh, string djxh)
        {
            return Query<sbmxBack>("getDeclareDetailInfo", new { nsrsbh, djxh }, b => b.Grid?.Items);
        }

        public static Result GetDeclareInfoFromJs(string nsrsbh, DeclareInfoSend sendinfo)
        {
            var body = JObject.FromObject(sendinfo);
            // nsrsbh is added after conversion, so it overrides any nsrsbh already in sendinfo.
            body["nsrsbh"] = nsrsbh;
            // The selector returns the whole reply object as Data.
            return Query<DeclareInfoBack>("getDeclareInfoFromJs", body, b => b);
        }

        public static Result GetRdInfoFromJs(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return Query<JObject>("getRdInfoFromJs", new { nsrsbh, djxh, skssqq, skssqz }, b => b.SelectToken("rdxxGrid.rdxxGridlb"));
        }

        public static Result CheckZgIsLegal(CheckIsDeclare checkData, string nsrsbh)
        {
            var body = JObject.FromObject(checkData);
            body["nsrsbh"] = nsrsbh;
            // Only Success and Message carry information here, because Data is always null.
            return Query<JObject>("checkZgIsLegal", body, b => null);
        }

        public static List<DeclarationInfoRow> GetYDeclaredInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return Declared(new { nsrsbh, djxh, skssqq, skssqz });
        }

        public static List<DeclarationInfoRow> GetYDeclaredInfo(string nsrsbh, string djxh, string sbrq)
        {
            // Uses the same endpoint as the other overload, sending sbrq instead of the period
            // fields.
            return Declared(new { nsrsbh, djxh, sbrq });
        }

        public static Result GetOutProvinceSbqkInfo(string nsrsbh, string djxh, string skssqq, string skssqz)
        {
            return Query<sbqkBack>("getOutProvinceSbqkInfo", new { nsrsbh, djxh, skssqq, skssqz }, b => b.sbqkGrid?.Rows);
        }

        public static Result GetOutProvinceSbmxInfo(string nsrsbh, string djxh, string skssqq, string skssqz, string yzpzzl, string zsxmdm)
        {
            return Query<sbmxBack>("getOutProvinceSbmxInfo", new { nsrsbh, djxh, skssqq, skssqz, yzpzzlDm = yzpzzl, zsxmDm = zsxmdm }, b => b.Grid?.Items);
        }

        /// <summary>
        /// 跨省申报表单；查询失败时表单列表为空
        /// </summary>
        public static YzpzmxBack GetOutProvinceDeclareDetails(string nsrsbh, string djxh)
        {
            // The reply is deserialized without checking rtnCode.
            return JsonConvert.DeserializeObject<YzpzmxBack>(Post("getOutProvinceDeclareDetails", new { nsrsbh, djxh }));
        }

        public static Result GetOutProvinceJkxx(string nsrsbh, string djxh, string yzpzxh)
        {
            return Query<DeclareStateResponse>("getOutProvinceJkxx", new { nsrsbh, djxh, yzpzxh }, b => b.Grid?.Items);
        }

        public static Result GetOutProvinceDeclareInfoByCode(string nsrsbh, string djxh, string zsxmdm)
        {
            return Query<YzpzmxBack>("getOutProvinceDeclareInfoByCode", new { nsrsbh, djxh, zsxmDm = zsxmdm }, b => b.Yzpzmxs);
        }

        /// <summary>
        /// 已申报记录；查询失败时为空列表
        /// </summary>
        private static List<DeclarationInfoRow> Declared(object body)
        {
            var back = JsonConvert.DeserializeObject<YDeclareInfoModel>(Post("getYDeclaredInfo", body));
            // A non-"1" rtnCode and a missing row list both give an empty list, so callers can't
            // tell a failure from no records.
            return back.rtnCode == "1" && back.Grid?.Rows != null ? back.Grid.Rows : new List<DeclarationInfoRow>();
        }

        private static Result Query<T>(string api, object body, Func<T, object> data)
        {
            string reply = Post(api, body);
            // The reply is parsed twice: first as a JObject to read rtnCode and msg, then into T
            // only on success, so a failure reply doesn't need to fit T.
            var head = JObject.Parse(reply);
            if ((string)head["rtnCode"] != "1")
            {
                // A failure keeps the service message and leaves Data unset.
                return new Result { Success = false, Message = (string)head["msg"] };
            }
            return new Result { Success = true, Message = (string)head["msg"], Data = data(JsonConvert.DeserializeObject<T>(reply)) };
        }

        private static string Post(string api, object body)
        {
            // The parts are joined without adding a slash, so ServDomain must end with one for the
            // path to form.
            string url = ServiceUrlModel.ServDomain + "declareState/" + api;
            return HttpHelper.Post(url, JsonConvert.SerializeObject(body));
        }
    }
}
