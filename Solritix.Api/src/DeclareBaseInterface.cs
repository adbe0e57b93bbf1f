using Newtonsoft.Json;
using System.Windows.Forms;
using Solritix.Api;
using System.Xml.Schema;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Solritix.Api
{
    /// <summary>
    /// 申报接口基类
    /// </summary>
    public class DeclareBaseInterface : InterfaceDeclare.Interface_DeclareBase.Model.AbstractReportInterface
    {
        /// <summary>
        /// 征管申报地区
        /// </summary>
        public DeclareProvince Province { get; set; }

        private const string XmlDeclaration = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

        /// <summary>
        /// 去掉报文自带的xml声明，以便嵌入
        /// </summary>
        private static string WithoutDeclaration(string xml)
        {
            return Regex.Replace(xml ?? "", @"^\s*<\?xml[^>]*\?>", "");
        }

        /// <summary>
        /// 发送xml加头部尾部的报文（国标税务申报系统使用）
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string SendXmlAddHeadBottom(string xml)
        {
            return XmlDeclaration + "<service><head></head><body>" + WithoutDeclaration(xml) + "</body></service>";
        }

        /// <summary>
        /// 发送xmls加头部的报文（xml 格式正确，国标税务申报金三系统使用）
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string SendXsiXmlAddHeadBottom(string xml)
        {
            // This overload takes only the body XML; the two-argument overload below also carries
            // the extra arguments in the header.
            return SendXsiXmlAddHeadBottom(xml, "");
        }
        /// <summary>
        /// 发送xmls加头部+委托信息的报文（xml 格式正确，国标税务申报金三系统使用）
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string SendXsiXmlAddHeadBottom(string xml, string otherArgs)
        {
            return XmlDeclaration + "<service xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><head>" + otherArgs
                + "</head><body>" + WithoutDeclaration(xml) + "</body></service>";
        }

        /// <summary>
        /// 创建xml头部
        /// </summary>
        public void InitDeclareXx()
        {
        }

        /// <summary>
        /// 保存申报信息到数据库
        /// </summary>
        public static Result SaveDeclareDataToServ(string nsrsbh, string tranid, string sendXml)
        {
            AgentChannelResult reply = SendServiceHelper.SaveData(new BaseDto { nsrsbh = nsrsbh, tran_id = tranid }, sendXml);
            return new Result { Code = reply.code, Msg = reply.message, obj = reply.data, success = reply.code == "0" };
        }
        /// <summary>
        /// The period bounds skssqq and skssqz are passed as strings in the same order as
        /// DeclareSend holds them: start first, then end.
        /// </summary>
        public static void ConfirmDeclare(string nsrsbh, string nsrmc, string djxh, string yzpzzldm, 
            string skssqq, string skssqz)
        {
            DeclareData(new BaseDto { nsrsbh = nsrsbh },
                new DeclareSend { nsrsbh = nsrsbh, nsrmc = nsrmc, djxh = djxh, yzpzzldm = yzpzzldm, skssqq = skssqq, skssqz = skssqz });
        }
        #region 报表数据处理 新版
        /// <summary>
        /// 申报
        /// </summary>
        /// <param name="baseDto"></param>
        public static AgentChannelResult DeclareData(BaseDto baseDto, DeclareSend senddata)
        {
            return SendServiceHelper.SaveData(baseDto, ModelToXml(senddata, null));
        }

        /// <summary>
        /// 将对象转成xml
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static string ModelToXml<T>(T model, string reportType)
        {
            // reportType is taken alongside the model but does not change the result.
            var names = new XmlSerializerNamespaces();
            names.Add("", "");
            using (var text = new StringWriter())
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, model, names);
                writer.Flush();
                return text.ToString();
            }
        }
        /// <summary>
        /// 对{YZPZZLDM}赋值
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string XmlSet(string strXml, string oldstring)
        {
            return strXml.Replace("{YZPZZLDM}", oldstring);
        }
        /// <summary>
        /// 对{YZPZZLDM}赋值
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string XmlSetStandalone(string strXml, string oldstring)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + WithoutDeclaration(XmlSet(strXml, oldstring));
        }
        /// <summary>
        /// 获取报文信息
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public static string XmlGetBodyXmlText(string strXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(strXml);
            XmlNode body = doc.GetElementsByTagName("body").Item(0);
            return body == null ? null : body.InnerXml;
        }

        /// <summary>
        /// 现金流量xml转换
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string CxsXmlSet(string strXml, string oldstring)
        {
            return XmlSet(strXml, oldstring);
        }
        /// <summary>
        /// 资产负债
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string CwbbNbXmlSet(string strXml, string oldstring)
        {
            return XmlSet(strXml, oldstring);
        }
        /// <summary>
        /// 替换XML文件
        /// </summary>
        /// <param name="bodyxml"></param>
        /// <param name="oldinfo"></param>
        /// <param name="newinfo"></param>
        public static string XmlReplace(string bodyxml, string oldinfo, string newinfo)
        {
            return bodyxml.Replace(oldinfo, newinfo);
        }
        /// <summary>
        /// 标准处理方法
        /// </summary>
        /// <param name="bodyxml"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string XmlReplace(string bodyxml, string param)
        {
            // param holds <k>v</k> or k=v&... pairs; each {k} placeholder takes its value.
            foreach (KeyValuePair<string, string> pair in HttpUtils.GetUrlParam(param))
            {
                bodyxml = bodyxml.Replace("{" + pair.Key + "}", pair.Value);
            }
            return bodyxml;
        }

        /// <summary>
        /// 标准处理方法
        /// </summary>
        /// <param name="bodyxml"></param>
        /// <param name="oldparam"></param>
        /// <param name="newparam"></param>
        /// <returns></returns>
        public static string XmlReplace2(string bodyxml, string oldparam, string newparam)
        {
            // Renames the element oldparam to newparam.
            return bodyxml.Replace("<" + oldparam + ">", "<" + newparam + ">").Replace("</" + oldparam + ">", "</" + newparam + ">");
        }
        #endregion
    }

}
