using EVROVEL.Main;

namespace EVROVEL.Infrastructure.Helper
{
    public static class BGMsgBoxExt
    {
        /// <summary>Shows a modeless "please wait" window with the message; the caller hides or closes it.</summary>
        public static LoadingFrm LoadWaitShowDialog(string msg, string caption)
        {
            var loading = new LoadingFrm(msg) { Text = caption };
            loading.Show();
            loading.Refresh();
            return loading;
        }
    }
}
