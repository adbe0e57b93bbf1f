using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Stubs;

namespace Solritix.Api.Tests
{
    /// <summary>
    /// Test helper: runs the stubs/TaxService stand-in in-process for one test
    /// (<c>using (var stand = new TaxStand(seedJson)) { ... }</c>; no seed = its sample-data.json).
    /// Every stand-in of a test run listens on one free port, chosen on first use, because the library
    /// reads its service URLs once per process; solritix.user.cfg beside the test assembly is rewritten
    /// then to point at that port, with dataPath set to a fresh folder. The library finds its files as
    /// BaseDirectory + name, so the test domain's base gets the trailing separator a program's base has.
    /// </summary>
    public sealed class TaxStand : IDisposable
    {
        public static readonly int Port = FreePort();
        public static readonly string DataPath = Path.Combine(Path.GetTempPath(), "solritix-tests-" + Port) + Path.DirectorySeparatorChar;

        static TaxStand()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";
            string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "solritix.user.cfg");
            string text = Regex.Replace(File.ReadAllText(cfg), @"127\.0\.0\.1:\d+", "127.0.0.1:" + Port);
            File.WriteAllText(cfg, Regex.Replace(text, @"(?m)^dataPath=.*$", "dataPath=" + DataPath));
            Directory.CreateDirectory(DataPath);
        }

        public StubHost Host { get; }
        /// <summary>The stand-in's state: the seed plus what the library posted.</summary>
        public JObject State { get { return Host.State; } }

        public TaxStand(string seedJson = null)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.json");
            if (seedJson != null)
            {
                file = Path.GetTempFileName();
                File.WriteAllText(file, seedJson);
            }
            Host = new StubHost(typeof(Stubs.TaxService.Program).Assembly, Port, file);
        }

        public void Dispose()
        {
            Host.Dispose();
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
