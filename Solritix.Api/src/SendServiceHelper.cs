/*
 * Builds a declaration request and reduces its reply to a string. SaveData fills an
 * AgentChannelResult first with a timestamp, the district code, a fixed value, the platform type
 * and two plugin config values. It then adds every pair that HttpUtils.GetUrlParam parses from the
 * input and hands the result to OtdtServiceVisit.DoDecleareData. PostData calls SaveData and
 * returns either the reply data or the reply message.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace Solritix.Api
{
    internal class SendServiceHelper
    {
        /// <summary>
        /// 单据申报接口
        /// </summary>
        /// <param name="baseDto">基础接口信息</param>
        /// <param name="saveXml">申报数据</param>
        /// <returns></returns>
        public static string PostData(BaseDto baseDto, string saveXml)
        {
            string result;
            AgentChannelResult jsonResult = SaveData(baseDto, saveXml);

            // Only the string "0" counts as success; any other code returns the message, so
            // payload and error text come back through the same string.
            if (jsonResult.code == "0")
            {
                result = jsonResult.data;
            }
            else
            {
                result = jsonResult.message;
            }
            return result;
        }

        /// <summary>
        /// 单据申报接口
        /// </summary>
        /// <param name="baseDto">基础接口信息</param>
        /// <param name="saveXml">申报数据</param>
        /// <returns></returns>
        public static AgentChannelResult SaveData(BaseDto baseDto, string saveXml)
        {
            AgentChannelResult jsonResult = new AgentChannelResult();
            jsonResult.combineKeyDouble("sbsj", DataTimeHelper.GetTimeStamp().ToString());
            // Convert.ToInt64 throws on a non-numeric value, and nothing in this method catches
            // it.
            jsonResult.combineKeyDouble("qxdm", Convert.ToInt64(baseDto.YHSZQX));
            jsonResult.combineKeyDouble("gxdm", 26);
            jsonResult.combineKeyDouble("payCenter", Convert.ToInt64(baseDto.PlatformType));
            jsonResult.combineKeyDouble("cfg_dm", Config.Plugins.PlugInConfig.cfg_dm);
            jsonResult.combineKeyDouble("ywLxDm", Config.Plugins.PlugInConfig.ywLxDm);

            Dictionary<string, string> param = HttpUtils.GetUrlParam(saveXml);
            foreach (KeyValuePair<string, string> pair in param)
            {
                // cxq and cxz are added as 64-bit integers, so a non-numeric value throws. ywpzdm,
                // shkssj, jsshbz and jcnd go through combineKeyDouble as raw strings, and every
                // other key goes through combineKey.
                if (pair.Key == "cxq" || pair.Key == "cxz")
                {
                    jsonResult.combineKeyDouble(pair.Key, Convert.ToInt64(pair.Value));
                }
                else if (pair.Key == "ywpzdm" || pair.Key == "shkssj" || pair.Key == "jsshbz" || pair.Key == "jcnd")
                {
                    jsonResult.combineKeyDouble(pair.Key, pair.Value);
                }
                else
                {
                    jsonResult.combineKey(pair.Key, pair.Value);
                }
            }
            return new OtdtServiceVisit().DoDecleareData(jsonResult);
        }
    }
}
