// Stand-in for the servers the Windows Forms program talks to (the vendor API, the KG server and the
// SOAP DataService). Usage: EvrovelService.exe PORT DATAFILE. State lives in memory, seeded from
// DATAFILE (sample-data.json); each route lives in a file of its own as a static method marked [Route].
namespace Stubs.EvrovelService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StubHost.Main(typeof(Program).Assembly, "EvrovelService", args);
        }
    }
}
