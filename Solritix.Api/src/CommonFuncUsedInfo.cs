/*
 * Carries a list of upload button records for queryAllUploadBtn.action. Its signature is built
 * from that list, the current timestamp, the method path and the signing key, and is then kept in
 * the inherited _signature field.
 */
using System.Collections.Generic;
using Solritix.Api.FrameWork.INI;
using Solritix.Api.FrameWork;

namespace Solritix.Api
{
    /// <summary>
    /// 信30000
    /// </summary>
    internal class CommonFuncUsedInfo : TBaseParameter
    {
        public List<UploadBtnInfo> data { get; set; }

        /// <summary>
        /// Path under the upload root, which already ends with "uploadify2.0/".
        /// </summary>
        public override string Method { get { return "queryAllUploadBtn.action"; } }

        public override string signature
        {
            get
            {
                // Computed on the first read only, so later changes to data or the clock do not
                // change the cached value.
                if (_signature == null)
                {
                    _signature = _signature ?? SolritixUtils.GetSignature(data, this.timestamp, this.Method, signkey);
                }
                return _signature;
            }
        }
    }
}
