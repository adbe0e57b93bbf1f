/*
 * Runs the two page actions of a tax declaration flow, fetching declare data and submitting it,
 * against a declare service reached through HttpManager, while subclasses supply local storage,
 * page conversion, message building and the service's single-record choice. DoGetData asks the
 * service for the declare state and period, takes initial data from local storage or the service,
 * turns it into declare data, stores it locally and shows it; DoView lets the user edit that data
 * and stores the edited result in its place. DoDeclare reads the period again, loads the locally
 * stored data, builds and checks the message and sends it through saveAndConfirm. The instance
 * field declareMonth is set only by the two state checks, so local reads and writes depend on one
 * of them having run earlier on the same instance. Both page actions catch their failures, report
 * them as SbResult and SolritixTipDao records, and record the clicked button last.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Solritix.Api
{
    /// <summary>
    /// Subclasses must implement the abstract members, and most virtual members throw MsgException
    /// unless overridden, so a product only works once every step its flow reaches has an override.
    /// </summary>
    public abstract class DeclareAbstract: DeclareBaseInterface
    {
        /// <summary>
        /// Holds the dash-free skssqq cut by CommonStrings.sliceFrom with arguments 0 and 6, set
        /// only by checkDeclareState or checkGetDataAndDeclareStateWhenDeclare; until then it is
        /// null and is passed as null to the local storage members.
        /// </summary>
        private string declareMonth = null;

        /// <summary>
        /// 当前登录用户，点击记录带上
        /// </summary>
        private static string userId = "";

        /// <summary>
        /// Write-only; reading goes through getUserId so subclasses can supply a different value.
        /// </summary>
        public static string UserId { set { userId = value; } }

        #region 处理前端申报页面接口
        /// <summary>
        /// Steps run in order: the service state check sets the period and declareMonth, initial
        /// data comes from local storage or else the service, declare data is built and stored, the
        /// reset check runs, and the page is shown. The period locals start as null so the catch
        /// handlers can still pass them if the state check fails before assigning them.
        /// </summary>
        public void DoGetData(ProductType productType, String nsrsbh, string djxh, CusType cusType, string declareState)
        {
            string skssqq = null;
            string skssqz = null;
            string nsqxdm = null;
            string declareData = null;

            try
            {
                // 0 检查缴款状态(应缴、欠缴)
                checkDeclareState(productType, nsrsbh, djxh, cusType, declareState, out skssqq, out skssqz, out nsqxdm, out declareData);

                // declareData is the service's saved declare data for the period; while it is
                // empty the page is loaded locally or from the service below.
                if (string.IsNullOrEmpty(declareData))
                {
                    // 2 初始化页面(从本地获取)
                    string initData = getInitDataFromLocal(nsrsbh, declareMonth);
                    // The service is asked only when nothing is stored locally for this nsrsbh and
                    // declareMonth, so a stored copy wins over newer service data.
                    if (string.IsNullOrEmpty(initData))
                    {
                        // 2.1 初始化页面(从互联网接口获取)
                        GetQcSevInterfaceParam param = new GetQcSevInterfaceParam()
                        {
                            nsrsbh = nsrsbh,
                            djxh = djxh,
                            skssqq = skssqq,
                            skssqz = skssqz,
                            nsqxdm = nsqxdm
                        };
                        // initDataChk accepts everything in the base class, so the fallback to the
                        // jsonData from getSzDeclareInfo only runs when a subclass rejects the
                        // service data; only accepted service data is stored locally, so fallback
                        // data is fetched again on the next call.
                        initData = getInitDataFromServ(param);

                        // 2.2 初始化页面检查
                        if (!initDataChk(initData))
                        {
                            // 2.3 从互联网接口未获取到初始化数据，则从sbb数据填充
                            initData = getSzDeclareInfo(nsrsbh, djxh).jsonData;
                        }
                        else // 保存到本地
                        {
                            // 保存初始化数据到本地
                            saveInitDataToLocal(nsrsbh, initData, declareMonth);
                        }
                    }

                    // 3 获取申报数据(本地获取、接口获取)
                    declareData = processDeclareData(nsrsbh, djxh, declareMonth, cusType, initData, "");

                    // 4 申报数据保存到本地
                    saveDeclareDataToLocalWhenGetData(nsrsbh, declareData, declareMonth);
                }


                // 页面被撤销
                declareData = checkPageDeclareStateWhenGetData(declareData);
                // An empty result from checkPageDeclareStateWhenGetData means the page was reset;
                // throwing here routes the text to the MsgException handler below, which shows it
                // and records a tip offering the 重新获取 button.
                if (string.IsNullOrEmpty(declareData))
                {
                    throw new MsgException("系统已重置，请点击[重新获取]按钮！");
                }

                // 5 内容展示界面展示
                using (SbResult result = new SbResult())
                {
                    // convertSbInfo returns the same result, so convertShowPage can be chained on
                    // it to show the page models built from declareData.
                    result.convertSbInfo(MessageResource.TY_JK_GET_DATA_SUCCESS, "获取数据", 0)
                            .convertShowPage(convertToModel(declareData));
                }
            }
            catch (MsgException msg)
            {
                // MsgException carries text meant for the user, so it is reported as is, whereas
                // the general handler below reports the fixed TY_JK_GET_DATA_FAIL text; a failure
                // while reporting is only logged, so DoGetData does not rethrow.
                try
                {
                    using (SbResult result = new SbResult())
                    {
                        result.convertSbInfo(msg.Message, "获取数据", 0);
                    }

                    using (SolritixTipDao solritixTipDao = new SolritixTipDao())
                    {
                        // skssqq and skssqz are still null here when the failure came before
                        // checkDeclareState assigned them.
                        solritixTipDao.convertServerInfo(nsrsbh, skssqq, skssqz, ((int)productType).ToString(), msg.Message, "0004", "重新获取").save();
                    }
                }
                catch (Exception e)
                {
                    FileLoger.loger.Error(JsonConvert.SerializeObject(e), e);
                }
            }
            catch (Exception e)
            {
                try
                {
                    using (SbResult result = new SbResult())
                    {
                        result.convertSbInfo(MessageResource.TY_JK_GET_DATA_FAIL, "获取数据", 0);
                    }

                    using (SolritixTipDao solritixTipDao = new SolritixTipDao())
                    {
                        solritixTipDao.convertServerInfo(nsrsbh, skssqq, skssqz, ((int)productType).ToString(), MessageResource.TY_JK_GET_DATA_FAIL, "0004", "重新获取").save();
                    }
                }
                catch (Exception ex)
                {
                    FileLoger.loger.Error(JsonConvert.SerializeObject(ex), ex);
                }
                finally
                {
                    // Runs in finally so the original failure is logged even when recording the
                    // failure itself threw.
                    FileLoger.loger.Error(e.Message, e);
                }
            }
            finally
            {
                // 处理被点击按钮
                uploadClicks(productType, nsrsbh, djxh);
            }
        }

        /// <summary>
        /// Shows the editable page over form; on OK the edited models, turned back into a string,
        /// replace the local declare data that DoDeclare later reads, under the declareMonth set by
        /// an earlier DoGetData on this instance.
        /// </summary>
        public DialogResult DoView(Form form, string nsrsbh, string showData)
        {
            PageView view = new PageView();
            if (DialogResult.OK == view.initPage(form, convertToModel(showData)))
            {
                // 修改后的数据作为本地申报数据，申报时读取
                saveDeclareDataToLocalWhenGetData(nsrsbh, convertPageModelToString(view.returnModels), declareMonth);
                return DialogResult.OK;
            }

            // Cancelling leaves the stored declare data unchanged and only saves a cancel result.
            new SbResult().convertSbInfo(MessageResource.TY_JK_VIEW_DATA_CANCEL, "修改数据", 0).save();
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Two try levels split the outcomes: the state check, local read, message building and
        /// data check run in the outer try, where a MsgException becomes a tip, while the service
        /// calls run in the inner try, whose failures are saved as a declare result with status 1.
        /// </summary>
        public void DoDeclare(ProductType productId, String nsrsbh, string sfxx, string mmxx, string djxh, CusType cusType, string getState)
        {
            try
            {  
                // 0 检查缴款状态(是否已获取数据、接口数据是否存在变化)
                string skssqq = null;
                string skssqz = null;
                string nsqxdm = null;
                string declareData = null;
                // Must run before the local read below because it sets declareMonth; in the other
                // order the read would use a null month or one left from an earlier call.
                checkGetDataAndDeclareStateWhenDeclare(nsrsbh, djxh, getState, out skssqq, out skssqz, out nsqxdm);
                declareData = getLocalDeclareDataWhenDeclare(nsrsbh, declareMonth);

                // 1 数据填充
                string declareXml = toDeclareXmlBw(productId, new DeclareToXmlParam()
                {
                    nsrsbh = nsrsbh,
                    djxh = djxh,
                    declareData = declareData,
                    skssqq = skssqq,
                    skssqz = skssqz,
                    nsqxdm = nsqxdm,
                    sfxx = sfxx,
                    mmxx = mmxx
                });

                // 2 数据检验
                DataCheck dataCheck = DataCheckStrategy.datacheck(productId);
                // A product with no check registered in DataCheckStrategy goes straight to the
                // service without validation.
                if (null != dataCheck)
                {
                    // 2.1 校验表内数据逻辑
                    dataCheck.check(declareXml);
                }

                // Created outside the inner try so the finally below saves it in every case,
                // holding either the success text or the failure text.
                SbResult result = new SbResult();
                try
                {
                    NsrReocrdDal dal = new NsrReocrdDal();

                    // Passed to saveAndConfirm, which takes nsrmc from it for the confirm request.
                    NsrRecrodDto nsrRecrod = getNsrRecrod(nsrsbh);

                    // 3 调用税务平台接口
                    saveAndConfirm(nsrsbh, djxh, declareXml, skssqq, skssqz, nsrRecrod);
                    result.convertSbInfo(MessageResource.DEC_SUCCESS_INFO, "申报", 0);

                    // 4 更新申报表执行状态为已执行
                    dal.updateState((int)productId, nsrsbh);

                    // 判断企业是否为中小企业
                    if (productId == ProductType.Ptzx_Job_Year_Yesz_Qcsb)
                    {
                        // 查询该企业的信息
                        sbb_szqydcxxbDal szqydcxxbDal = new sbb_szqydcxxbDal();
                        // Only for Ptzx_Job_Year_Yesz_Qcsb: the record for this nsrsbh and skssqq
                        // is looked up, and when its issqzqy equals CommonString.ONE its
                        // properties are copied into a new sbb_szqydcxxb_db and added.
                        sbb_szqydcxxb szqydcxxbModel = szqydcxxbDal.getModel(nsrsbh, skssqq);
                        if (szqydcxxbModel != null)
                        {
                            // 如果为中小企业则需添加中小企业记录到申报后数据库
                            if (szqydcxxbModel.issqzqy == CommonString.ONE)
                            {
                                sbb_szqydcxxb_db szqydcxxb_dbModel = new sbb_szqydcxxb_db();
                                SbHelper.setModelProp(szqydcxxb_dbModel, szqydcxxbModel);
                                szqydcxxbDal.add(szqydcxxb_dbModel);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    FileLoger.loger.Error(e.Message, e);
                    // The saved text is TY_SB_NEW_SAVE_FAIL, a colon and the exception message,
                    // with status 1 where every other result here passes 0.
                    result.convertSbInfo(MessageResource.TY_SB_NEW_SAVE_FAIL + ":" + e.Message, "申报", 1);
                }
                finally
                {
                    // 5 插入申报结果表数据
                    result.save();
                }
            }
            catch (MsgException msg)
            {
                try
                {
                    using (SbResult result = new SbResult())
                    {
                        result.convertSbInfo(msg.Message, "申报", 0);
                    }

                    using (SolritixTipDao solritixTipDao = new SolritixTipDao())
                    {
                        // The period fields are empty because skssqq and skssqz are declared
                        // inside the try and are out of scope here; the tip code is 0005, where
                        // the general handler below uses 0004.
                        solritixTipDao.convertServerInfo(nsrsbh, "", "", ((int)productId).ToString(), msg.Message, "0005", "申报").save();
                    }
                }
                catch (Exception e)
                {
                    FileLoger.loger.Error(JsonConvert.SerializeObject(e), e);
                }
            }
            catch (Exception exp)
            {
                try
                {
                    // Saved explicitly at once rather than wrapped in using as in the handler
                    // above.
                    new SbResult().convertSbInfo(MessageResource.TY_JK_GET_DATA_FAIL, "申报", 0).save();

                    using (SolritixTipDao solritixTipDao = new SolritixTipDao())
                    {
                        solritixTipDao.convertServerInfo(nsrsbh, "", "", ((int)productId).ToString(), MessageResource.TY_JK_GET_DATA_FAIL, "0004", "申报").save();
                    }
                }
                catch (Exception ex)
                {
                    FileLoger.loger.Error(JsonConvert.SerializeObject(ex), ex);
                }
                finally
                {
                    FileLoger.loger.Error(exp.Message, exp);
                }
            }
            finally
            {
                // 处理被点击按钮
                uploadClicks(productId, nsrsbh, djxh);
            }
        }
        #endregion

        #region 单个接口方法逻辑
        /// <summary>
        ///  处理强制减税免税的情况
        /// </summary>
        protected virtual void checkJsyjReason(String nsrsbh)
        {
            // Base version only throws, so any caller needs a subclass override.
            throw new MsgException("处理强制减税免税的情况接口未实现！");
        }

        /// <summary>
        ///  获取-检查征期
        /// </summary>
        public void DoCheck(string nsrsbh, string djxh, reportType report)
        {
            // 0.1 检查是否为首次申报(如果首次申报则需要提醒)
            chkIsFirstDeclare(nsrsbh, djxh);

            // 0.3 检查征期
            CheckPeriod period = CheckPeriodStrategy.checkPeriod(report);
            // getSzDeclareInfo is called again inside downloadDeclareInfo, so DoCheck makes the
            // service request twice.
            string info = getSzDeclareInfo(nsrsbh, djxh).jsonData;
            // The period bounds come from the jsonData of the selected tax record, read by
            // TaxBillUtil.
            period.check(nsrsbh, TaxBillUtil.getSkssqq(info), TaxBillUtil.getSkssqz(info));
            ZqcheckRes zqcheckRes = period.getCheckResReult();

            // Any return code above zero stops DoCheck with the checker's message; zero or below
            // lets it go on.
            if (zqcheckRes.getReturnCode() > 0)
            {
                throw new MsgException(zqcheckRes.getReturnResultMsg());
            }

            // 0.4 检查下载申报表
            downloadDeclareInfo(nsrsbh, djxh, TaxBillUtil.getSkssqq(info), TaxBillUtil.getSkssqz(info));
        }
        #endregion

        #region 内部函数

        /// <summary>
        /// 检查是否为首次申报
        /// </summary>
        private void chkIsFirstDeclare(string nsrsbh, string djxh)
        {
            // Both period bounds are sent as CommonString.DATE_DEFAULT.
            var jsonParam = new 
            { 
                ssqQ = CommonString.DATE_DEFAULT,
                ssqZ = CommonString.DATE_DEFAULT
            };
            string isFirstDeclareResp = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getFirstDeclare, jsonParam);
            
            // An empty response counts as passing, so the check is skipped rather than failing.
            if (string.IsNullOrEmpty(isFirstDeclareResp))
            {
                return;
            }

            dynamic jsonData = new MyDynamicJsonConvert(isFirstDeclareResp, true).Convert();
            // Any non-empty data string is taken as the reminder text and thrown, which stops
            // DoCheck before the period check.
            if (null != jsonData.data && "" != jsonData.data)
            {
                throw new MsgException((string)(jsonData.data));
            }
        }

        /// <summary>
        /// 检查新办小企业是否开通税费全妫专场服务
        /// </summary>
        private void chkCompanyClassification(string nsrsbh, string djxh)
        {
            var jsonParam = new { };
            string companyClassificationResp = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.companyClassification, jsonParam);

            if (string.IsNullOrEmpty(companyClassificationResp))
            {
                return;
            }

            dynamic jsonData = new MyDynamicJsonConvert(companyClassificationResp, true).Convert();
            if (null != jsonData.data && "" != jsonData.data)
            {
                throw new MsgException((string)(jsonData.data));
            }
        }

        /// <summary>
        /// 根据登记序号查询本地企业备案信息
        /// </summary>
        protected NsrRecrodDto getNsrRecordInfo(string nsrsbh, string djxh)
        {
            // 获取企业备案信息
            NsrReocrdDal dal = new NsrReocrdDal();
            // Records are keyed in a dictionary returned by NsrReocrdDal for this nsrsbh.
            Dictionary<string, NsrRecrodDto> nsrRecordDic = dal.getNsrxxMap(nsrsbh);

            // An empty djxh takes the first record in the dictionary's enumeration order;
            // otherwise the record whose djxh matches, or null when none does.
            if ("".Equals(djxh))
            {
                return nsrRecordDic.Select(s => s.Value).FirstOrDefault();
            }
            else
            {
                return nsrRecordDic.Where(s => s.Value.djxh.Equals(djxh)).Select(s => s.Value).FirstOrDefault();
            }
        }

        /// <summary>
        /// 获取数据-检查是否为当期可申报数据
        /// </summary>
        private void checkDeclareState(ProductType productType, string nsrsbh, string djxh, CusType cusType, string declareState, out string skssqq, out string skssqz, out string nsqxdm, out string declareData)
        {
            var jsonParam = new { };
            // The request is sent with an empty parameter object, unlike the declare-time check,
            // which sends Djxh.
            string dataStateCheck = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getDeclareState, jsonParam);
            dynamic jObject = new MyDynamicJsonConvert(dataStateCheck, true).Convert();

            // cxsHaveApply must be the string "1"; anything else, including a missing value, means
            // there is no declare page for this period.
            if (!"1".Equals(jObject.data.cxsHaveApply))
            {
                throw new MsgException(MessageResource.NO_DEC_PAGE);
            }

            // 1 获取申报属期
            nsqxdm = jObject.data.nsqxdm;
            // Saved declare data held by the service; DoGetData rebuilds the data only when this
            // is null or empty.
            declareData = jObject.data.declareData;
            skssqq = jObject.data.skssqq;
            // Side effect that DoGetData and the local storage calls rely on; skssqq must be
            // non-null here or Replace throws.
            declareMonth = CommonStrings.sliceFrom(0, skssqq.Replace("-", ""), 6);
            skssqz = jObject.data.skssqz;
        }

        /// <summary>
        /// 获取数据-下载申报表
        /// </summary>
        private void downloadDeclareInfo(string nsrsbh, string djxh, String skssqq,String skssqz)
        {
            DeclareRecord ysxx = getSzDeclareInfo(nsrsbh, djxh);
            // 如果已申报的话略过下载
            if (ysxx.cxsStatus != CommonString.ONE)
            {
                // 填充本期Json
                if (ysxx.jsonData != null)
                {
                    ysxx.jsonData = TaxBillUtil.modifySfsqsb(ysxx.jsonData, CommonString.ZERO);
                    ysxx.jsonData = TaxBillUtil.modifySkssrq(ysxx.jsonData, skssqq, skssqz);
                }
            }
        }

        /// <summary>
        /// 获取初次创建税费信息
        /// </summary>
        private DeclareRecord getSzDeclareInfo(string nsrsbh, string djxh)
        {
            // Stays null only if the code below returns without selecting, which every shown
            // branch prevents by throwing.
            DeclareRecord ysxx = null;

            // 获取操作信息
            var jsonParam = new { zsxmDm = "" };

            // 获取征收项目列表
            string szxxJson = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getSzDeclareInfo, jsonParam);
            // An empty response and a response without data both end with the same hint to check
            // for off-site tax handling.
            if (string.IsNullOrEmpty(szxxJson))
            {
                throw new MsgException("请检查是否为异地办税！");
            }

            dynamic jsonSzxx = new MyDynamicJsonConvert(szxxJson, true).Convert();
            if (null == jsonSzxx.data)
            {
                throw new MsgException("请检查是否为异地办税！");
            }

            // 获取税种信息
            if (jsonSzxx.code == "0")
            {
                if (null != jsonSzxx.data.zsxmList)
                {
                    // zsxmList is written back to JSON text and deserialized as a DeclareRecord
                    // list before CovertorJsonObjUtil.convert processes it; an empty result throws
                    // NO_DEC_LIST.
                    List<DeclareRecord> zsxmLists = CovertorJsonObjUtil.convert<DeclareRecord>(JsonConvert.DeserializeObject<List<DeclareRecord>>(jsonSzxx.data.zsxmList.ToString()));

                    if (null == zsxmLists || zsxmLists.Count <= 0)
                    {
                        throw new MsgException(MessageResource.NO_DEC_LIST);
                    }

                    // The subclass picks one record; the base overload throws.
                    ysxx = getSingleSzInfo(zsxmLists);
                }
                else
                {
                    throw new MsgException(MessageResource.NO_DEC_LIST);
                }
            }
            else
            {
                // Any code other than "0" stops with the service's own msg text.
                throw new MsgException((string)jsonSzxx.msg);
            }

            return ysxx;
        }

        /// <summary>
        /// 只取期初、期增、不征和免税申报表的应缴信息
        /// </summary>
        internal virtual DeclareRecord getSingleSzInfo(List<DeclareRecord> ysxxes)
        {
            // getSzDeclareInfo, and so DoCheck and the fallback in DoGetData, fail with this
            // message unless a subclass overrides it.
            throw new MsgException("只取期初、期增、不征和免税申报表的应缴信息 未实现！");
        }

        /// <summary>
        /// 从单个接口获取应缴信息
        /// </summary>
        internal virtual DeclareRecord getSingleSzInfo(string nsrsbh, string djxh)
        {
            throw new MsgException("从单个接口获取应缴信息 未实现！");
        }

        /// <summary>
        ///  获取数据-检查是否为正常申报数据
        /// </summary>
        internal virtual string checkZgDeclare(ProductType productTyp, string nsrsbh, string djxh, string skssqq, string skssqz, string declareData)
        {
            throw new MsgException("检查是否为正常申报数据不需要！");
        }

        /// <summary>
        /// 获取数据-根据服务器端是否已申报，判断本地申报表状态
        /// </summary>
        protected virtual string checkServDeclareStateWhenGetData(DeclareRecord ysxx)
        {
            throw new MsgException("获取数据-根据服务器端是否已申报，判断本地申报表状态未实现！");
        }

        /// <summary>
        /// 获取数据-从互联网接口获取初始化页面数据
        /// </summary>
        internal virtual string getInitData(string nsrsbh, string djxh, string skssqq, string skssqz, string nsqxdm)
        {
            throw new MsgException("获取数据-从互联网接口获取初始化页面数据未实现！");
        }

        /// <summary>
        /// 获取数据-初始化页面数据检查
        /// </summary>
        protected virtual Boolean initDataChk(string initData)
        {
            // Accepts all data by default, so service initial data is always stored locally unless
            // a subclass rejects some.
            return true;
        }

        /// <summary>
        /// 获取数据-从服务端获取初始化数据
        /// </summary>
        internal virtual string getInitDataFromServ(GetQcSevInterfaceParam param)
        {
            throw new MsgException("获取数据-从服务端获取初始化数据未实现！");
        }

        /// <summary>
        /// 获取数据-从互联网接口获取申报原数据
        /// </summary>
        protected virtual string getDeclareSourceData(string taxNo, string skssqq, string skssqz)
        {
            throw new MsgException("获取数据-从互联网接口获取申报原数据未实现！");
        }

        /// <summary>
        /// 获取数据-处理申报业务数据
        /// </summary>
        protected virtual string processDeclareData(string nsrsbh, string djxh, string declareMonth, CusType cusType, string qcData, string declareDataz)
        {
            throw new MsgException("获取数据-处理申报业务数据未实现！");
        }

        /// <summary>
        /// 获取数据-检核获取到的申报数据
        /// </summary>
        protected virtual void checkDeclareData(string qcData, string declareData)
        {
            throw new MsgException("获取数据-检核获取到的申报数据未实现！");
        }


        /// <summary>
        /// 获取数据-申报表保存本地
        /// </summary>
        private void saveDeclareDataWhenGetData(string nsrsbh, string declareData)
        {
            saveDeclareDataToLocalWhenGetData(nsrsbh, JsonConvert.SerializeObject(declareData), declareMonth);
        }

        /// <summary>
        /// 获取数据-不兼容校验, 申报-校验页面状态
        /// </summary>
        private void checkGetDataAndDeclareStateWhenDeclare(string nsrsbh, string djxh, string getState, out string skssqq, out string skssqz, out string nsqxdm)
        {
            // Same request as checkDeclareState but with Djxh in the body and no declareData taken
            // from the response; it also sets declareMonth, which DoDeclare needs before its local
            // read.
            string dataStateCheck = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.getDeclareState, new { Djxh = djxh });
            dynamic jObject = new MyDynamicJsonConvert(dataStateCheck, true).Convert();

            if (!"1".Equals(jObject.data.cxsHaveApply))
            {
                throw new MsgException(MessageResource.NO_DEC_PAGE);
            }

            // 获取税期
            nsqxdm = jObject.data.nsqxdm;
            skssqq = jObject.data.skssqq;
            declareMonth = CommonStrings.sliceFrom(0, skssqq.Replace("-", ""), 6);
            skssqz = jObject.data.skssqz;
        }

        /// <summary>
        /// 申报-检查申报数据状态-根据服务器端是否已申报，判断本地申报表状态
        /// </summary>
        protected virtual string checkServDeclareStateWhenDeclare(DeclareRecord ysxx)
        {
            throw new MsgException("申报-检查申报数据状态-根据服务器端是否已申报，判断本地申报表状态未实现！");
        }

        /// <summary>
        /// 申报-生成申报报文
        /// </summary>
        private string createBw(ProductType productId, string nsrsbh, NsrRecrodDto nsrRecrod, string skssqq, string skssqz, string nsqxdm, CusType cusType)
        {
            string declareXml = null;
            // 检查本地申报表的税款所属期是否与获取数据的税款所属期相同
            if (SbHelper.checkDeclareData(nsrsbh, skssqq, productId))
            {
                // 转换申报表bw
                declareXml = toDeclareXmlBw(productId, new DeclareToXmlParam()
                {
                    nsrsbh = nsrsbh,
                    djxh = nsrRecrod.djxh,
                    declareData = SbHelper.getDeclareData(nsrsbh, productId),
                    skssqq = skssqq,
                    skssqz = skssqz,
                    nsqxdm = nsqxdm
                });
            }
            else
            {
                throw new MsgException(MessageResource.DATA_SKSSQQ_ERROR);
            }

            return declareXml;
        }

        /// <summary>
        /// 申报-报文转换
        /// </summary>
        internal virtual string toDeclareXmlBw(ProductType productId, DeclareToXmlParam param)
        {
            throw new MsgException("申报-报文转换未实现！");
        }

        /// <summary>
        /// 申报-报表保存、申报、确认
        /// </summary>
        internal virtual void saveAndConfirm(string nsrsbh, string djxh, string declareXml, string skssqq, string skssqz, NsrRecrodDto nsrRecrod)
        {
            // 1 保存申报表
            SbResult result = null;
            string szsbbzxtxh = null;
            // The built message travels in czBw together with the period and djxh; the other
            // fields are fixed values sent with every save.
            var jsonParamSave = new
            {
                dlrNsrsbh = nsrsbh,
                attachList = new { },
                djxh = djxh,
                gxBbyWbcbsbSj = new { },
                skssqq = skssqq,
                skssqz = skssqz, 
				insertList=new{}, 
				updateList=new{}, 
				deleteList=new{},	
                czBw = declareXml,
                gxBbyWbzhsbBwbccs = 2,
                gxBbyWbzhsbSj = new { },
                isGxXzjm = "Y",
                isGxXzsm = "Y",
                isSfxxtb = "N",
                sbllxFs = "SBLLX-DH-WSCX",
                sbllxJq = "SBLLX-DH-WSCX"
            };
            string declareXmlInterfaceResp = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.saveData, jsonParamSave);

            // 2. 解析响应报文
            dynamic jObject = new MyDynamicJsonConvert(declareXmlInterfaceResp, true).Convert();

            // A response carrying a code member is rejected as a format error; a valid response is
            // judged by returnCode instead.
            if (jObject == null || jObject.code != null)
            {
                throw new MsgException("报文格式错误");
            }

            // 2.1 数据保存成功
            else if ("0".Equals(jObject.returnCode))
            {
                // 数据抽取到本地
                JObject objData = jObject.data;
                // 获取试错结果
                szsbbzxtxh = objData.Value<JObject>("oprateResultSzsbbzxtxh").Value<string>("szsbbzxtxh");

                FileLoger.loger.Info("保存成功");
            }
            // 2.2 发生异常
            else if ("999002".Equals(jObject.returnCode))
            {
                result = new SbResult().convertSbInfo(MessageResource.DEC_FAIL_INFO, "申报", 0);
                throw new MsgException((string)jObject.msg);
            }
            // 2.2 发生异常
            else if ("999001".Equals(jObject.returnCode))
            {
                result = new SbResult().convertSbInfo(MessageResource.DEC_FAIL_INFO, "申报", 0);
                throw new MsgException((string)jObject.msg);
            }
            // 2.3 数据保存成功，无法抽取
            else
            {
                // Any returnCode other than "0" ends in a MsgException with the service's msg, so
                // only "0" reaches the confirm step.
                throw new MsgException((string)jObject.msg);
            }

            // 3 申报数据
            if (!ConfigurationUtility.IsTestVersion())
            {  // 若是测试版则不调用申报程序
                // Skipped in test versions, so there a successful save is the whole declaration.
                confirmDeclare(nsrsbh, nsrRecrod.nsrmc, djxh, skssqq, skssqz);
            }
        }

        /// <summary>
        /// 申报-确认
        /// </summary>
        internal virtual void confirmDeclare(string nsrsbh, string nsrmc, string djxh, string skssqq, string skssqz)
        {
            // 发送申报请求
            var jsonParamDecl = new
            {
                taxNo = nsrsbh,
                taxpayerName = nsrmc,
                subFlag = "10101",
                skssqQ = skssqq,
                skssqZ = skssqz,
                userCode = "<USER_CODE>",
                userPwd = "<USER_PASSWORD>",
                lxrName = "xx",
                lxrMobile = "13000000000"
            };
            // The confirm request body is fixed apart from nsrsbh, nsrmc and the period.
            string declareResp = HttpManager.getInstance().doDeclareRequest(nsrsbh, djxh, SbHelper.declare, jsonParamDecl);

            // 2 检查申报结果相应
            dynamic jObject = new MyDynamicJsonConvert(declareResp, true).Convert();

            // As in saveAndConfirm, a response carrying a code member counts as a format error.
            if (jObject == null || jObject.code != null)
            {
                throw new MsgException("报文格式错误");
            }

            // 设置申报状态
            if ("0".Equals(jObject.returnCode))
            {
                // Only returnCode "0" returns normally; the three other branches all throw the
                // service's msg.
                FileLoger.loger.Info("申报成功");
                return;
            }
            // 发生异常
            else if ("999002".Equals(jObject.returnCode))
            {
                throw new MsgException((string)jObject.msg);
            }
            // 发生异常
            else if ("999001".Equals(jObject.returnCode))
            {
                throw new MsgException((string)jObject.msg);
            }
            else
            {
                throw new MsgException((string)jObject.msg);
            }
        }

        /// <summary>
        /// 获取一般申报表编码
        /// </summary>
        internal virtual string getDeclareListCode()
        {
            // Base version only throws with this text; subclasses that need it override it.
            throw new MsgException("获取一般申报表编码！");
        }

        /// <summary>
        /// 获取一般申报表编码
        /// </summary>
        internal virtual string GetVoucherTypeCode()
        {
            throw new MsgException("获取一般申报表编码！");
        }
        #endregion

        #region 处理前端单击、和异常操作按钮
        /// <summary>
        /// Runs in the finally of both page actions; the base getBtnCode throws, so subclasses must
        /// override it.
        /// </summary>
        protected virtual void uploadClicks(ProductType productId, string nsrsbh, string djxh)
        {
            string btnCode = "";
            string btnName = "";
            getBtnCode(out btnCode, out btnName);

            // 保存异常信息
            if (ClickRecordStrategy.checkIsFailBtn(productId, btnCode))
            {
                // The last three arguments are prefixes of nsrsbh: an 18-character nsrsbh gives
                // 14, 16 and 14 characters; an nsrsbh shorter than 4 characters makes Substring
                // throw.
                saveFailClickInfoToLocal(
                    (int)productId,
                    nsrsbh,
                    btnCode,
                    btnName,
                    nsrsbh.Substring(0, nsrsbh.Length - 4),
                    nsrsbh.Substring(0, nsrsbh.Length - 2),
                    nsrsbh.Substring(0, nsrsbh.Length - 4));
            }

            using (SolritixTipDao solritixTipDao = new SolritixTipDao())
            {
                // Every call records the click, whether or not it counted as a failure above.
                solritixTipDao.convertClickInfo(nsrsbh, (int)productId, btnCode, btnName, djxh, getUserId()).save();
            }

        }
        #endregion

        protected abstract NsrRecrodDto getNsrRecrod(string nsrsbh);
        /// <summary>
        /// Used by DoGetData to show declare data and by DoView to build its editable page.
        /// </summary>
        internal abstract List<PageModel> convertToModel(String showData);
        /// <summary>
        /// Output is stored as local declare data, so it must be readable again by convertToModel
        /// and the subclass message building.
        /// </summary>
        internal abstract string convertPageModelToString(List<BaseModel> models);

        #region 工具类
        /// <summary>
        /// Returns the declare data to show, or null or empty to mean the page was reset, which
        /// DoGetData turns into a MsgException.
        /// </summary>
        protected abstract string checkPageDeclareStateWhenGetData(string declareState);

        /// <summary>
        /// Null or empty means nothing is stored, which makes DoGetData ask the service.
        /// </summary>
        protected abstract string getInitDataFromLocal(string nsrsbh, string declareMonth);

        protected abstract void saveInitDataToLocal(string nsrsbh, string initData, string declareMonth);

        /// <summary>
        /// Written by both DoGetData and DoView, so DoView's edit overwrites the fetched data for
        /// the same nsrsbh and month.
        /// </summary>
        protected abstract void saveDeclareDataToLocalWhenGetData(string nsrsbh, string declareData, string declareMonth);

        protected abstract string checkPageGetDataStateWhenDeclare(string getState);

        /// <summary>
        /// The value read here is what DoDeclare turns into the declare message.
        /// </summary>
        protected abstract string getLocalDeclareDataWhenDeclare(string nsrsbh, string declareMonth);

        protected virtual string getUserId()
        {
            // Returns the shared static value set through UserId.
            return userId;
        }

        /// <summary>
        /// szsf, szcs and szqx receive the nsrsbh prefixes computed in uploadClicks.
        /// </summary>
        protected abstract void saveFailClickInfoToLocal(
            int productId,
            string nsrsbh,
            string btnCode,
            string btnName,
            string szsf,
            string szcs,
            string szqx);

        protected virtual void getBtnCode(out string btnCode, out string btnName)
        {
            // Must be overridden; uploadClicks calls it on every page action.
            throw new MsgException("工具类 未实现！");
        }
        #endregion
    }
}
