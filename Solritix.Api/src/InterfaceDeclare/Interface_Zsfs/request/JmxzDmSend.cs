namespace Solritix.Api.InterfaceDeclare.Interface_Zsfs.request
{
    /// <summary>
    /// 减免性质代码查询请求
    /// </summary>
    public class JmxzDmSend
    {
        public string nsrsbh { get; set; }
        /// <summary>应征凭证种类代码</summary>
        public string yzpzzlDm { get; set; }
        /// <summary>登记注册类型代码</summary>
        public string djzclxDm { get; set; }
    }
}

// Namespaces that JmxzDmInterface imports and none of whose types it uses.
namespace Solritix.Api.InterfaceDeclare.Interface_Zsfs.response { }
namespace Solritix.Api.Entity { }
