using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
namespace Solritix.Api.FrameWork.OpenBrowser
{
    /// <summary>
    /// Stateless helper: the only working member is static, so an instance adds nothing.
    /// </summary>
    public class BrowserHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenDefaultBrowser(string url)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BrowserHelper()
        {
        }
    }
}
