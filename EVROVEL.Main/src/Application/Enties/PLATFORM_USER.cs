/*
 * Holds one PLATFORM_USER row as LoginApp reads and saves it. Before saving,
 * LoginApp.UpdateUserInfo deletes the rows that share this TELEPHONE under another ID, so no other
 * ID with this telephone remains.
 */
using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>A user who has logged in on this machine (table PLATFORM_USER).</summary>
    public class PLATFORM_USER
    {
        /// <summary>
        /// UpdateUserInfo compares against this value to keep this row while it clears other rows
        /// with the same telephone.
        /// </summary>
        public string ID { get; set; }
        public int DELFLAG { get; set; }
        public int? FLAG { get; set; }
        public DateTime MODIFYTIME { get; set; }
        public string TELEPHONE { get; set; }
        public string PASSWORD { get; set; }
        public string USERNAME { get; set; }
        public string CHSNAME { get; set; }
        public string ROLEIDS { get; set; }
        public string TOKEN { get; set; }
        public string COMID { get; set; }
        public string EMAIL { get; set; }
        public string TAXNO { get; set; }
        public string BUSINESSCATEGORYDESC { get; set; }
        public string CORPNO { get; set; }
        public int ACCSTATUS { get; set; }
        public string MACHINEID { get; set; }
        public DateTime REGDATE { get; set; }
        public string REGNO { get; set; }
        public string THREEREGNO { get; set; }
        public string REGID { get; set; }
        public string ISMEMORIZED { get; set; }
        public string AUTOLOGIN { get; set; }
    }
}
