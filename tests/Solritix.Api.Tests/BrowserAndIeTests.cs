using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Solritix.Api.FrameWork.IEVersionHelper;
using Solritix.Api.FrameWork.OpenBrowser;
using Xunit;

namespace Solritix.Api.Tests
{
    public class BrowserAndIeTests
    {
        [Fact]
        public void OpenDefaultBrowserHandsTheUrlToXdgOpen()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string seen = Path.Combine(dir, "url.txt"), path = Environment.GetEnvironmentVariable("PATH");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + seen + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                BrowserHelper.OpenDefaultBrowser("http://127.0.0.1/etax?a=1&b=2");
                for (int i = 0; i < 50 && (!File.Exists(seen) || new FileInfo(seen).Length == 0); i++) Thread.Sleep(100);
                Assert.Equal("http://127.0.0.1/etax?a=1&b=2", File.ReadAllText(seen).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void BrowserEmulationSetIe11WritesTheEmulationValue()
        {
            IEVersionHelper.BrowserEmulationSetIe11();
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                Assert.Equal(11001, (int)key.GetValue(Process.GetCurrentProcess().ProcessName + ".exe"));
        }
    }
}
