/*
 * Reads a service base address from solritix.user.cfg when the type is first used. It also sends a
 * parameter query through SendServiceHelper and offers the raw form POST that PostHelper uses for
 * uploads.
 */
using System;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using Solritix.Api.InterfaceDeclare;
using Solritix.Api.InterfaceDeclare.Interface_Yhyc;

namespace Solritix.Api
{
    public class InterfaceVisit
    {
        private static string defaultServiceUrl;
        static InterfaceVisit()
        {
            defaultServiceUrl = "http://www.weltavik.cn/";
            try
            {
                // The INI read supplies the same address as its default when the key is absent,
                // and the catch restores that address if the read throws.
                defaultServiceUrl = Solritix.Api.FrameWork.INI.INIHelper.ReadString("Setting", "defaultServiceUrl", "http://www.weltavik.cn/", System.AppDomain.CurrentDomain.BaseDirectory + "solritix.user.cfg");
            }
            catch (Exception)
            {
                defaultServiceUrl = "http://www.weltavik.cn/";
            }
        }

        /// <summary>
        /// 进行申报-信30004
        /// </summary>
        public static string GetParamValue(string param_code)
        {
            BaseDto baseInfo = new BaseDto();
            // The parameter code and the tax number from a new BaseDto are wrapped in csbm and
            // nsrsbh tags. The caller gets the reply data when the code is "0" and the reply
            // message otherwise, both as plain strings.
            return SendServiceHelper.PostData(baseInfo, "<csbm>" + param_code + "</csbm>" +
                                                                "<nsrsbh>" + baseInfo.YHSZSF + "</nsrsbh>");
        }

        /// <summary>
        /// POST 表单内容到 url，返回应答文本
        /// </summary>
        public static string DoHttpRequest(string url, string body)
        {
            return Solritix.Api.FrameWork.Http.HttpHelper.Post(url, body, "application/x-www-form-urlencoded");
        }
    }

}
