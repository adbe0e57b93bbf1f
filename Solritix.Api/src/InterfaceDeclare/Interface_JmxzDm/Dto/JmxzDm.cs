/*
 * Plain data holders for an exemption reply: a return code and message plus two grids, each
 * wrapping one list of items. The classes hold no logic; only property names and types define
 * their shape.
 */
using System.Collections.Generic;

namespace Solritix.Api.InterfaceDeclare.Interface_JmxzDm.Dto
{
    /// <summary>
    /// 减免性质
    /// </summary>
    public class ExemptionInfo
    {
        public string rtnCode { get; set; }

        public string msg { get; set; }

        /// <summary>
        /// ExemptionItem and ExemptionDetail carry the same five string fields, so the two lists
        /// are kept apart only by which grid property and list name they sit under.
        /// </summary>
        public ExemptionItemGrid jmxzjsGrid { get; set; }
        public ExemptionDetailGrid jmxzmsGrid { get; set; }
    }

    public class ExemptionItemGrid
    {
        public List<ExemptionItem> jmxzjsGridlb { get; set; }
    }
    public class ExemptionItem
    {
        public string zsxmdm { get; set; }

        public string jmxzdm { get; set; }

        public string jmxzmc { get; set; }

        public string jmsbz { get; set; }

        public string swsxdm { get; set; }
    }

    public class ExemptionDetailGrid
    {
        public List<ExemptionDetail> jmxzmsGridlb { get; set; }
    }
    public class ExemptionDetail
    {
        public string zsxmdm { get; set; }

        public string jmxzdm { get; set; }

        public string jmxzmc { get; set; }

        public string swsxdm { get; set; }

        public string jmsbz { get; set; }
    }
}
