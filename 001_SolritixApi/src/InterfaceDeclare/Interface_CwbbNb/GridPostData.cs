using Solritix.Framework.Convention;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// 现金流量表
    /// </summary>
    [DspIndex(3)]
    public class GridPostData : BaseModel
    {
        /// <summary>
        /// Each RowNColM pair holds one statement line's two amount columns, as text and not as
        /// numbers. Nothing here parses or checks the value, so any formatting or validation has to
        /// happen before it is sent.
        /// </summary>
        public string Row1Col3 { get; set; }
        public string Row1Col4 { get; set; }
        public string Row2Col3 { get; set; }
        public string Row2Col4 { get; set; }
        public string Row3Col3 { get; set; }
        public string Row3Col4 { get; set; }
        public string Row4Col3 { get; set; }
        public string Row4Col4 { get; set; }
        public string Row5Col3 { get; set; }
        public string Row5Col4 { get; set; }
        public string Row6Col3 { get; set; }
        public string Row6Col4 { get; set; }
        public string Row7Col3 { get; set; }
        public string Row7Col4 { get; set; }
        public string Row8Col3 { get; set; }
        public string Row8Col4 { get; set; }
        public string Row9Col3 { get; set; }
        public string Row9Col4 { get; set; }
        public string Row10Col3 { get; set; }
        public string Row10Col4 { get; set; }
        public string Row11Col3 { get; set; }
        public string Row11Col4 { get; set; }
        public string Row12Col3 { get; set; }
        public string Row12Col4 { get; set; }
        public string Row13Col3 { get; set; }
        public string Row13Col4 { get; set; }
        public string Row14Col3 { get; set; }
        public string Row14Col4 { get; set; }
        public string Row15Col3 { get; set; }
        public string Row15Col4 { get; set; }
        public string Row16Col3 { get; set; }
        public string Row16Col4 { get; set; }
        public string Row17Col3 { get; set; }
        public string Row17Col4 { get; set; }
        public string Row18Col3 { get; set; }
        public string Row18Col4 { get; set; }
        public string Row19Col3 { get; set; }
        public string Row19Col4 { get; set; }
        public string Row20Col3 { get; set; }
        public string Row20Col4 { get; set; }
        /// <summary>
        /// Rows run 1 through 22 with no gaps. A line added to the statement needs both its Col3
        /// and Col4 properties.
        /// </summary>
        public string Row21Col3 { get; set; }
        public string Row21Col4 { get; set; }
        public string Row22Col3 { get; set; }
        public string Row22Col4 { get; set; }
    }
}
