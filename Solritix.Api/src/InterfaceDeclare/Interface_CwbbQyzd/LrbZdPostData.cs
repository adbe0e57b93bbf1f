/*
 * Holds two parallel sets of line-item amounts as strings, one set per section, with each property
 * tagged through HtmlTagName as either an input or a td element. The input items are plain
 * read-write values. Items 4, 12 and 13 of each section are tagged td, have no setter, and are
 * derived through CalcUtil.GetTotalValue and CalcUtil.FormatTotalValue. Each derived item reads
 * only inputs from its own section, so the two sections share no state, and the order in which
 * inputs are set does not change the totals seen on the next read.
 */
using System.Windows.Forms;
using HtmlAgilityPack;


namespace Solritix.Api.InterfaceDeclare.Interface_CwbbQyzd
{
    /// <summary>
    /// The Section3 and Section4 properties mirror each other item for item, including the A-D
    /// sub-items. Adding, removing or renaming a line item in one section needs the same change in
    /// the other, or the two sets of amounts stop lining up.
    /// </summary>
    [DspIndex(2)]
    public class LrbZdPostData : BaseModel
    {
        /// <summary>
        /// Amounts are kept as text, not numbers, so a blank, a sign or formatting passes through
        /// unchanged. Nothing here checks that the text is numeric.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item1
        { get; set; }

        /// <summary>
        /// Item 2 is one of the two amounts subtracted from item 1 to give item 4. Its text goes
        /// through CalcUtil.GetTotalValue, so whatever that method returns for a blank value is
        /// what gets subtracted.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item2
        { get; set; }

        /// <summary>
        /// Item 3 is the second amount subtracted for item 4. If items 1, 2 and 3 read as 1000, 300
        /// and 200, item 4 is FormatTotalValue of 500. If items 2 and 3 together exceed item 1, the
        /// negative difference is passed to FormatTotalValue as it is.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item3
        { get; set; }

        /// <summary>
        /// The get-only items (4, 12, 13 in each section) are computed on every read: item 4 is
        /// item 1 less items 2 and 3, item 12 is 12A + 12B, item 13 is 13A to 13D.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section3Item4
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section3Item1) - CalcUtil.GetTotalValue(Section3Item2) - CalcUtil.GetTotalValue(Section3Item3)); } }

        /// <summary>
        /// Items 5 to 11 are stored values only: no computed property in this class reads them, so
        /// changing one moves no total here.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item5
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item6
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item7
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item8
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item9
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item10
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item11
        { get; set; }

        /// <summary>
        /// Items 12A and 12B are listed just before read-only item 12, and 13A to 13D just before
        /// read-only item 13. Keep that grouping when adding sub-items.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item12A
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item12B
        { get; set; }

        /// <summary>
        /// If 12A reads as 40 and 12B as 60, item 12 is FormatTotalValue of 100. There is no
        /// setter, so item 12 is changed only by changing 12A or 12B.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section3Item12
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section3Item12A) + CalcUtil.GetTotalValue(Section3Item12B)); } }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item13A
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item13B
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item13C
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item13D
        { get; set; }

        /// <summary>
        /// Adds the four sub-items with equal weight, so 10, 20, 30 and 40 give FormatTotalValue of
        /// 100. A new sub-item must be added to this sum and to the one in Section4Item13.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section3Item13
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section3Item13A) + CalcUtil.GetTotalValue(Section3Item13B) + CalcUtil.GetTotalValue(Section3Item13C) + CalcUtil.GetTotalValue(Section3Item13D)); } }

        /// <summary>
        /// Items 14 to 22 are stored only and feed no computed item in this class.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item14
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item15
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item16
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item17
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item18
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item19
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item20
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item21
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section3Item22
        { get; set; }
        /// <summary>
        /// Item numbers here must stay the same as in Section3.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item1
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item2
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item3
        { get; set; }

        /// <summary>
        /// Uses the same formula as Section3Item4 but reads only Section4 inputs. Nothing here
        /// combines the sections, so a Section3 value never changes a Section4 total.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section4Item4
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section4Item1) - CalcUtil.GetTotalValue(Section4Item2) - CalcUtil.GetTotalValue(Section4Item3)); } }

        /// <summary>
        /// As in Section3, items 5 to 11 here are stored values that no total reads.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item5
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item6
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item7
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item8
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item9
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item10
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item11
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item12A
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item12B
        { get; set; }

        /// <summary>
        /// Reads only Section4Item12A and Section4Item12B, so 0 and 75 give FormatTotalValue of 75.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section4Item12
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section4Item12A) + CalcUtil.GetTotalValue(Section4Item12B)); } }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item13A
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item13B
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item13C
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item13D
        { get; set; }

        /// <summary>
        /// Sums 13A to 13D the same way as Section3Item13. The two sections' item 13 stay
        /// comparable only while both sums list the same sub-items.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.td)]
        public string Section4Item13
        { get { return CalcUtil.FormatTotalValue(CalcUtil.GetTotalValue(Section4Item13A) + CalcUtil.GetTotalValue(Section4Item13B) + CalcUtil.GetTotalValue(Section4Item13C) + CalcUtil.GetTotalValue(Section4Item13D)); } }

        /// <summary>
        /// Items 14 to 22 of Section4 are plain stored text and feed no total here.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item14
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item15
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item16
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item17
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item18
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item19
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item20
        { get; set; }

        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item21
        { get; set; }

        /// <summary>
        /// Last stored item; as with Section3Item22, no computed property reads it.
        /// </summary>
        [HtmlTagName(ElementTypeEnum.input)]
        public string Section4Item22
        { get; set; }
    }
}
