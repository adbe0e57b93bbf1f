/*
 * Declares the plain data carriers that the declaration calls pass around: query parameters, the
 * input bundle for building declaration XML, a client service envelope with a header and a
 * string-keyed body, message and error shapes, the base request object and the declaration send
 * model. Several classes expose one stored value under two or three names, so a write through any
 * of them is read back through all. BaseDto and DeclareSend hold fixed defaults that stay in place
 * until a caller overwrites them.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using Solritix.Api;

namespace Solritix.Api
{
    /// <summary>
    /// 纳税人，税务机关查询接口接口
    /// </summary>
    public class GetQcSevInterfaceParam
    {

        public string nsrsbh { get; set; }

        public string djxh { get; set; }

        public string skssqq { get; set; }

        public string skssqz { get; set; }

        public string nsqxdm { get; set; }

        public string isReset { get; set; }

        /// <summary>
        /// These Pascal-case properties read and write the lowercase auto-properties above, so
        /// setting Nsrsbh and then reading nsrsbh returns the same string.
        /// </summary>
        public string Nsrsbh { get { return nsrsbh; } set { nsrsbh = value; } }
        public string Skssqq { get { return skssqq; } set { skssqq = value; } }
        public string Skssqz { get { return skssqz; } set { skssqz = value; } }
    }

    public class DeclareToXmlParam
    {
        public CusType cusType { get; set; }
        public string nsrsbh { get; set; }
        public NsrRecrodDto nsrRecrod { get; set; }
        public string declareData { get; set; }
        public string qcData { get; set; }
        public string skssqq { get; set; }
        public string skssqz { get; set; }
        public string nsqxdm { get; set; }
        public string djxh { get; set; }
        /// <summary>
        /// 登录身份信息、密码信息
        /// </summary>
        public string sfxx { get; set; }
        public string mmxx { get; set; }
        /// <summary>
        /// 申报数据（declareData）的其他叫法
        /// </summary>
        public string showData { get { return declareData; } set { declareData = value; } }
        /// <summary>
        /// HttpData, like showData, stores into declareData, so the last write through any of the
        /// three names is what all of them return.
        /// </summary>
        public string HttpData { get { return declareData; } set { declareData = value; } }
        /// <summary>
        /// 一般纳税人增值税的附表一至五和减免税表
        /// </summary>
        public AttMateriaOnePostData attOne { get; set; }
        public AttMateriaTwoPostData attTwo { get; set; }
        public AttMateriaThreePostData attThree { get; set; }
        public AttMateriaFourPostData attFour { get; set; }
        public AttMateriaFivePostData attFive { get; set; }
        public YbnsrDeduceOrFreePostData deduceOrFree { get; set; }
        /// <summary>
        /// The same aliasing applies here: Djxh, SkssqQ and SkssqZ share storage with djxh, skssqq
        /// and skssqz.
        /// </summary>
        public string Nsrsbh { get { return nsrsbh; } set { nsrsbh = value; } }
        public string Djxh { get { return djxh; } set { djxh = value; } }
        public string SkssqQ { get { return skssqq; } set { skssqq = value; } }
        public string SkssqZ { get { return skssqz; } set { skssqz = value; } }
        /// <summary>
        /// Nsrmc is read-only and comes from nsrRecrod; it yields null when no record has been set,
        /// instead of throwing.
        /// </summary>
        public string Nsrmc { get { return nsrRecrod == null ? null : nsrRecrod.nsrmc; } }
        public string Uid { get; set; }

    }

    /// <summary>
    /// 在线申报客户端接口
    /// </summary>
    public class service
    {

        /// <summary>
        /// Backing field for Header with no initial value, so Header is null until assigned.
        /// </summary>
        private qcbackhead _head;

        /// <summary>
        /// 头信息
        /// </summary>
        public qcbackhead Header
        {
            get { return _head; }
            set { _head = value; }
        }

        /// <summary>
        /// 传输信息
        /// </summary>
        public Dictionary<string, string> Body { get; set; }

    }

    /// <summary>
    /// 在线申报客户端接口返回头信息
    /// </summary>
    public class qcbackhead
    {
        public msgmodel rtn_msg { get; set; }

    }
    /// <summary>
    /// 在线申报客户端接口返回至错误信息
    /// </summary>
    public class CustomErr
    {
        public string rtnCode { get; set; }
        public string msg { get; set; }
    }
    public class msgmodel
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 详细信息
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 初步分析
        /// </summary>
        public string Reason { get; set; }
    }
    /// <summary>
    /// 基础实体类，代替BaseReq
    /// </summary>
    public class BaseDto : TBaseParameter
    {
        /// <summary>
        /// tran_id is stored in _tran_id, which starts at "950100"; a new BaseDto carries that id
        /// unless a caller sets another, as SaveDeclareDataToServ does with its tranid argument.
        /// </summary>
        public string tran_id
        {
            get { return _tran_id; }
            set { _tran_id = value; }
        }
        /// <summary>
        /// tran_seq and tran_time have only getters that return null, so these values cannot be set
        /// through BaseDto.
        /// </summary>
        public string tran_seq
        {
            get { return null; }
        }
        public string tran_time
        {
            get { return null; }
        }
        public string nsrsbh { get; set; }
        public string company { get; set; }
        private string _tran_id = "950100";

        /// <summary>
        /// The base version returns 0; a subclass can override it to supply a real timestamp.
        /// </summary>
        public virtual long GetTimeStamp()
        {
            return 0;
        }
    }
    /// <summary>
    /// 申报使用
    /// </summary>
    public class DeclareSend
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc { get; set; }

        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string zjhm { get; set; }

        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq { get; set; }

        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string skssqz { get; set; }

        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string yzpzzldm
        {
            get { return _yzpzzldm; }
            set { _yzpzzldm = value; }
        }

        /// <summary>
        /// The default "CT_XGM" is kept only until set; ConfirmDeclare always assigns its yzpzzldm
        /// argument, so even a null argument replaces it.
        /// </summary>
        private string _yzpzzldm = "CT_XGM";
        
    }
}
