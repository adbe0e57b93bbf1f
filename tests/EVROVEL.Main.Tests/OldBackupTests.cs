using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using FiscalTax.Main;
using Xunit;

namespace EVROVEL.Main.Tests
{
    public class OldBackupTests
    {
        [Fact]
        public void BackupUserRoundTripsThroughBinaryFormat()
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new BackupUser { PHONE = "13800000000", ISAUTOLOGIN = "True" });
                stream.Position = 0;
                var back = (BackupUser)formatter.Deserialize(stream);
                Assert.Equal("13800000000", back.PHONE);
                Assert.Equal("True", back.ISAUTOLOGIN);
            }
        }
    }
}
