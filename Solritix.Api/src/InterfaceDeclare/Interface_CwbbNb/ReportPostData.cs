/*
 * Holds the values of one table-shaped input form as 106 string properties, one per cell, ready to
 * be serialized with Newtonsoft.Json. Every property carries the same three attributes: an element
 * type of input, a TableRow and a TableColumn, whose numbers repeat the row and column in the
 * property name. The class has no methods or constructor, so a caller creates it, sets the cells
 * it needs and hands the object on, and nothing inside reads, converts or links the values. Six
 * properties are virtual, in pairs on rows 12, 23 and 36, which lets a subclass sit between the
 * caller and the stored value for those cells.
 */
using Solritix.Api.InterfaceDeclare;
using Newtonsoft.Json;

namespace Solritix.Api.InterfaceDeclare.Interface_CwbbNb
{
    /// <summary>
    /// Each property maps to one cell of the form. The name gives the row and the column, so
    /// Cell7Column3 is row 7, column 3. Rows run from 7 to 37, and only columns 3, 4, 7 and 8
    /// appear. No property has a JsonProperty attribute, so Newtonsoft.Json uses each property name
    /// as its JSON key. Renaming a property therefore renames the field that gets submitted. Every
    /// value is a string, so amounts travel as text in whatever format the caller set. Nothing here
    /// parses, checks or sums them, and no cell relates to any other. An unset cell stays null.
    /// Newtonsoft.Json writes it as null unless the serializer settings leave nulls out.
    /// </summary>
    [DspIndex(1)]
    public class ReportPostData : BaseModel
    {
        /// <summary>
        /// This is the first cell of the form, at row 7, column 3. Rows 1 to 6 have no properties.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(3)]
        public string Cell7Column3
        {
            // The accessors have no body, so the getter returns exactly the string last set, with
            // no trimming, formatting or check. An empty string or whitespace stays as it is and
            // is not turned into null.
            get;
            // The setter is public, so any code holding the object can overwrite a cell at any
            // time, and the last assignment made before serialization is the one that gets
            // written.
            set;
        }

        /// <summary>
        /// The numbers in TableRow and TableColumn must match the digits in the property name, and
        /// here both say row 7, column 4. Nothing in the class compares them, so editing one
        /// without the other leaves the cell with two different coordinates, one in its JSON key
        /// and one in its attributes.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(4)]
        public string Cell7Column4
        {
            get;
            set;
        }

        /// <summary>
        /// Columns jump from 4 to 7 here, and no property in the class uses column 1, 2, 5 or 6 at
        /// any row.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(7)]
        public string Cell7Column7
        {
            get;
            set;
        }

        /// <summary>
        /// Column 8 is the highest column used, so a full row holds four cells. Rows 7 to 17, 19 to
        /// 21, 23, 24 and 32 to 37 are full, which gives 22 rows of four and 9 rows of two, or 106
        /// cells in all.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(7), TableColumn(8)]
        public string Cell7Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(3)]
        public string Cell8Column3
        {
            // For example, setting Cell8Column3 to "1,250.00" writes the key Cell8Column3 with the
            // JSON string "1,250.00", quoted and with its comma, not as a number, so whoever reads
            // the JSON must parse the text itself.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(4)]
        public string Cell8Column4
        {
            // Serializing writes one key per property, so a freshly created object still produces
            // all 106 keys, each with null, unless the serializer settings skip nulls.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(7)]
        public string Cell8Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(8), TableColumn(8)]
        public string Cell8Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(3)]
        public string Cell9Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(4)]
        public string Cell9Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(7)]
        public string Cell9Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(9), TableColumn(8)]
        public string Cell9Column8
        {
            // An empty string and null are written differently: Cell9Column8 set to "" becomes "",
            // while an unset Cell9Column8 becomes null, so a receiver can tell a cleared cell from
            // one never set.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(3)]
        public string Cell10Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(4)]
        public string Cell10Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(7)]
        public string Cell10Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(10), TableColumn(8)]
        public string Cell10Column8
        {
            // When JSON is read back into this class, Newtonsoft.Json looks first for an exact
            // name match and then for a case-insensitive one, so a key spelled cell10column8 still
            // fills this property.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(3)]
        public string Cell11Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(4)]
        public string Cell11Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(7)]
        public string Cell11Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(11), TableColumn(8)]
        public string Cell11Column8
        {
            // Strings are immutable, so assigning the same string to two cells and later
            // reassigning one of them never changes the other.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(3)]
        public string Cell12Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(4)]
        public string Cell12Column4
        {
            get;
            set;
        }

        /// <summary>
        /// This cell and Cell12Column8 are virtual, unlike most cells in the class, so a derived
        /// class can override how they are read or set. Keep them virtual, because changing that
        /// breaks any override that exists.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(7)]
        public virtual string Cell12Column7
        {
            // Newtonsoft.Json reads a property through the object's runtime type. If a subclass
            // overrides this getter, the value it returns is what gets written for row 12, column
            // 7, not the value stored here.
            get;
            // In the same way, reading JSON into a subclass runs an overriding setter, which may
            // change the incoming text before it calls this base setter, or may never call it at
            // all.
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(12), TableColumn(8)]
        public virtual string Cell12Column8
        {
            // An override that calls base.Cell12Column8 gets the string held by this
            // auto-property, which is still null if nothing has assigned it.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(3)]
        public string Cell13Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(4)]
        public string Cell13Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(7)]
        public string Cell13Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(13), TableColumn(8)]
        public string Cell13Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(3)]
        public string Cell14Column3
        {
            // The class offers no indexer or lookup by coordinate, so a caller filling cells by
            // row and column has to map them to the property by hand or through the attributes.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(4)]
        public string Cell14Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(7)]
        public string Cell14Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(14), TableColumn(8)]
        public string Cell14Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(3)]
        public string Cell15Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(4)]
        public string Cell15Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(7)]
        public string Cell15Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(15), TableColumn(8)]
        public string Cell15Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(3)]
        public string Cell16Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(4)]
        public string Cell16Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(7)]
        public string Cell16Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(16), TableColumn(8)]
        public string Cell16Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(3)]
        public string Cell17Column3
        {
            // Row 17 is the last of the eleven consecutive full rows that begin at row 7, and row
            // 18 breaks the pattern.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(4)]
        public string Cell17Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(7)]
        public string Cell17Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(17), TableColumn(8)]
        public string Cell17Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(3)]
        public string Cell18Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(18), TableColumn(4)]
        public string Cell18Column4
        {
            get;
            set;
        }

        /// <summary>
        /// There are no Cell18Column7 or Cell18Column8 properties, so row 18 only carries columns 3
        /// and 4.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(3)]
        public string Cell19Column3
        {
            // Row 19 brings back all four columns after the two-cell row 18, so code that walks
            // the rows must not assume every row has the same cells.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(4)]
        public string Cell19Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(7)]
        public string Cell19Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(19), TableColumn(8)]
        public string Cell19Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(3)]
        public string Cell20Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(4)]
        public string Cell20Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(7)]
        public string Cell20Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(20), TableColumn(8)]
        public string Cell20Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(3)]
        public string Cell21Column3
        {
            get;
            // Rows 19 to 21 are full, so the two cells of row 22 follow directly after the four of
            // row 21.
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(4)]
        public string Cell21Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(7)]
        public string Cell21Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(21), TableColumn(8)]
        public string Cell21Column8
        {
            get;
            set;
        }

        /// <summary>
        /// Row 22 has only columns 7 and 8, with no column 3 or 4 property. A value for row 22 in
        /// column 3 or 4 has no place in this class.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(7)]
        public string Cell22Column7
        {
            // When JSON is read into this class, a key such as Cell22Column3 matches no property.
            // Under the default MissingMemberHandling of Ignore in Newtonsoft.Json, that key is
            // dropped without an error.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(22), TableColumn(8)]
        public string Cell22Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(3)]
        public string Cell23Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(4)]
        public string Cell23Column4
        {
            get;
            set;
        }

        /// <summary>
        /// This cell and Cell23Column8 are virtual, like the row 12 and row 36 pairs, so a subclass
        /// may replace how they behave. A plain read of this class does not show the value that
        /// actually gets submitted.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(7)]
        public virtual string Cell23Column7
        {
            // The base getter only returns what was set and derives this cell from no other, so
            // any computed value for row 23 has to come from an override.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(23), TableColumn(8)]
        public virtual string Cell23Column8
        {
            get;
            // Without an override, this virtual setter behaves exactly like the plain ones, so the
            // JSON for row 23 looks the same as for any other full row.
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(3)]
        public string Cell24Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(4)]
        public string Cell24Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(7)]
        public string Cell24Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(24), TableColumn(8)]
        public string Cell24Column8
        {
            get;
            set;
        }

        /// <summary>
        /// Rows 25 to 31 carry only columns 3 and 4. Columns 7 and 8 pick up again at row 32.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(25), TableColumn(3)]
        public string Cell25Column3
        {
            // With two cells in each of rows 25 to 31, this block adds 14 properties, all in
            // columns 3 and 4.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(25), TableColumn(4)]
        public string Cell25Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(26), TableColumn(3)]
        public string Cell26Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(26), TableColumn(4)]
        public string Cell26Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(27), TableColumn(3)]
        public string Cell27Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(27), TableColumn(4)]
        public string Cell27Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(28), TableColumn(3)]
        public string Cell28Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(28), TableColumn(4)]
        public string Cell28Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(29), TableColumn(3)]
        public string Cell29Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(29), TableColumn(4)]
        public string Cell29Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(30), TableColumn(3)]
        public string Cell30Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(30), TableColumn(4)]
        public string Cell30Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(31), TableColumn(3)]
        public string Cell31Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(31), TableColumn(4)]
        public string Cell31Column4
        {
            get;
            set;
        }

        /// <summary>
        /// Row 32 is the first full row after the block of two-cell rows, and every row from here
        /// to 37 has all four columns.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(3)]
        public string Cell32Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(4)]
        public string Cell32Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(7)]
        public string Cell32Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(32), TableColumn(8)]
        public string Cell32Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(3)]
        public string Cell33Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(4)]
        public string Cell33Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(7)]
        public string Cell33Column7
        {
            // In rows 32 to 37, every column 7 and 8 cell is non-virtual, and the only virtual
            // cells in this stretch are row 36, columns 3 and 4.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(33), TableColumn(8)]
        public string Cell33Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(3)]
        public string Cell34Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(4)]
        public string Cell34Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(7)]
        public string Cell34Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(34), TableColumn(8)]
        public string Cell34Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(3)]
        public string Cell35Column3
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(4)]
        public string Cell35Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(7)]
        public string Cell35Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(35), TableColumn(8)]
        public string Cell35Column8
        {
            get;
            set;
        }

        /// <summary>
        /// This cell and Cell36Column4 are the only column 3 and 4 pair marked virtual. Overriding
        /// them changes the values sent for row 36.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(3)]
        public virtual string Cell36Column3
        {
            // Like the other virtual pairs, this getter can be replaced by a subclass, so the row
            // 36, column 3 value in the JSON may differ from what a caller assigned to this
            // property.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(4)]
        public virtual string Cell36Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(7)]
        public string Cell36Column7
        {
            // Cell36Column7 and Cell36Column8 are not virtual, so an override of the row 36 pair
            // leaves these two cells as plain storage.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(36), TableColumn(8)]
        public string Cell36Column8
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(37), TableColumn(3)]
        public string Cell37Column3
        {
            // Row 37 is the highest row in the class, and no property exists for any row below 7
            // or above 37.
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(37), TableColumn(4)]
        public string Cell37Column4
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(37), TableColumn(7)]
        public string Cell37Column7
        {
            get;
            set;
        }

        [HtmlTagName(ElementTypeEnum.input), TableRow(37), TableColumn(8)]
        public string Cell37Column8
        {
            // This is the last cell, at row 37, column 8. A row added to the form needs a new
            // property, named in the same pattern, so that it gets the matching key.
            get;
            // This setter works like every other one: assigning null puts the cell back in the
            // state it had before any value was set.
            set;
        }
    }
}
