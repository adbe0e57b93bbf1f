using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EVROVEL.Infrastructure.Helper;
using EVROVEL.Main.WebServiceClient;
using Stubs;

namespace EVROVEL.Main.Tests
{
    /// <summary>Starts the EvrovelService stand-in on a free port with its sample data and points the program at it and at a fresh data folder.</summary>
    internal static class EvrovelStand
    {
        public static StubHost Start(string dataFolderPrefix)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var host = new StubHost(typeof(Stubs.EvrovelService.Program).Assembly, port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.json"));
            WebServiceType.BaseUrl = host.BaseUrl;
            LocalFileDic.DataDir = Path.Combine(Path.GetTempPath(), dataFolderPrefix + Guid.NewGuid().ToString("N"));
            UserInfoHelper.ClearLoginInfo();
            return host;
        }
    }
}
