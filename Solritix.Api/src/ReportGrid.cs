/*
 * Holds one report row as plain string properties: an identifier, a category, three name fields
 * and forty-one values. Each value property carries a TableRow attribute whose number, from 8 to
 * 48 with no gaps, matches the digits at the end of its name. The class has no logic of its own,
 * so nothing here acts on those numbers.
 */
using Newtonsoft.Json;

namespace Solritix.Api {
    public class ReportGrid {
        /// <summary>
        /// RowIdentifier and Category have no TableRow number, unlike the value properties below.
        /// </summary>
        public string RowIdentifier { get; set; }
        public string Category { get; set; }

        /// <summary>
        /// Numbering starts at 8, not 1; no property in this class carries the numbers 1 to 7.
        /// </summary>
        [TableRow(8)]
        public string RowValue08 { get; set; }

        [TableRow(9)]
        public string RowValue09 { get; set; }

        [TableRow(10)]
        public string RowValue10 { get; set; }

        [TableRow(11)]
        public string RowValue11 { get; set; }

        [TableRow(12)]
        public string RowValue12 { get; set; }

        [TableRow(13)]
        public string RowValue13 { get; set; }

        [TableRow(14)]
        public string RowValue14 { get; set; }

        [TableRow(15)]
        public string RowValue15 { get; set; }

        [TableRow(16)]
        public string RowValue16 { get; set; }

        [TableRow(17)]
        public string RowValue17 { get; set; }

        [TableRow(18)]
        public string RowValue18 { get; set; }

        [TableRow(19)]
        public string RowValue19 { get; set; }

        /// <summary>
        /// The two digits in each property name repeat its attribute number, so RowValue20 carries
        /// 20.
        /// </summary>
        [TableRow(20)]
        public string RowValue20 { get; set; }

        [TableRow(21)]
        public string RowValue21 { get; set; }

        [TableRow(22)]
        public string RowValue22 { get; set; }

        [TableRow(23)]
        public string RowValue23 { get; set; }

        [TableRow(24)]
        public string RowValue24 { get; set; }

        [TableRow(25)]
        public string RowValue25 { get; set; }

        [TableRow(26)]
        public string RowValue26 { get; set; }

        [TableRow(27)]
        public string RowValue27 { get; set; }

        [TableRow(28)]
        public string RowValue28 { get; set; }

        [TableRow(29)]
        public string RowValue29 { get; set; }

        [TableRow(30)]
        public string RowValue30 { get; set; }

        [TableRow(31)]
        public string RowValue31 { get; set; }

        [TableRow(32)]
        public string RowValue32 { get; set; }

        [TableRow(33)]
        public string RowValue33 { get; set; }

        [TableRow(34)]
        public string RowValue34 { get; set; }

        [TableRow(35)]
        public string RowValue35 { get; set; }

        [TableRow(36)]
        public string RowValue36 { get; set; }

        [TableRow(37)]
        public string RowValue37 { get; set; }

        [TableRow(38)]
        public string RowValue38 { get; set; }

        [TableRow(39)]
        public string RowValue39 { get; set; }

        [TableRow(40)]
        public string RowValue40 { get; set; }

        [TableRow(41)]
        public string RowValue41 { get; set; }

        [TableRow(42)]
        public string RowValue42 { get; set; }

        [TableRow(43)]
        public string RowValue43 { get; set; }

        [TableRow(44)]
        public string RowValue44 { get; set; }

        [TableRow(45)]
        public string RowValue45 { get; set; }

        /// <summary>
        /// These three fields are untagged and sit between numbers 45 and 46, so their place in the
        /// class leaves the TableRow sequence unbroken.
        /// </summary>
        public string TaxpayerName { get; set; }
        public string Handler { get; set; }
        public string Applicant { get; set; }

        /// <summary>
        /// The sequence picks up at 46 right after 45, keeping it gap-free across the untagged
        /// fields above.
        /// </summary>
        [TableRow(46)]
        public string RowValue46 { get; set; }

        [TableRow(47)]
        public string RowValue47 { get; set; }

        /// <summary>
        /// 48 is the highest number, which gives 48 − 8 + 1 = 41 tagged values in all.
        /// </summary>
        [TableRow(48)]
        public string RowValue48 { get; set; }
    }
}
