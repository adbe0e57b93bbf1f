/*
 * Persists records as JSON lists, one file per table, under the configured data folder. LocalStore
 * does the file work under a single lock. DeclareLocalStore builds on it to keep one init entry
 * and one declare entry per product, taxpayer number and month, and to append failed-click
 * records. Every read loads the whole table, and every write replaces the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Solritix.Api.FrameWork.INI;

namespace Solritix.Api
{
    /// <summary>
    /// 本地存储：[Setting] dataPath（默认程序目录下 data/）中每张表一个 JSON 文件，内容为记录列表
    /// </summary>
    internal static class LocalStore
    {
        /// <summary>
        /// One lock serves every table; it is reentrant, so Add can call Read and Write while
        /// holding it.
        /// </summary>
        private static readonly object locker = new object();

        internal static string FilePath(string table)
        {
            // dataPath is resolved against the program directory, but an absolute dataPath wins,
            // since Path.Combine drops the base when the second part is rooted. CreateDirectory
            // does nothing when the folder already exists.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, INIHelper.ReadString("Setting", "dataPath", "data/"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, table + ".json");
        }

        internal static List<T> Read<T>(string table)
        {
            lock (locker)
            {
                string path = FilePath(table);
                // A missing file, or a file holding JSON null, yields an empty list rather than
                // null.
                return File.Exists(path) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path)) ?? new List<T>() : new List<T>();
            }
        }

        internal static void Write<T>(string table, List<T> rows)
        {
            lock (locker)
            {
                File.WriteAllText(FilePath(table), JsonConvert.SerializeObject(rows, Formatting.Indented));
            }
        }

        internal static void Add<T>(string table, T row)
        {
            lock (locker)
            {
                var rows = Read<T>(table);
                rows.Add(row);
                Write(table, rows);
            }
        }
    }

    /// <summary>
    /// 各申报产品存储钩子共用的本地申报数据（期初数据 init、申报数据 declare），按产品、纳税人识别号、所属月份存放
    /// </summary>
    public class DeclareLocalStore
    {
        internal const string TABLE = "declaredata";
        internal const string INIT = "init";
        internal const string DECLARE = "declare";

        private readonly string product;

        public DeclareLocalStore(DeclareAbstract declare)
        {
            // The runtime type name, e.g. YhsZeroDeclare, becomes the Product key of every row
            // this instance reads or writes.
            product = declare.GetType().Name;
        }

        public class Row
        {
            public string Product { get; set; }
            public string Kind { get; set; }
            public string Nsrsbh { get; set; }
            public string DeclareMonth { get; set; }
            public string Data { get; set; }
            public DateTime Time { get; set; }
        }

        internal string Get(string kind, string nsrsbh, string declareMonth)
        {
            // A null month is matched as "", the same value Set stores for it.
            return LocalStore.Read<Row>(TABLE).FirstOrDefault(r => r.Product == product && r.Kind == kind && r.Nsrsbh == nsrsbh && r.DeclareMonth == (declareMonth ?? ""))?.Data;
        }

        internal void Set(string kind, string nsrsbh, string declareMonth, string data)
        {
            var rows = LocalStore.Read<Row>(TABLE);
            // Removing before adding keeps at most one row per product, kind, taxpayer and month;
            // setting the same key twice leaves only the second data, with a fresh Time.
            rows.RemoveAll(r => r.Product == product && r.Kind == kind && r.Nsrsbh == nsrsbh && r.DeclareMonth == (declareMonth ?? ""));
            rows.Add(new Row { Product = product, Kind = kind, Nsrsbh = nsrsbh, DeclareMonth = declareMonth ?? "", Data = data, Time = DateTime.Now });
            LocalStore.Write(TABLE, rows);
        }

        /// <summary>
        /// 申报时读取本地申报数据，未获取数据时提示
        /// </summary>
        internal string GetDeclareData(string nsrsbh, string declareMonth)
        {
            string data = Get(DECLARE, nsrsbh, declareMonth);
            if (string.IsNullOrEmpty(data))
            {
                // MsgException carries the prompt as its Message, so it can be shown to the user.
                throw new MsgException("请先获取数据");
            }
            return data;
        }

        /// <summary>
        /// 该产品最近保存的申报数据（获取数据或修改数据后），无则 null
        /// </summary>
        public string LatestDeclareData(string nsrsbh)
        {
            // Rows are ordered by Time across all months, so the latest Set wins whichever month
            // it was for.
            return LocalStore.Read<Row>(TABLE).Where(r => r.Product == product && r.Kind == DECLARE && r.Nsrsbh == nsrsbh).OrderBy(r => r.Time).LastOrDefault()?.Data;
        }

        /// <summary>
        /// 失败按钮的点击信息
        /// </summary>
        internal void SaveFailClick(int productId, string nsrsbh, string btnCode, string btnName, string szsf, string szcs, string szqx, string uid)
        {
            LocalStore.Add("failclicks", new UploadBtnInfo { ID = productId, TaxNo = nsrsbh, BtnCode = btnCode, BtnName = btnName, SZSF = szsf, SZCS = szcs, SZQX = szqx, uid = uid });
        }
    }
}
