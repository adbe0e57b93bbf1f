/*
 * Three data-only record types carry user, customer and area values as public get/set properties,
 * with no logic, validation or defaults of their own. Each is marked serializable so whole
 * instances can be written out and read back by a runtime serializer.
 */
using System;

namespace FiscalTax.Main
{
    /// <summary>
    /// The serialized form follows the property names and types, so renaming or retyping a property
    /// breaks reading of data written earlier.
    /// </summary>
    [Serializable]
    public class BackupUser
    {
        public string PHONE { get; set; }
        public string PASSWORD { get; set; }
        public string ISAUTOLOGIN { get; set; }
        public string ISREMEMBERPWD { get; set; }
        public string INVITECODE { get; set; }
        public string CHARGECODE { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so an absent time stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? LASTLOGINTIME { get; set; }
        public DateTime? CREATETIME { get; set; }
        public string UID { get; set; }
        public string SZSF { get; set; }
        public string SZSFID { get; set; }
        public string SZCS { get; set; }
        public string SZCSID { get; set; }
        public string SZQY { get; set; }
        public string SZQYID { get; set; }
        public string ORGAN { get; set; }
        public string ORGANID { get; set; }
    }

    [Serializable]
    public class BackupCustom
    {
        public string CUSNAME { get; set; }
        public string TAXNO { get; set; }
        public string CERPWD { get; set; }
        /// <summary>
        /// Nullable, unlike the area IDs, so an unset type is null rather than zero.
        /// </summary>
        public int? CUSTYPE { get; set; }
        public int? DISCTYPE { get; set; }
        public string BWPWD { get; set; }
        public string SZSF { get; set; }
        public string SZCS { get; set; }
        public string SZQY { get; set; }
        public string SZSFID { get; set; }
        public string SZCSID { get; set; }
        public string SZQYID { get; set; }
        public string LEGALNO { get; set; }
        public string LEGALPWD { get; set; }
        public string PERLOGINNAME { get; set; }
        public string PERLOGINPWD { get; set; }
    }

    [Serializable]
    public class BackupArea
    {
        public string PROVINCE { get; set; }
        /// <summary>
        /// The ID properties are non-nullable long, so an ID that is never set reads as 0.
        /// </summary>
        public long PROVINCEID { get; set; }
        public string CITY { get; set; }
        public long CITYID { get; set; }
        public string COUNTRY { get; set; }
        public long COUNTRYID { get; set; }
        public string AGENTID { get; set; }
        public string AGENTNAME { get; set; }
    }

    public static class OldBackupAssembly
    {
    }
}
