using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
namespace Solritix.Api.FrameWork.IEVersionHelper
{
    /// <summary>
    /// All working members are static, and the public constructor yields an object with no state.
    /// </summary>
    public class IEVersionHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BrowserEmulationSet()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ieVersion()
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ieVersionEmulation(int ieVersion)
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BrowserEmulationSetIe11()
        {
        }
        /// <summary>
        /// The mode arrives as uint while the version helpers return int, so values pass through a
        /// signed-to-unsigned conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetWebBrowserFeatures(uint ieMode)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static uint GeoEmulationModee(int browserVersion)
        {
            return 0u;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IEVersionHelper()
        {
        }
    }
}
