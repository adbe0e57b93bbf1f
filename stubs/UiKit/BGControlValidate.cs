// Stand-in for the outside UI kit's licence check (BroadGoalComponents.BGControlValidate): asks the tax
// device (GetTaxDevice), whose stand-in never authorises, so the check always refuses. Not the kit itself.
using BroadGoalComponents.BGControls;
using BroadGoalComponents.MessageBox;
using EVROVEL.Infrastructure.Helper;

namespace BroadGoalComponents
{
    public static class BGControlValidate
    {
        /// <summary>True while the device's authorisation holds; otherwise tells the user why not.</summary>
        public static bool CheckAuthorMsg(out BGProgressDialog msgDlg)
        {
            msgDlg = new BGProgressDialog();
            QeuryAuthorResult device = GetTaxDevice.getDeviceInfo();
            if (device == null || !device.Result)
            {
                BGMsgBox.ShowWarning("没有已授权的税控设备，无法继续。");
                return false;
            }
            return true;
        }
    }
}
