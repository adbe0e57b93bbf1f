/*
 * Declares two plain data holders whose properties are all strings with public getters and
 * setters, so each one stays null until something assigns it. GridRecord splits its fields into a
 * leading group without attributes and a group tagged with TableRow, whose argument gives a row
 * number. flzlForm holds fourteen untagged items. No behaviour lives here: any lookup by row
 * number happens in code that reads the TableRow attribute.
 */
namespace Solritix.Api
{
    /// <summary>
    /// The first six properties carry no TableRow attribute, so anything that picks properties by
    /// that attribute passes over them.
    /// </summary>
    public class GridRecord
    {
        public string Line01 { get; set; }

        public string Line02 { get; set; }

        public string Line03 { get; set; }

        public string hdynse { get; set; }

        public string Line05 { get; set; }

        /// <summary>
        /// Each tagged property's row number equals its name's numeric suffix, running from 7 to 32
        /// with no property for row 29. Keep the number and the name in step when adding or moving
        /// a row.
        /// </summary>
        [TableRow(7)]
        public string Line07 { get; set; }

        [TableRow(8)]
        public string Line08 { get; set; }

        [TableRow(9)]
        public string Line09 { get; set; }

        [TableRow(10)]
        public string Line10 { get; set; }

        [TableRow(11)]
        public string Line11 { get; set; }

        [TableRow(12)]
        public string Line12 { get; set; }

        [TableRow(13)]
        public string Line13 { get; set; }

        [TableRow(14)]
        public string Line14 { get; set; }

        [TableRow(15)]
        public string Line15 { get; set; }

        [TableRow(16)]
        public string Line16 { get; set; }

        [TableRow(17)]
        public string Line17 { get; set; }

        [TableRow(18)]
        public string Line18 { get; set; }

        [TableRow(19)]
        public string Line19 { get; set; }

        [TableRow(20)]
        public string Line20 { get; set; }

        [TableRow(21)]
        public string Line21 { get; set; }

        [TableRow(22)]
        public string Line22 { get; set; }

        [TableRow(23)]
        public string Line23 { get; set; }

        [TableRow(24)]
        public string Line24 { get; set; }

        [TableRow(25)]
        public string Line25 { get; set; }

        [TableRow(26)]
        public string Line26 { get; set; }

        [TableRow(27)]
        public string Line27 { get; set; }

        [TableRow(28)]
        public string Line28 { get; set; }

        [TableRow(30)]
        public string Line30 { get; set; }

        [TableRow(31)]
        public string Line31 { get; set; }

        [TableRow(32)]
        public string Line32 { get; set; }
    }

    /// <summary>
    /// None of the fourteen items carries a row number or any other attribute, and each starts as
    /// null.
    /// </summary>
    public class flzlForm
    {
        public string Item01 { get; set; }

        public string Item02 { get; set; }

        public string Item03 { get; set; }

        public string Item04 { get; set; }

        public string Item05 { get; set; }

        public string Item06 { get; set; }

        public string Item07 { get; set; }

        public string Item08 { get; set; }

        public string Item09 { get; set; }

        public string Item10 { get; set; }

        public string Item11 { get; set; }

        public string Item12 { get; set; }

        public string Item13 { get; set; }

        public string Item14 { get; set; }
    }
}
