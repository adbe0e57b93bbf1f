/*
 * Declares the attributes that BaseModel reads by reflection to place properties in a display
 * table, and a static holder of state for the whole process.
 */
using System;
using System.Collections.Generic;

namespace Solritix.Api
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DspIndexAttribute : Attribute
    {
        /// <summary>
        /// ToDictionary reports this value as dspIndex.
        /// </summary>
        public int DspIndex { get; set; }
        public DspIndexAttribute(int dspIndex)
        {
            DspIndex = dspIndex;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class HtmlTagNameAttribute : Attribute
    {
        /// <summary>
        /// Only properties carrying this attribute appear in ToDictionary and ToString.
        /// </summary>
        public ElementTypeEnum TypeEnum { get; set; }

        public HtmlTagNameAttribute(ElementTypeEnum typeEnum)
        {
            TypeEnum = typeEnum;
        }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TableRowAttribute : Attribute
    {
        /// <summary>
        /// Clone skips a property only when this attribute and TableColumnAttribute are both
        /// present and both hold 0 or less.
        /// </summary>
        public int Row { get; set; }

        public TableRowAttribute(int row)
        {
            Row = row;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class TableColumnAttribute : Attribute
    {
        public int Column { get; set; }

        public TableColumnAttribute(int column)
        {
            Column = column;
        }
    }
    /// <summary>
    /// The members are static, so every caller shares one instance of each. The login check removes
    /// any entry with the same Nsrsbh before adding a new one, which keeps one entry per taxpayer.
    /// </summary>
    internal class GlobalParameters
    {
        public static Dictionary<string, NsrRecrodDto> NsrRecords { get; set; } = new Dictionary<string, NsrRecrodDto>();
        public static List<EtaxLoginDto> LoginTrueNsrinfos { get; set; } = new List<EtaxLoginDto>();

        /// <summary>
        /// Starts as Shandong, and any code in the assembly can reassign it.
        /// </summary>
        public static DeclareProvince declareProvince { get; set; } = DeclareProvince.Shandong;
    }
}
