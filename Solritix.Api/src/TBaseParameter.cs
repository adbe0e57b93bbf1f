using Solritix.Api.FrameWork.INI;
using System;
using System.Net.NetworkInformation;
using Solritix.Api.FrameWork;

namespace Solritix.Api
{
    /// <summary>
    /// 信30000
    /// </summary>
    public class TBaseParameter
    {
        #region 基础字段

        /// <summary>
        /// 客户端类型
        /// </summary>
        private int _platformType = 1;

        /// <summary>
        /// 客户端mac(网卡的mac地址)
        /// </summary>
        public string MacAddr
        {
            // This calls the SolritixUtils helper, not this class's own virtual
            // GetMacByNetworkInterface.
            get { return SolritixUtils.GetMacByNetworkInterface(); }
        }

        /// <summary>
        /// 用户税号
        /// </summary>
        private string _YHSZSF;

        /// <summary>
        /// 用户税源城市
        /// </summary>
        private string _YHSZCS;

        /// <summary>
        /// 用户税源区县
        /// </summary>
        private string _YHSZQX;

        /// <summary>
        /// 时间戳
        /// </summary>
        protected long _timestamp = 0;
        /// <summary>
        /// 签名
        /// </summary>
        protected string _signature = null;

        #endregion

        /// <summary>
        /// 申报通道
        /// </summary>
        public int PlatformType
        {
            get { return _platformType; }
            set { _platformType = value; }
        }
        /// <summary>
        /// 用户税号
        /// </summary>
        public string YHSZSF
        {
            get
            {
                return _YHSZSF;
            }
            set
            {
                _YHSZSF = value;
            }
        }
        /// <summary>
        /// 用户税源城市
        /// </summary>
        public string YHSZCS
        {
            get
            {
                return _YHSZCS;
            }
            set
            {
                _YHSZCS = value;
            }
        }
        /// <summary>
        /// 用户税源区县
        /// </summary>
        public string YHSZQX
        {
            get
            {
                return _YHSZQX;
            }
            set
            {
                _YHSZQX = value;
            }
        }
        /// <summary>
        /// Platform type starts at 1; tax number, city and district stay null until set.
        /// </summary>
        public TBaseParameter()
        {

        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public long timestamp
        {
            // Computed anew on every read, so two reads can return different values; the
            // _timestamp field is never used here.
            get { return this.GetTimeStamp(); }
        }

        /// <summary>
        /// 签名
        /// </summary>
        public virtual string signature
        {
            // The base class has no signature or method; subclasses override both to supply the
            // posted body and path.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 方法
        /// </summary>
        public virtual string Method
        {
            get
            {
                return null;
            }
        }

        #region 内部方法

        /// <summary>
        /// 签名key
        /// </summary>
        protected virtual string signkey
        {
            // Subclasses can override the key used when signing.
            get
            {
                return "signkey";
            }
        }

        /// <summary>
        /// 取得系统配置中的MAC地址 
        /// </summary>
        /// <returns>MAC地址</returns>
        public virtual string GetMacByNetworkInterface()
        {
            return "";
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public virtual long GetTimeStamp()
        {
            // Unlike uploadHelper.GetTimeStamp, this gives UTC milliseconds since 1970 with no
            // offset added.
            DateTime utcNowTime = DateTime.Now.ToUniversalTime();
            DateTime baseTime = new DateTime(1970, 1, 1);
            return (utcNowTime.Ticks - baseTime.Ticks) / 10000;
        }

        #endregion
    }
}
