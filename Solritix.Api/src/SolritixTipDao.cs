/*
 * Records server tips and button clicks in the solritixtip table. convertServerInfo fills a tip
 * with a code, and convertClickInfo fills a click record with Code left null. save stores the row
 * and, for clicks, also reports it through UploadClickHelper along with the taxpayer record found
 * by djxh.
 */
using System;
using System.Linq;

namespace Solritix.Api
{
    /// <summary>
    /// 提示信息表：服务端提示（代码 0004 = 重新获取，0005 = 申报）与按钮点击记录
    /// </summary>
    public class SolritixTipDao : IDisposable
    {
        private const string TABLE = "solritixtip";

        public string Nsrsbh { get; set; }
        public string Skssqq { get; set; }
        public string Skssqz { get; set; }
        public string ProductId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// 提示代码；点击记录为 null
        /// </summary>
        public string Code { get; set; }
        public string BtnCode { get; set; }
        public string BtnName { get; set; }
        public string Djxh { get; set; }
        public string UserId { get; set; }
        public DateTime Time { get; set; }

        public SolritixTipDao convertServerInfo(string nsrsbh, string skssqq, string skssqz, string productId, string msg, string code, string btn)
        {
            Nsrsbh = nsrsbh;
            Skssqq = skssqq;
            Skssqz = skssqz;
            ProductId = productId;
            Message = msg;
            Code = code;
            // The button text goes into BtnName; BtnCode stays unset for server tips.
            BtnName = btn;
            return this;
        }

        public SolritixTipDao convertClickInfo(string nsrsbh, int productId, string btnCode, string btnName, string djxh, string userId)
        {
            Nsrsbh = nsrsbh;
            // Stored as text; save parses it back to int when uploading the click.
            ProductId = productId.ToString();
            BtnCode = btnCode;
            BtnName = btnName;
            Djxh = djxh;
            UserId = userId;
            return this;
        }

        /// <summary>
        /// 保存；点击记录同时上传（UploadClickHelper）
        /// </summary>
        public void save()
        {
            Time = DateTime.Now;
            LocalStore.Add(TABLE, this);
            // A null Code is what marks a click record, so a tip saved with a null code is
            // uploaded as a click too.
            if (Code == null)
            {
                // The record passed is null when no stored record for this taxpayer has the given
                // djxh.
                UploadClickHelper.UploadClick(UserId, int.Parse(ProductId), BtnCode, BtnName, Nsrsbh, new NsrReocrdDal().getNsrxxMap(Nsrsbh).Values.FirstOrDefault(r => r.djxh == Djxh));
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// 该纳税人最近的服务端提示（不含点击记录），无则 null
        /// </summary>
        public static SolritixTipDao LatestTip(string nsrsbh)
        {
            return LocalStore.Read<SolritixTipDao>(TABLE).LastOrDefault(t => t.Nsrsbh == nsrsbh && t.Code != null);
        }
    }
}
