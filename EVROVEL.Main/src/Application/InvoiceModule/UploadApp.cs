using BroadGoalComponents.MessageBox;
using EVROVEL.Application.DTO;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Application.InvoiceModule
{
    /// <summary>Checks and formats what is uploaded to the vendor API.</summary>
    public class UploadApp
    {
        public static readonly UploadApp Instance = new UploadApp();

        /// <summary>An upload needs a logged-in user; when showMsg, a refusal is shown to the user.</summary>
        public RequestCheckEntry CheckRequestInvoiceInfo(bool showMsg)
        {
            var entry = new RequestCheckEntry { Result = true };
            UserInfo user = UserInfoHelper.GetUserInfo();
            if (user == null || string.IsNullOrEmpty(user.TOKEN))
            {
                entry.Result = false;
                entry.Msg = "ログインしてからアップロードしてください。";
                if (showMsg) BGMsgBox.ShowWarning(entry.Msg);
            }
            return entry;
        }

        public string ConvertSeqNoTo2Str(int seqNo)
        {
            return seqNo.ToString("D2");
        }

        public string ConvertAgentIdTo4Str(int agentId)
        {
            return agentId.ToString("D4");
        }
    }
}
