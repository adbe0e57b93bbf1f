/*
 * Keeps taxpayer registration records in the nsrrecord table and mirrors them into the shared
 * GlobalParameters.NsrRecords dictionary, keyed by djxh; per-product run states go to the nsrstate
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 企业备案信息（按登记序号）与各申报产品的执行状态，存于本地，并载入 GlobalParameters.NsrRecords
    /// </summary>
    public class NsrReocrdDal
    {
        private const string TABLE = "nsrrecord";
        private const string STATE_TABLE = "nsrstate";

        public class State
        {
            public int ProductId { get; set; }
            public string Nsrsbh { get; set; }
            public string Zxzt { get; set; }
            public DateTime Time { get; set; }
        }

        /// <summary>
        /// 登记纳税人备案信息（同一登记序号覆盖）
        /// </summary>
        public static void Register(NsrRecrodDto record)
        {
            var rows = LocalStore.Read<NsrRecrodDto>(TABLE);
            // Replacing by djxh keeps one record per djxh in both the file and the dictionary.
            rows.RemoveAll(r => r.djxh == record.djxh);
            rows.Add(record);
            LocalStore.Write(TABLE, rows);
            GlobalParameters.NsrRecords[record.djxh] = record;
        }

        public Dictionary<string, NsrRecrodDto> getNsrxxMap(string nsrsbh)
        {
            // Every call reloads the whole table into the shared dictionary, so entries that were
            // only added to the dictionary elsewhere stay alongside.
            foreach (var record in LocalStore.Read<NsrRecrodDto>(TABLE))
            {
                GlobalParameters.NsrRecords[record.djxh] = record;
            }
            return GlobalParameters.NsrRecords.Where(s => s.Value.nsrsbh == nsrsbh).ToDictionary(s => s.Key, s => s.Value);
        }

        /// <summary>
        /// 申报表执行状态置为已执行
        /// </summary>
        public void updateState(int productId, string nsrsbh)
        {
            var rows = LocalStore.Read<State>(STATE_TABLE);
            // There is one state row per product and taxpayer; a repeat call only refreshes its
            // Time.
            rows.RemoveAll(r => r.ProductId == productId && r.Nsrsbh == nsrsbh);
            rows.Add(new State { ProductId = productId, Nsrsbh = nsrsbh, Zxzt = CommonString.ONE, Time = DateTime.Now });
            LocalStore.Write(STATE_TABLE, rows);
        }
    }
}
