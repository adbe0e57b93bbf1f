/*
 * A filing-step result that is written once to the sbresult table. convertSbInfo and
 * convertShowPage fill it in chained calls, and Dispose saves it, so a using block records each
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Solritix.Api
{
    /// <summary>
    /// 申报结果表的一行：步骤（获取数据/修改数据/申报）、提示信息、标志（1 = 失败）、展示数据；释放时保存
    /// </summary>
    public class SbResult : IDisposable
    {
        private const string TABLE = "sbresult";
        private bool saved;

        public string Step { get; set; }
        public string Message { get; set; }
        public int Flag { get; set; }
        /// <summary>
        /// 展示页面（PageModel 列表的 JSON）
        /// </summary>
        public string ShowData { get; set; }
        public DateTime Time { get; set; }

        public SbResult convertSbInfo(string msg, string step, int flag)
        {
            Message = msg;
            Step = step;
            Flag = flag;
            return this;
        }

        public SbResult convertShowPage(List<PageModel> pages)
        {
            ShowData = JsonConvert.SerializeObject(pages);
            return this;
        }

        public void save()
        {
            // The saved flag stops a second save, so calling save before Dispose writes one row,
            // not two.
            if (saved)
            {
                return;
            }
            saved = true;
            Time = DateTime.Now;
            LocalStore.Add(TABLE, this);
        }

        public void Dispose()
        {
            save();
        }

        /// <summary>
        /// 最近保存的申报结果，无则 null
        /// </summary>
        public static SbResult Latest()
        {
            // Rows are appended in order, so the last one in the file is the latest saved.
            return LocalStore.Read<SbResult>(TABLE).LastOrDefault();
        }
    }
}
