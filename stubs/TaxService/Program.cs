// Stand-in for the outside servers the library talks to (tax bureau filing service, upload and agent
// channel, product backend, agent gateway, e-tax site and the other services named in the gap maps).
// Usage: TaxService.exe PORT DATAFILE. State lives in memory, seeded from DATAFILE (sample-data.json);
// each route lives in a file of its own under this folder as a static method marked [Route].
namespace Stubs.TaxService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StubHost.Main(typeof(Program).Assembly, "TaxService", args);
        }
    }
}
