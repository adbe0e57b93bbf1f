/*
 * Posts data to the upload service and returns the reply text. Each URL is _UpServiceUrl with an
 * action appended; the header overload always uses sendNewEtaxData.action. UploadClick wraps a
 * single click in a CommonFuncUsedInfo list before sending.
 */
using System.Collections.Generic;
using System.Net;
using Solritix.Api.FrameWork.Http;

namespace Solritix.Api
{
    /// <summary>
    /// 上传服务的发送：经由 HttpHelper POST 到 _UpServiceUrl + action
    /// </summary>
    internal partial class uploadHelper
    {
        /// <summary>
        /// 把申报内容（JSON）发送到上传服务的 action，返回应答文本
        /// </summary>
        private static string DoUploading(string param, string action)
        {
            // Plain concatenation, so _UpServiceUrl has to end with the separator the action
            // needs.
            return HttpHelper.Post(_UpServiceUrl + action, param);
        }

        /// <summary>
        /// 带指定请求头把申报内容发送到代征通道的申报接口，返回应答文本
        /// </summary>
        private static string DoUploading(WebHeaderCollection header, string baseParameter, string contentType)
        {
            return HttpHelper.Post(_UpServiceUrl + "sendNewEtaxData.action", baseParameter, contentType, header);
        }

        /// <summary>
        /// 上传一次按钮点击（常用功能使用信息）
        /// </summary>
        public static void UploadClick(string userId, int productId, string btnCode, string btnName, string nsrsbh, NsrRecrodDto nsrRecrod)
        {
            // With a null nsrRecrod, the three region fields stay null; the click is still sent.
            var click = new UploadBtnInfo
            {
                ID = productId, BtnCode = btnCode, BtnName = btnName, TaxNo = nsrsbh, uid = userId,
                SZSF = nsrRecrod?.Szsf, SZCS = nsrRecrod?.Szcs, SZQX = nsrRecrod?.Szqx
            };
            // Always a one-item list, one upload per click.
            UploadCommonFuncUsedInfo(new CommonFuncUsedInfo { data = new List<UploadBtnInfo> { click } });
        }
    }
}
