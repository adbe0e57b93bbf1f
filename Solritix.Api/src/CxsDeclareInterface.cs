/*
 * Runs a declaration workflow against a remote service reached through URLs that SSOTool resolves.
 * GetCxsQcdata posts a list query and, if it succeeds, loads the pending declaration through
 * DeclareInterface.GetAsyncWrite and writes it back through ThirdUtil. SaveDelcareCxsData calls
 * InitCxsData, which reads, edits, writes back and then re-reads the same declaration to build a
 * CxsSaveSend stored under "sendbody". In submit mode SaveDelcareCxsData then passes that payload
 * to SaveCxsDate. SaveCxsData builds a similar payload from a single read and posts it directly.
 * Each method logs and rethrows exceptions, so a failure reaches the caller either as a failed
 * Result or as an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solritix.Tool;

using TalleVel.Tool;
using System.Windows.Forms;
using System.Net.Security;
using Newtonsoft.Json;
using Solritix.Api.Entity;

namespace Solritix.Api
{
    /// <summary>
    /// 出口退(免.抵.退)税接口
    /// </summary>
    public class CxsDeclareInterface
    {
        /// <summary>
        /// Runs two stages in order: a list query posted over HTTP, then a pending-declaration read
        /// and write-back. The second stage runs only if the first sets success. If the list query
        /// is not accepted, the newly built Result comes back untouched by this method.
        /// </summary>
        public static Result GetCxsQcdata(cxsqcsend cxsqc)
        {
            try
            {
                Result finalResult = new Result();
                #region 出口列表查询
                // The URL is resolved from the application key "CXSSB", the operation
                // "ChxsQcQuery" and the caller's nsrsbh.
                string Url = SSOTool.SSOGetApplicationUrl("CXSSB", "ChxsQcQuery", cxsqc.nsrsbh);
                {
                    // Joins the seven request fields as key=value pairs separated by '&'. This
                    // string is passed only to UseSETHeader; the request content is the JSON built
                    // below.
                    string Body = "djxh=" + cxsqc.djxh + "&nsrsbh=" + cxsqc.nsrsbh + "&nsrmc=" + cxsqc.nsrmc + "&jzzcqq=" + cxsqc.jzzcqq + "&jzzcqz=" + cxsqc.jzzcqz + "&skssqq=" + cxsqc.skssqq + "&skssqz=" + cxsqc.skssqz;

                    // Wraps a fresh cxsqcsend under the key cxsqcsendhead, so the JSON has the
                    // shape {"cxsqcsendhead":{...}}. bqsfsyzzsxgmnsrjzzc and jzzcsyztDm are not
                    // copied, so Newtonsoft's default settings write them as null.
                    var para = new
                    {
                        cxsqcsendhead = new cxsqcsend
                        {
                            djxh = cxsqc.djxh,
                            nsrsbh = cxsqc.nsrsbh,
                            nsrmc = cxsqc.nsrmc,
                            jzzcqq = cxsqc.jzzcqq,
                            jzzcqz = cxsqc.jzzcqz,
                            skssqq = cxsqc.skssqq,
                            skssqz = cxsqc.skssqz
                        }
                    };
                    string body = JsonConvert.SerializeObject(para);

                    // Sends the UTF-8 bytes of the JSON and decodes the response text as UTF-8.
                    string Html = WebClientWrapper.BuildRequest(Url).UseSETHeader(Url, Body).UseContent(System.Text.Encoding.UTF8.GetBytes(body)).DownloadString(System.Text.Encoding.UTF8);
                    // The response is parsed twice: untyped here so the raw "response" member can
                    // be inspected, and typed on the next line to read sf and code.
                    var json = JsonConvert.DeserializeObject(Html);
                    JsonResult<cxsreturnGrid> model = JsonConvert.DeserializeObject<JsonResult<cxsreturnGrid>>(Html);

                    // Both flags must agree: sf true with code 200. For example, sf true with code
                    // 500 leaves success unset and skips the second stage.
                    if (model.sf && model.code == 200)
                    {
                        //设置获取成功文字
                        finalResult.success = true;
                        finalResult.message = "获取出口退(免.抵.退)税申报 查询列表信息成功";
                        // An empty JSON object prints as "{}", so a matching query with no rows
                        // stays a success but gets a different message. If the response has no
                        // "response" member, the indexer yields null and ToString throws, which
                        // ends in the catch block.
                        if ((json as Newtonsoft.Json.Linq.JObject)["response"].ToString() == "{}")
                        {
                            finalResult.message = "获取出口退(免.抵.退)税申报 查询列表数据无匹配项";
                        }
                    }
                }
                #endregion  
                #region 待申报查询
                // Also runs when the list came back empty, because that case still counts as
                // success.
                if (finalResult.success)
                {
                    // Reads the declaration for the skssqq to skssqz period, typed as csxtysbInit,
                    // with the same codes InitCxsData and SaveCxsData use.
                    Result result = DeclareInterface.GetAsyncWrite(cxsqc.nsrsbh, "DM082303", "ph082303d04", typeof(csxtysbInit), new Hashtable() { { "skssqq", cxsqc.skssqq }, { "skssqz", cxsqc.skssqz } });
                    if (result.success)
                    {
                        // The 'as' cast gives null if data is not a csxtysbInit, and the Set call
                        // on the next line would then throw.
                        csxtysbInit csxtysb = result.data as csxtysbInit;
                        // The fixed sbsxDm1 code is set on the header before the write-back, so
                        // the written data carries it.
                        csxtysb.cxstysbnsrxx.Set("sbsxDm1", "DM0240030317");
                        // Writes the header first and then the grid, through the chained ThirdUtil
                        // calls.
                        ThirdUtil.asyncWrite(csxtysb.cxstysbnsrxx).asyncGrid(csxtysb.sbxxGrid);
                        // Overwrites the list-query message, so a successful return always carries
                        // the pending-query text.
                        finalResult.message = "获取出口退(免.抵.退)税申报 待申报查询列表信息成功";
                        finalResult.data = csxtysb;

                        // On success this returns finalResult, carrying the pending declarations
                        // and the pending-query message.
                        return finalResult;
                    }
                    else
                    {
                        // A failed read is passed through as is, and the list-query message is
                        // lost.
                        return result;
                    }
                }
                #endregion

                // Reached only when the list query was not accepted.
                return finalResult;
            }
            catch (Exception ex)
            {
                // Logs under the method name and then rethrows, so callers get the exception
                // rather than a failed Result.
                Log.Error("GetCxsQcdata", ex);
                throw ex;
            }
        }
        /// <summary>
        /// Posts a prepared CxsSaveSend to the "ChxsSubmit" operation. The response text is read
        /// but never inspected, so this returns success whenever no exception is thrown.
        /// </summary>
        public static Result SaveCxsDate(CxsSaveSend cxsSave, string nsrsbh)
        {
            try
            {
                Result finalResult = new Result();
                #region 出口数据申报
                string Url = SSOTool.SSOGetApplicationUrl("CXSSB", "ChxsSubmit", nsrsbh);
                // The serialized payload goes under the form key cxsqczhn. The same string is both
                // the header argument and the UTF-8 request content.
                string Body = "cxsqczhn=" + JsonConvert.SerializeObject(cxsSave);
                WebClientWrapper.BuildRequest(Url).UseSETHeader(Url, Body).UseContent(System.Text.Encoding.UTF8.GetBytes(Body)).DownloadString(System.Text.Encoding.UTF8);
                #endregion              
                finalResult.success = true;
                finalResult.message = "出口退（免.抵.退）税调点申报保存成功";
                return finalResult;
            }
            catch (Exception ex)
            {
                Log.Error("SaveCxsDate", ex);
                throw ex;
            }
        }
        /// <summary>
        /// 保存或报送出口退(免.抵.退)税右端数据
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="custype">保存或报送</param>
        /// <returns></returns>
        public static Result SaveDelcareCxsData(string nsrsbh, NsrRecrodDto nsrRecrod, string localdata, string skssqq, string skssqz, CusType custype)
        {
            try
            {
                // Save and submit share the read-edit-write step in InitCxsData; only submit goes
                // on to post the payload.
                Result finalResult = new Result();
                // Today's date as yyyy-MM-dd is passed three times, as jzztdm, jzzcqq and jzzcqz.
                // localdata is passed as bqsfsyxgmyhzc.
                string nowDate = DateTime.Now.ToString("yyyy-MM-dd");
                #region 查询
                // This writes through ThirdUtil even in Save mode, so saving changes remote state
                // without submitting.
                Result xinitResult = InitCxsData(nsrsbh, nsrRecrod, localdata, nowDate, nowDate, nowDate, skssqq, skssqz);
                #endregion
                if (xinitResult.success)
                {
                    if (xinitResult.success)
                    {
                        finalResult.success = true;
                        finalResult.message = "出口退(免.抵.退)税右端数据保存成功";

                        // Any CusType other than Save is treated as submit.
                        if (custype == CusType.Save)
                        {
                            Log.Info(String.Format("出口退(免.抵.退)税右端数据保存方法（SaveCxsDelcareData）调用成功，账户{0}", nsrsbh));
                        }
                        else
                        {
                            #region 申报              
                            // Reads back the payload InitCxsData stored under "sendbody". The
                            // submit URL is built from nsrRecrod.nsrsbh, not from the nsrsbh
                            // parameter.
                            Result shenbaoResut = SaveCxsDate(xinitResult.Get<CxsSaveSend>("sendbody"), nsrRecrod.nsrsbh);
                            if (!shenbaoResut.success)
                            {
                                return shenbaoResut;
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        return finalResult;
                    }
                }
                else
                {
                    // Failure is logged at info level with InitCxsData's message, and that Result
                    // is returned to the caller.
                    Log.Info(String.Format("出口退(免.抵.退)税右端数据保存方法（SaveCxsDelcareData）调用失败，账户{0}，原因{1}", nsrsbh, xinitResult.message));
                    return xinitResult;
                }
                // Both modes reach here with the message set above. Submit mode reaches it only
                // after SaveCxsDate returned success.
                return finalResult;
            }
            catch (Exception ex)
            {
                Log.Error("SaveDelcareCxsData", ex);
                throw ex;
            }
        }
        /// <summary>
        /// Reads the declaration, stamps the reduction fields on the first matching grid row,
        /// writes it back, then reads it again. The post-write state is used to build the
        /// CxsSaveSend that SaveDelcareCxsData submits. Both reads use identical arguments, so the
        /// second read sees whatever the write changed.
        /// </summary>
        public static Result InitCxsData(string nsrsbh, NsrRecrodDto nsrRecrod, string bqsfsyxgmyhzc, string jzztdm, string jzzcqq, string jzzcqz, string skssqq, string skssqz)
        {
            try
            {
                Result finalResult = new Result();
                Result queryResult = DeclareInterface.GetAsyncWrite(nsrsbh, "DM082303", "ph082303d04", typeof(CxsQcBack), new Hashtable() { { "skssqq", skssqq }, { "skssqz", skssqz } });
                if (queryResult.success)
                {
                    // The 'as' cast gives null for any other data type, and the grid access below
                    // would then throw.
                    CxsQcBack CxsQcBackBack = queryResult.data as CxsQcBack;
                    #region 右端表格数据赋值
                    // Only the first grid entry whose tax item code is 10101 or 10104 is used; any
                    // further matching entries are ignored. If none matches, sbxx is null and the
                    // method returns the failure set in the else branch.
                    CxssbxxGridlb sbxx = CxsQcBackBack.sbxxGrid.sbxxGridlb.FirstOrDefault(s => s.zsxmDm == "10101" || s.zsxmDm == "10104");
                    if (sbxx != null)
                    {
                        // Set takes a property name and a value, and returns the row so calls can
                        // be chained.
                        sbxx.Set("bqsfsyxgmyhzc", bqsfsyxgmyhzc).Set("jzztdm", jzztdm);
                        sbxx.Set("jzzcqq", jzzcqq).Set("jzzcqz", jzzcqz);
                        // Replaces the whole grid list with the rows yielded by Loop over sbxx's
                        // symxGrid, keyed on sybzDm1. Entries that did not match the filter above
                        // are dropped from the copy sent on.
                        CxsQcBackBack.sbxxGrid.sbxxGridlb = sbxx.Loop("sybzDm1", s1 => s1.symxGrid).AsList();
                        // Clone produces a csxtysbInit from the CxsQcBack (both expose
                        // cxstysbnsrxx). It also converts the CxssbxxGridlb list into the
                        // lower-case cxssbxxGridlb list type.
                        csxtysbInit csxtysb = new csxtysbInit
                        {
                            cxstysbnsrxx = CxsQcBackBack.Clone<csxtysbInit>().cxstysbnsrxx.Set("sbsxDm1", "DM0240030317"),
                            sbxxGrid = CxsQcBackBack.sbxxGrid.sbxxGridlb.Clone<List<cxssbxxGridlb>>()
                        };
                        // This write happens before the re-query; without it the second read would
                        // return the unedited data.
                        ThirdUtil.asyncWrite(csxtysb.cxstysbnsrxx).asyncGrid(csxtysb.sbxxGrid);
                        #region --- 保存后查询

                        Result requeryResult = DeclareInterface.GetAsyncWrite(nsrsbh, "DM082303", "ph082303d04", typeof(CxsQcBack), new Hashtable() { { "skssqq", skssqq }, { "skssqz", skssqz } });
                        if (requeryResult.success)
                        {
                            #region 组装发送数据
                            // Everything below uses this second read; the objects built from the
                            // first read are not used again.
                            CxsQcBack xCxsQcBackBack = requeryResult.data as CxsQcBack;
                            // Same filter as the first query. There is no null check here, so
                            // xsbxx is assumed to exist again after the write.
                            CxssbxxGridlb xsbxx = xCxsQcBackBack.sbxxGrid.sbxxGridlb.FirstOrDefault(s => s.zsxmDm == "10101" || s.zsxmDm == "10104");
                            csxtysbInit xcsxtysb = new csxtysbInit
                            {
                                cxstysbnsrxx = xCxsQcBackBack.Clone<csxtysbInit>().cxstysbnsrxx.Set("sbsxDm1", "DM0240030317"),
                                sbxxGrid = xCxsQcBackBack.sbxxGrid.sbxxGridlb.Clone<List<cxssbxxGridlb>>()
                            };
                            CxsSaveSend sendbody = new CxsSaveSend();
                            cxstysbnsrxx cxstysbnsrxx = new cxstysbnsrxx();
                            // Copies every public property value from the cloned header onto a new
                            // cxstysbnsrxx via reflection. String properties end up holding the
                            // same values.
                            cxstysbnsrxx.GetType().GetProperties().ForEach(q => q.SetValue(cxstysbnsrxx, q.GetValue(xcsxtysb.cxstysbnsrxx, null), null));
                            // Each pair has an empty cxssymxlx as its key and, as its value, a new
                            // entity that holds only syuuid and sybzDm1.
                            List<KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>> list = new List<KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>>();


                            //1040纳税申报表填报明细        
                            foreach (var symx in xsbxx.symxGrid)
                            {
                                // Rows whose sybzDm1 equals either of these two codes also get
                                // extendsData set to bqsfsyxgmyhzc. For example, a symxGrid of
                                // three rows where one matches gives three pairs, and only that
                                // one carries extendsData.
                                if (symx.sybzDm1 == "104010103000990120181101" || symx.sybzDm1 == "104010104010990420181101")
                                {
                                    list.Add(new KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>(new cxssymxlx<sbxxSymxEntity>() { }, new sbxxSymxEntity
                                    {
                                        syuuid = symx.syuuid,
                                        sybzDm1 = symx.sybzDm1
                                    }.Set("extendsData", bqsfsyxgmyhzc)));
                                }
                                else
                                {
                                    list.Add(new KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>(new cxssymxlx<sbxxSymxEntity>() { }, new sbxxSymxEntity
                                    {
                                        syuuid = symx.syuuid,
                                        sybzDm1 = symx.sybzDm1
                                    }));
                                }
                            }

                            // The header copy and the pair list together form the payload that
                            // SaveCxsDate serializes.
                            sendbody.cxsqcsend = cxstysbnsrxx;
                            sendbody.TipoMap = list;
                            #endregion
                            // Stored under "sendbody"; SaveDelcareCxsData reads it back with
                            // Get<CxsSaveSend>.
                            finalResult.Set("sendbody", sendbody);
                            //设置获取成功文字
                            finalResult.success = true;
                            finalResult.message = "出口退(免.抵.退)税右端数据保存成功";
                        }
                        else
                        {
                            return requeryResult;
                        }
                        #endregion
                    }
                    else
                    {
                        // Reached when no grid row has zsxmDm 10101 or 10104; nothing has been
                        // written at this point.
                        finalResult.success = false;
                        finalResult.message = "hav not 10101 or hav not 10104";
                    }
                    #endregion                        
                }
                else
                {
                    // A failed first read is returned as is, before any write.
                    return queryResult;
                }
                return finalResult;
            }
            catch (Exception ex)
            {
                Log.Error("InitCxsData", ex);
                throw ex;
            }
        }

        /// <summary>
        /// 出口退(免.抵.退)税右端数据保存
        /// </summary>
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="bqsfsyxgmyhzc">本期是否适用小规模纳税人增值税减征政策</param>
        /// <param name="jzzt">减征政策适用主体</param>
        /// <param name="jzzcqq">减征政策起期</param>
        /// <param name="jzzcqz">减征政策止期</param>
        /// <param name="skssqq">税款所属起期</param>
        /// <param name="skssqz">税款所属止期</param>
        /// <returns></returns>
        public static Result SaveCxsData(CxsQcBack cxsQc, string nsrsbh, NsrRecrodDto nsrRecrod, string bqsfsyxgmyhzc, string jzzt, string jzzcqq, string jzzcqz, string skssqq, string skssqz)
        {
            try
            {
                // Unlike InitCxsData, this performs a single read with no write-back. It walks
                // every grid row rather than only the first 10101/10104 match, and posts the
                // payload itself.
                Result finalResult = new Result();
                #region 初始申报请求
                // Same operation codes and period as the other reads, but typed as csxtysbInit, so
                // sbxxGrid arrives as a plain list.
                Result temp = DeclareInterface.GetAsyncWrite(nsrsbh, "DM082303", "ph082303d04", typeof(csxtysbInit), new Hashtable() { { "skssqq", skssqq }, { "skssqz", skssqz } });
                if (temp.success)
                {
                    #region 组装发送数据
                    cxstysbnsrxx cxstysbnsrxx = new cxstysbnsrxx();
                    // Reflection copy of each public property from the read header onto a new
                    // instance, as in InitCxsData.
                    cxstysbnsrxx.GetType().GetProperties().ForEach(q => q.SetValue(cxstysbnsrxx, q.GetValue((temp.data as csxtysbInit).cxstysbnsrxx, null), null));
                    List<KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>> list = new List<KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>>();
                    // Flattens the symxGrid of every grid entry into one list in the order they
                    // arrive, whatever their zsxmDm.
                    foreach (var item in (temp.data as csxtysbInit).sbxxGrid)
                    {
                        foreach (var symx in item.symxGrid)
                        {
                            {
                                // The two matching codes get extendsData set to an empty string
                                // here, not to a caller-supplied value.
                                if (symx.sybzDm1 == "104010103000990120181101" || symx.sybzDm1 == "104010104010990420181101")
                                {
                                    list.Add(new KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>(new cxssymxlx<sbxxSymxEntity>() { }, new sbxxSymxEntity
                                    {
                                        syuuid = symx.syuuid,
                                        sybzDm1 = symx.sybzDm1
                                    }.Set("extendsData", "")));
                                }
                                else
                                {
                                    list.Add(new KeyValuePair<cxssymxlx<sbxxSymxEntity>, sbxxSymxEntity>(new cxssymxlx<sbxxSymxEntity>() { }, new sbxxSymxEntity
                                    {
                                        syuuid = symx.syuuid,
                                        sybzDm1 = symx.sybzDm1
                                    }));
                                }
                            }
                        }
                    }

                    CxsSaveSend CXSSAVE = new CxsSaveSend
                    {
                        cxsqcsend = cxstysbnsrxx,
                        TipoMap = list
                    };
                    #endregion
                    #region 申报
                    //申报
                    string Url = SSOTool.SSOGetApplicationUrl("CXSSB", "ChxsSubmit", nsrsbh);
                    // The payload goes under the form key cxsqcsend, whereas SaveCxsDate uses
                    // cxsqczhn.
                    string Body = "cxsqcsend=" + JsonConvert.SerializeObject(CXSSAVE);
                    // The response text is ignored; success below depends only on no exception
                    // being thrown.
                    WebClientWrapper.BuildRequest(Url).UseSETHeader(Url, Body).UseContent(System.Text.Encoding.UTF8.GetBytes(Body)).DownloadString(System.Text.Encoding.UTF8);
                    //设置获取成功文字
                    finalResult.success = true;
                    finalResult.message = "出口退(免.抵.退)税调点申报保存成功";
                    #endregion

                    return finalResult;
                }
                else
                {
                    return temp;
                }
                #endregion
            }
            catch (Exception ex)
            {
                Log.Error("SaveCxsData", ex);
                throw ex;
            }
        }
    }

    /// <summary>
    /// Input for GetCxsQcdata, which copies seven of its fields into both the form string and the
    /// JSON head. CxsSaveSend.cxsqcsend is assigned a cxstysbnsrxx, not this type.
    /// </summary>
    public class cxsqcsend
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc { get; set; }

        /// <summary>
        /// 税款所属起期
        /// </summary>
        public string skssqq { get; set; }

        /// <summary>
        /// 税款所属止期
        /// </summary>
        public string skssqz { get; set; }

        /// <summary>
        /// 本期适用（小规模纳税人增值税減免政策）
        /// </summary>
        public string bqsfsyzzsxgmnsrjzzc { get; set; }

        /// <summary>
        /// 减征政策起期
        /// </summary>
        public string jzzcqq { get; set; }

        /// <summary>
        /// 减征政策止期
        /// </summary>
        public string jzzcqz { get; set; }

        /// <summary>
        /// 减征政策适用主体代码
        /// </summary>
        public string jzzcsyztDm { get; set; }
    }
    /// <summary>
    /// 出口退（免抵退）税申报返回列表
    /// </summary>
    public class csxtysbInit
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public cxstysbnsrxx cxstysbnsrxx { get; set; }

        /// <summary>
        /// 申报表信息
        /// </summary>
        public List<cxssbxxGridlb> sbxxGrid { get; set; }
    }
    /// <summary>
    /// 出口报送纳税人信息
    /// </summary>
    public class cxstysbnsrxx
    {
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }

        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc { get; set; }

        /// <summary>
        /// 税款所属起期
        /// </summary>
        public string skssqq { get; set; }

        /// <summary>
        /// 税款所属止期
        /// </summary>
        public string skssqz { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        public string sbrq1 { get; set; }

        /// <summary>
        /// 申报属性代码
        /// </summary>
        public string sbsxDm1 { get; set; }

        /// <summary>
        /// 系统公共层减免信息uuid
        /// </summary>
        public string zxbztzsuuid { get; set; }

        /// <summary>
        /// 场景参数
        /// </summary>
        public string scenceCs { get; set; }

        /// <summary>
        /// 应征凭证种类代码
        /// </summary>
        public string yzpzzlDm { get; set; }

        /// <summary>
        /// 本期是否适用小规模纳税人减征政策
        /// </summary>
        public string bqsfsyzzsxgmnsrjzzc { get; set; }

        /// <summary>
        /// 减征政策起始时间
        /// </summary>
        public string xgmjzzcqssj { get; set; }

        /// <summary>
        /// 减征政策终止时间
        /// </summary>
        public string xgmjzzczzsj { get; set; }

        /// <summary>
        /// 减征政策适用主体代码
        /// </summary>
        public string jzzcsyztDm { get; set; }

        /// <summary>
        /// 主管税务所（科、分局）代码
        /// </summary>
        public string zgswskfjDm { get; set; }

        /// <summary>
        /// 行业
        /// </summary>
        public string hyDm { get; set; }

        /// <summary>
        /// 街道乡镇
        /// </summary>
        public string jdxzDm { get; set; }

        /// <summary>
        /// 行政区划 市
        /// </summary>
        public string xzqhszDm { get; set; }
    }
    /// <summary>
    /// 出口申报表
    /// </summary>
    public class cxssbxxGridlb
    {
        /// <summary>
        /// 征税项目代码
        /// </summary>
        public string zsxmDm { get; set; }

        /// <summary>
        /// 明细信息列表
        /// </summary>   
        public List<cxssymxGridlb> symxGrid { get; set; }
    }
    /// <summary>
    /// 出口明细信息列表
    /// </summary>
    public class cxssymxGridlb
    {
        /// <summary>
        /// 用于提交
        /// </summary>
        public string syuuid { get; set; }

        /// <summary>
        /// 税源标志
        /// </summary>
        public string sybzDm1 { get; set; }
    }
    #region 出口退(免.抵.退)稅查詢返回信息
    /// <summary>
    /// Typed target of both reads in InitCxsData. Its sbxxGrid is a wrapper holding the list rather
    /// than the list itself, which is why InitCxsData clones sbxxGrid.sbxxGridlb separately when
    /// building a csxtysbInit.
    /// </summary>
    public class CxsQcBack
    {
        /// <summary>
        /// 纳税人信息
        /// </summary>
        public cxstysbnsrxx cxstysbnsrxx { get; set; }

        /// <summary>
        /// 减免信息
        /// </summary>
        [JsonProperty(PropertyName = "sbxxGrid")]
        public CxssbxxGrid sbxxGrid { get; set; }

        /// <summary>
		/// 提交使用（取下来不删可提交）
		/// </summary>
		[JsonProperty(PropertyName = "jmxxGrid")]
        public CxsjmxxGrid jmxxGrid { get; set; }
    }

    /// <summary>
    /// InitCxsData replaces its list in place with the rows produced by Loop before cloning, so
    /// later reads of this object see the reduced list.
    /// </summary>
    public class CxssbxxGrid
    {
        /// <summary>
        /// The attribute name equals the property name; it fixes the JSON key even if the property
        /// is renamed.
        /// </summary>
        [JsonProperty(PropertyName = "sbxxGridlb")]
        public List<CxssbxxGridlb> sbxxGridlb { get; set; }
    }
    /// <summary>
    /// 提交使用
    /// </summary>
    public class CxsjmxxGrid
    {
        /// <summary>
        /// Pins the JSON key jmxxGridlb for the deserialized list.
        /// </summary>
        [JsonProperty(PropertyName = "jmxxGridlb")]
        public List<CxsjmxxGridlb> jmxxGridlb { get; set; }
    }
    #endregion
}
