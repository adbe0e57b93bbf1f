/*
 * Queries and updates the payment methods supported by an agent organisation through signed JSON
 * POST requests. Each method copies caller input into a request DTO and DES-encrypts the identity
 * number, taxpayer ID and any non-empty password with StaticValue.Des3key. It then takes the
 * current time in Unix seconds, builds header parameters from the DTO and that time, and signs the
 * serialized body with the same time. The body is posted to an endpoint under Utils.Url, and the
 * response is parsed into a Result.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Solritix.Api
{
    /// <summary>
    /// 代理点组织机构支持的缴款方式查询修改 
    /// </summary>
    public class PayTypeInterface
    {
        /// <summary>
        /// 代理点组织机构支持的缴款方式查询接口
        /// </summary>
        /// <param name="payTypeSend">请求参数</param>
        /// <returns></returns>
        public static Result GetAgentPayType(GetPayTypeSend payTypeSend)
        {
            string url = Utils.Url + StaticValue.GetAgentPayType;

            #region 构造请求参数模型
            string _zjhm = string.Empty;
            // Only when zjlx is "sfzh" is the identity number encrypted and HTML-decoded. Any
            // other type is sent as given.
            if (payTypeSend.zjlx == "sfzh")
            {
                _zjhm = HttpUtility.HtmlDecode(Solritix.Api.DES.DESEncrypt(payTypeSend.IdentityNumber, StaticValue.Des3key));
            }
            else
            {
                _zjhm = payTypeSend.IdentityNumber;
            }

            string _strpassword = string.Empty;
            // An empty password leaves the DTO field empty instead of sending an encrypted empty
            // string.
            if (payTypeSend.strpassword != "")
            {
                _strpassword = Solritix.Api.DES.DESEncrypt(payTypeSend.strpassword, StaticValue.Des3key);
            }

            string aStrnsrsbh = Solritix.Api.DES.DESEncrypt(payTypeSend.TaxpayerId, StaticValue.Des3key);

            GetPayTypeReqDto dto = new GetPayTypeReqDto();
            dto.zjlx = payTypeSend.zjlx;
            dto.zjhm = _zjhm;
            dto.strpassword = _strpassword;
            dto.czydm = payTypeSend.czydm;
            dto.strnsrsbh = aStrnsrsbh;
            #endregion
            //获取请求时间
            string aOperationDateline = (DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000000 + "";
            // The single timestamp from the line above goes both into the header parameters and
            // into the signature, so both carry the same time.
            Dictionary<string, string> SOLRITIXHead = StaticValue.SOLRITIXHeadParams(dto, aOperationDateline);

            string aReqDto = JsonConvert.SerializeObject(dto);
            // The signature covers this exact serialized string. That same string is posted below,
            // so the body must not be re-serialized or changed after signing.
            string aStrSignature = Utils.GetSignature(aReqDto, aOperationDateline);

            // The header parameters and signature travel to CallAPI together as one JSON string.
            Headers header = new Headers() { SOLRITIXHead = SOLRITIXHead, X_Signature = aStrSignature };
            string aReqHeader = JsonConvert.SerializeObject(header);

            string aResBody = Utils.CallAPI(url, aReqDto, "post", aReqHeader);

            //获取返回结果集
            return Utils.PasrseJson(aResBody);

        }

        /// <summary>
        /// 修改代理点组织机构支持的缴款方式接口
        /// </summary>
        /// <param name="uPayType">请求参数</param>
        /// <returns></returns>
        public static Result UpdateAgentPayType(UpdatePayTypeSend uPayType)
        {
            string url = Utils.Url + StaticValue.UpdateAgentPayType;

            string _zjhm = string.Empty;
            // Unlike the query, the update encrypts the identity number for every input, with no
            // check on the document type.
            _zjhm = HttpUtility.HtmlDecode(Solritix.Api.DES.DESEncrypt(uPayType.IdNumber, StaticValue.Des3key));
            string aStrnsrsbh = Solritix.Api.DES.DESEncrypt(uPayType.TaxpayerId, StaticValue.Des3key);
            string _strpassword = string.Empty;
            if (uPayType.strpassword != "")
            {
                _strpassword = Solritix.Api.DES.DESEncrypt(uPayType.strpassword, StaticValue.Des3key);
            }

            UpdatePayTypeReqDto dto = new UpdatePayTypeReqDto();
            dto.zjhm = _zjhm;
            dto.strnsrsbh = aStrnsrsbh;
            dto.strpassword = _strpassword;
            dto.czydm = uPayType.OperatorCode;
            // DeductionMode is the only field the query does not send. It is passed through
            // unencrypted as kkfs.
            dto.kkfs = uPayType.DeductionMode;
           
            //获取请求时间
            string aOperationDateline = (DateTime.Now.ToUniversalTime().Ticks - 621355968000000000) / 10000000 + "";
            Dictionary<string, string> SOLRITIXHead = StaticValue.SOLRITIXHeadParams(dto, aOperationDateline);

            string aReqDto = JsonConvert.SerializeObject(dto);
            string aStrSignature = Utils.GetSignature(aReqDto, aOperationDateline);

            Headers header = new Headers() { SOLRITIXHead = SOLRITIXHead, X_Signature = aStrSignature };
            string aReqHeader = JsonConvert.SerializeObject(header);

            // The signing and sending steps are the same as in GetAgentPayType, so any change to
            // one should be mirrored in the other.
            string aResBody = Utils.CallAPI(url, aReqDto, "post", aReqHeader);

            //获取返回结果集
            return Utils.PasrseJson(aResBody);


        }

    }
}
