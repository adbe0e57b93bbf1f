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
        public string Section3Item1
        { get; set; }

        public string Section3Item2
        { get; set; }

        public string Section3Item3
        { get; set; }

        /// <summary>
        /// The get-only items (4, 12, 13 in each section) can only be assigned inside a
        /// constructor. They have no setter, so code outside the class cannot give them a value.
        /// </summary>
        public string Section3Item4
        { get; }

        public string Section3Item5
        { get; set; }

        public string Section3Item6
        { get; set; }

        public string Section3Item7
        { get; set; }

        public string Section3Item8
        { get; set; }

        public string Section3Item9
        { get; set; }

        public string Section3Item10
        { get; set; }

        public string Section3Item11
        { get; set; }

        /// <summary>
        /// Items 12A and 12B are listed just before read-only item 12, and 13A to 13D just before
        /// read-only item 13. Keep that grouping when adding sub-items.
        /// </summary>
        public string Section3Item12A
        { get; set; }

        public string Section3Item12B
        { get; set; }

        public string Section3Item12
        { get; }

        public string Section3Item13A
        { get; set; }

        public string Section3Item13B
        { get; set; }

        public string Section3Item13C
        { get; set; }

        public string Section3Item13D
        { get; set; }

        public string Section3Item13
        { get; }

        public string Section3Item14
        { get; set; }

        public string Section3Item15
        { get; set; }

        public string Section3Item16
        { get; set; }

        public string Section3Item17
        { get; set; }

        public string Section3Item18
        { get; set; }

        public string Section3Item19
        { get; set; }

        public string Section3Item20
        { get; set; }

        public string Section3Item21
        { get; set; }

        public string Section3Item22
        { get; set; }
        /// <summary>
        /// Item numbers here must stay the same as in Section3.
        /// </summary>
        public string Section4Item1
        { get; set; }

        public string Section4Item2
        { get; set; }

        public string Section4Item3
        { get; set; }

        public string Section4Item4
        { get; }

        public string Section4Item5
        { get; set; }

        public string Section4Item6
        { get; set; }

        public string Section4Item7
        { get; set; }

        public string Section4Item8
        { get; set; }

        public string Section4Item9
        { get; set; }

        public string Section4Item10
        { get; set; }

        public string Section4Item11
        { get; set; }

        public string Section4Item12A
        { get; set; }

        public string Section4Item12B
        { get; set; }

        public string Section4Item12
        { get; }

        public string Section4Item13A
        { get; set; }

        public string Section4Item13B
        { get; set; }

        public string Section4Item13C
        { get; set; }

        public string Section4Item13D
        { get; set; }

        public string Section4Item13
        { get; }

        public string Section4Item14
        { get; set; }

        public string Section4Item15
        { get; set; }

        public string Section4Item16
        { get; set; }

        public string Section4Item17
        { get; set; }

        public string Section4Item18
        { get; set; }

        public string Section4Item19
        { get; set; }

        public string Section4Item20
        { get; set; }

        public string Section4Item21
        { get; set; }

        public string Section4Item22
        { get; set; }
    }
}
