/*
 * Fixed Chinese prompt texts for fetching data, editing, declaring and saving during filing;
 * because they are const, their values are copied into each calling assembly at build time.
 */
namespace Solritix.Api
{
    /// <summary>
    /// 申报流程的提示文字
    /// </summary>
    public static class MessageResource
    {
        public const string TY_JK_GET_DATA_SUCCESS = "获取数据成功";
        public const string TY_JK_GET_DATA_FAIL = "获取数据失败";
        public const string TY_JK_VIEW_DATA_CANCEL = "用户取消修改";
        public const string DEC_SUCCESS_INFO = "申报成功";
        public const string DEC_FAIL_INFO = "申报失败";
        public const string TY_SB_NEW_SAVE_FAIL = "申报表保存失败";
        public const string NO_DEC_PAGE = "当期无可申报报表";
        public const string NO_DEC_LIST = "未获取到申报清册";
        public const string DATA_SKSSQQ_ERROR = "税款所属期不一致";
    }
}
