using Newtonsoft.Json;
using System.Windows.Forms;
using Solritix.Api;
using System.Xml.Schema;

namespace Solritix.Api
{
    /// <summary>
    /// 申报接口基类
    /// </summary>
    public class DeclareBaseInterface
    {
        /// <summary>
        /// 征管申报地区
        /// </summary>
        public DeclareProvince Province { get; set; }

        /// <summary>
        /// 发送xml加头部尾部的报文（国标税务申报系统使用）
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string SendXmlAddHeadBottom(string xml)
        {
            // Callers get null back here, so any caller that builds a message from this result
            // must handle a null string.
            return null;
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
            return null;
        }
        /// <summary>
        /// 发送xmls加头部+委托信息的报文（xml 格式正确，国标税务申报金三系统使用）
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static string SendXsiXmlAddHeadBottom(string xml, string otherArgs)
        {
            // The result is null, so callers cannot tell a wrapped message from a failure by the
            // return value alone.
            return null;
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
            // A null Result comes back, so callers must check for null before reading any status
            // from it.
            return null;
        }
        /// <summary>
        /// The period bounds skssqq and skssqz are passed as strings in the same order as
        /// DeclareSend holds them: start first, then end.
        /// </summary>
        public static void ConfirmDeclare(string nsrsbh, string nsrmc, string djxh, string yzpzzldm, 
            string skssqq, string skssqz)
        {
        }
        #region 报表数据处理 新版
        /// <summary>
        /// 申报
        /// </summary>
        /// <param name="baseDto"></param>
        public static AgentChannelResult DeclareData(BaseDto baseDto, DeclareSend senddata)
        {
            // A null AgentChannelResult is returned, so code that sends a return must guard
            // against null before using the reply.
            return null;
        }

        /// <summary>
        /// 将对象转成xml
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static string ModelToXml<T>(T model, string reportType)
        {
            // reportType is taken alongside the model but does not change the result, which is
            // always null.
            return null;
        }
        /// <summary>
        /// 对{YZPZZLDM}赋值
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string XmlSet(string strXml, string oldstring)
        {
            // XmlSet and XmlSetStandalone share the same signature and result; both return null
            // for any input.
            return null;
        }
        /// <summary>
        /// 对{YZPZZLDM}赋值
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string XmlSetStandalone(string strXml, string oldstring)
        {
            return null;
        }
        /// <summary>
        /// 获取报文信息
        /// </summary>
        /// <param name="strXml"></param>
        /// <returns></returns>
        public static string XmlGetBodyXmlText(string strXml)
        {
            // Any caller that extracts the body this way receives null, including for empty or
            // malformed XML.
            return null;
        }

        /// <summary>
        /// 现金流量xml转换
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string CxsXmlSet(string strXml, string oldstring)
        {
            return null;
        }
        /// <summary>
        /// 资产负债
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="oldstring"></param>
        /// <returns></returns>
        public static string CwbbNbXmlSet(string strXml, string oldstring)
        {
            return null;
        }
        /// <summary>
        /// 替换XML文件
        /// </summary>
        /// <param name="bodyxml"></param>
        /// <param name="oldinfo"></param>
        /// <param name="newinfo"></param>
        public static string XmlReplace(string bodyxml, string oldinfo, string newinfo)
        {
            // Both XmlReplace overloads and XmlReplace2 return null rather than the input, so
            // chaining them loses the original text.
            return null;
        }
        /// <summary>
        /// 标准处理方法
        /// </summary>
        /// <param name="bodyxml"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string XmlReplace(string bodyxml, string param)
        {
            return null;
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
            return null;
        }
        #endregion
    }

}
