/*
 * Opens a URL in the desktop's default browser, through xdg-open on Unix and by starting the URL
 * itself elsewhere.
 */
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
namespace Solritix.Api.FrameWork.OpenBrowser
{
    public class BrowserHelper
    {
        /// <summary>
        /// Quoting keeps a URL that contains spaces as a single xdg-open argument.
        /// </summary>
        public static void OpenDefaultBrowser(string url)
        {
            // Under Mono on Linux the desktop's default browser opens through xdg-open.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
            else
                System.Diagnostics.Process.Start(url);
        }
        public BrowserHelper()
        {
        }
    }
}
