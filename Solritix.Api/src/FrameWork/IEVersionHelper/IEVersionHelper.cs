/*
 * Sets the rendering mode that the embedded web browser control uses in this process by writing a
 * FEATURE_BROWSER_EMULATION value under the current user's registry hive. BrowserEmulationSet
 * reads the installed IE major version from the local machine hive, maps it to a mode number and
 * writes that; BrowserEmulationSetIe11 writes the version 11 mode without reading anything.
 */
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Win32;
namespace Solritix.Api.FrameWork.IEVersionHelper
{
    public class IEVersionHelper
    {
        public static void BrowserEmulationSet()
        {
            SetWebBrowserFeatures(GetEmulationMode(ieVersion()));
        }
        private static int ieVersion()
        {
            // Installed IE's major version; 0 when no IE is registered (e.g. under Mono).
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
            {
                // svcVersion is preferred over Version; a missing key leaves both lookups null, so
                // version is null.
                string version = (key?.GetValue("svcVersion") ?? key?.GetValue("Version"))?.ToString();
                int major;
                // Only the part before the first dot counts, so "11.0.9600" gives 11; unparsable
                // text also gives 0.
                return version != null && int.TryParse(version.Split('.')[0], out major) ? major : 0;
            }
        }
        private static int ieVersionEmulation(int ieVersion)
        {
            return 0;
        }
        public static void BrowserEmulationSetIe11()
        {
            SetWebBrowserFeatures(11001u);
        }
        private static void SetWebBrowserFeatures(uint ieMode)
        {
            // ProcessName has no extension, and the registry value name has to be the executable
            // file name.
            string app = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            // CreateSubKey opens the key or creates it when absent, and one DWORD is stored per
            // executable name.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
            {
                key.SetValue(app, ieMode, RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Only versions 8 to 11 have their own mode, so 0 and any other version get 7000.
        /// </summary>
        private static uint GetEmulationMode(int browserVersion)
        {
            // Emulation mode for the installed version; IE7 mode when unknown.
            switch (browserVersion)
            {
                case 11: return 11001u;
                case 10: return 10001u;
                case 9: return 9999u;
                case 8: return 8888u;
                default: return 7000u;
            }
        }
        public IEVersionHelper()
        {
        }
    }
}
