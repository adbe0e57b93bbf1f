/*
 * Checks that a declare-state reply's JSON fields map onto YDeclareInfoModel, including the nested
 * grid rows.
 */
using Newtonsoft.Json;
using Tax.Api.InterfaceDeclare.Interface_DeclareState.Dto;
using Xunit;

namespace Solritix.Api.Tests
{
    public class DeclareStateReplyTests
    {
        [Fact]
        public void StatusReplyReadsCodeMessageAndNestedRows()
        {
            // The JSON names msg and sbxxGrid.sbxxGridlb must bind to Message and Grid.Rows, so
            // the model maps these names explicitly.
            var reply = JsonConvert.DeserializeObject<YDeclareInfoModel>(
                "{\"rtnCode\":\"1\",\"msg\":\"ok\",\"sbxxGrid\":{\"sbxxGridlb\":[{},{}]}}");

            Assert.Equal("1", reply.rtnCode);
            Assert.Equal("ok", reply.Message);
            Assert.Equal(2, reply.Grid.Rows.Count);
        }
    }
}
