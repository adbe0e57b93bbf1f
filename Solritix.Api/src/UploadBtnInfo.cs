/*
 * Holds one upload button record of the kind listed in CommonFuncUsedInfo.data; several string
 * properties return fixed fallbacks while unset.
 */
using Solritix.Api.FrameWork;

namespace Solritix.Api
{
    /// <summary>
    /// 上传进度
    /// </summary>    
    public class UploadBtnInfo
    {
        public int ID { get; set; }

        /// <summary>
        /// Reads return the fallback whenever the backing field is null, whether it was never set
        /// or was set to null; BtnName falls back to "1" the same way.
        /// </summary>
        public string proxyName { get { return _proxyName ?? "酒水"; } set { _proxyName = value; } }
        private string _proxyName;

        public string proxyTaxcode { get; set; }

        public string BtnID { get; set; }

        public string BtnCode { get; set; }

        public string BtnName { get { return _btnName ?? "1"; } set { _btnName = value; } }
        private string _btnName;

        /// <summary>
        /// SZSF and SZCS read as empty strings while unset, but SZQX has no fallback and can still
        /// read as null.
        /// </summary>
        public string SZSF { get { return _SZSF ?? ""; } set { _SZSF = value; } }
        private string _SZSF;

        public string SZCS { get { return _SZCS ?? ""; } set { _SZCS = value; } }
        private string _SZCS;

        public string SZQX { get { return _SZQX; } set { _SZQX = value; } }
        private string _SZQX;

        public string TaxNo { get; set; }

        public string FJH { get; set; }

        public string uid { get; set; }
    }
}
