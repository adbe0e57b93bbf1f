/*
 * Holds one PLATFORM_CUSTOM row. CustomApp.UpdateCustom builds its UPDATE from every public
 * property, so each property needs a column of the same name.
 */
using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>A customer kept on this machine (table PLATFORM_CUSTOM); DELETEFLAG 1 = deleted.</summary>
    public class PLATFORM_CUSTOM
    {
        public string ID { get; set; }
        public string BUSINESSTYPE { get; set; }
        public string CREATEUSERID { get; set; }
        public DateTime CREATETIME { get; set; }
        public string UPDATEUSERID { get; set; }
        /// <summary>
        /// Nullable, unlike CREATETIME. EditCustomForm sets it when saving.
        /// </summary>
        public DateTime? UPDATETIME { get; set; }
        public string CUSNAME { get; set; }
        public string CUSADDR { get; set; }
        public string CUSTEL { get; set; }
        public string CUSBANK { get; set; }
        public string CUSBANKNO { get; set; }
        public string TAXNO { get; set; }
        public int DELETEFLAG { get; set; }
    }
}
