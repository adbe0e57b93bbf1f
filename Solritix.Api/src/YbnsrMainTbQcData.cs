/*
 * Holds one grid's values as nullable strings, filled from JSON text by the second constructor.
 * That constructor parses the text with Json.NET and treats a single object as a one-row grid. It
 * then copies each row's same-named keys onto this instance in row order, so later rows win where
 * keys repeat. Every property starts null and stays null unless some row supplies its name.
 */
using System.Linq;

namespace Solritix.Api
{
    public class YbnsrMainTbQcData : BaseModel
    {
        /// <summary>
        /// Each property is a plain string, so every cell is kept as text and a property with no
        /// matching key in any row remains null.
        /// </summary>
        public string CodeField8Part5 { get; set; }
        public string CodeField8Part7 { get; set; }
        public string CodeField9Part4 { get; set; }
        public string CodeField9Part6 { get; set; }
        public string CodeField10Part4 { get; set; }
        public string CodeField10Part6 { get; set; }
        public string CodeField11Part4 { get; set; }
        public string CodeField11Part6 { get; set; }
        public string CodeField12Part4 { get; set; }
        public string CodeField12Part6 { get; set; }
        public string CodeField13Part4 { get; set; }
        public string CodeField13Part6 { get; set; }
        public string CodeField14Part4 { get; set; }
        public string CodeField15Part4 { get; set; }
        public string CodeField16Part4 { get; set; }
        public string CodeField17Part4 { get; set; }
        public string CodeField18Part5 { get; set; }
        public string CodeField18Part7 { get; set; }
        public string CodeField19Part4 { get; set; }
        public string CodeField19Part6 { get; set; }
        public string CodeField21Part4 { get; set; }
        public string CodeField21Part6 { get; set; }
        public string CodeField22Part4 { get; set; }
        public string CodeField23Part4 { get; set; }
        public string CodeField25Part4 { get; set; }
        public string CodeField25Part6 { get; set; }
        public string CodeField26Part4 { get; set; }
        public string CodeField26Part6 { get; set; }
        public string CodeField27Part4 { get; set; }
        public string CodeField20Part4 { get; set; }
        public string CodeField28Part4 { get; set; }
        public string CodeField28Part6 { get; set; }
        public string CodeField29Part4 { get; set; }
        public string CodeField30Part4 { get; set; }
        public string CodeField30Part6 { get; set; }
        public string CodeField31Part4 { get; set; }
        public string CodeField31Part6 { get; set; }
        public string CodeField32Part5 { get; set; }
        public string CodeField32Part7 { get; set; }
        public string CodeField33Part4 { get; set; }
        public string CodeField34Part4 { get; set; }
        public string CodeField34Part6 { get; set; }
        public string CodeField37Part4 { get; set; }
        public string CodeField37Part6 { get; set; }
        public string CodeField38Part4 { get; set; }
        public string CodeField38Part6 { get; set; }
        public string CodeField39Part4 { get; set; }
        public string CodeField39Part6 { get; set; }
        public string CodeField42Part6 { get; set; }
        public string CodeField43Part4 { get; set; }
        public string CodeField44Part4 { get; set; }
        public string CodeField45Part4 { get; set; }
        public string CodeField46Part4 { get; set; }
        public string CodeField47Part4 { get; set; }
        public string CodeField48Part4 { get; set; }
        public string AltCodeField20Part3 { get; set; }
        public string AltCodeField20Part5 { get; set; }
        public string AltCodeField22Part3 { get; set; }
        public string AltCodeField32Part4 { get; set; }
        public string AltCodeField32Part6 { get; set; }
        public string AltCodeField36Part3 { get; set; }
        public string AltCodeField37Part3 { get; set; }
        public string AltCodeField37Part5 { get; set; }
        public string AltCodeField38Part3 { get; set; }
        public string AltCodeField38Part5 { get; set; }

        /// <summary>
        /// Leaves every property null; callers set values afterwards.
        /// </summary>
        public YbnsrMainTbQcData()
        {
        }

        /// <summary>
        /// 从期初表格文本（一行对象或多行数组）读出同名字段；空文本时各值为 null
        /// </summary>
        /// <param name="gridJson">期初表格文本</param>
        /// <param name="isMainGrid">调用方的标志；两种表格读法相同</param>
        public YbnsrMainTbQcData(string gridJson, bool isMainGrid)
        {
            // Null, empty or whitespace-only text returns before parsing, so blank input raises no
            // exception and all properties stay null.
            if (string.IsNullOrWhiteSpace(gridJson))
            {
                return;
            }
            // Malformed text makes JToken.Parse throw a JsonReaderException, so the constructor
            // does not complete.
            var grid = Newtonsoft.Json.Linq.JToken.Parse(gridJson);
            // An array yields its elements in order, and any other token is wrapped as a
            // one-element array, so both shapes go through the same loop.
            foreach (var row in grid is Newtonsoft.Json.Linq.JArray ? grid.Children().ToArray() : new[] { grid })
            {
                // Each row is turned back into JSON text, and PopulateObject sets only the
                // properties it names, leaving the rest unchanged. Rows therefore merge:
                // [{"CodeField8Part5":"1"},{"CodeField8Part5":"2","CodeField9Part4":"x"}] ends
                // with CodeField8Part5 "2" and CodeField9Part4 "x". Under Json.NET's default
                // settings, keys with no matching property are ignored.
                Newtonsoft.Json.JsonConvert.PopulateObject(row.ToString(), this);
            }
        }

        /// <summary>
        /// 期末未缴回的小额留抵退税款、待抵扣本月已扣除待抵、应退增值税一般纳税人抵扣的限额扣除额
        /// </summary>
        public string qmwjhxejlkhje { get; set; }
        /// <summary>
        /// Like the properties above, set by the JSON constructor only when a row carries a key
        /// with this name.
        /// </summary>
        public string dkbdyykcdj { get; set; }
        public string ybtzzsybnsrdkdxykce { get; set; }
    }
}
