/*
 * Stamp-duty declaration class whose storage hooks all go to one DeclareLocalStore, keyed by
 * taxpayer number and declaration month. Init data goes under INIT and declare data under DECLARE.
 * Both state checks return their input unchanged.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 印花税申报：YhsDeclareInterface 的可创建类，存储钩子使用本地存储 DeclareLocalStore
    /// </summary>
    public class YhsDeclare : YhsDeclareInterface
    {
        private readonly DeclareLocalStore store;

        public YhsDeclare()
        {
            // The store is created in the constructor, so every hook can use it; it receives this.
            store = new DeclareLocalStore(this);
        }

        /// <summary>
        /// The second argument is always passed as "".
        /// </summary>
        protected override NsrRecrodDto getNsrRecrod(string nsrsbh) => getNsrRecordInfo(nsrsbh, "");

        protected override string checkPageDeclareStateWhenGetData(string declareState) => declareState;

        protected override string getInitDataFromLocal(string nsrsbh, string declareMonth) => store.Get(DeclareLocalStore.INIT, nsrsbh, declareMonth);

        protected override void saveInitDataToLocal(string nsrsbh, string initData, string declareMonth) => store.Set(DeclareLocalStore.INIT, nsrsbh, declareMonth, initData);

        protected override void saveDeclareDataToLocalWhenGetData(string nsrsbh, string declareData, string declareMonth) => store.Set(DeclareLocalStore.DECLARE, nsrsbh, declareMonth, declareData);

        protected override string checkPageGetDataStateWhenDeclare(string getState) => getState;

        protected override string getLocalDeclareDataWhenDeclare(string nsrsbh, string declareMonth) => store.GetDeclareData(nsrsbh, declareMonth);

        protected override void saveFailClickInfoToLocal(int productId, string nsrsbh, string btnCode, string btnName, string szsf, string szcs, string szqx)
            => store.SaveFailClick(productId, nsrsbh, btnCode, btnName, szsf, szcs, szqx, getUserId());
    }
}
