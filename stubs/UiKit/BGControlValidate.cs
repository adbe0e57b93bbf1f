// Stand-in for the outside UI kit's licence check (BroadGoalComponents.BGControlValidate): asks the tax
// device (GetTaxDevice) and allows the work only while its authorisation has not expired. Not the kit itself.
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
            if (device == null)
            {
                BGMsgBox.ShowWarning("税控设备未连接，无法继续。");
                return false;
            }
            if (!device.Result)
            {
                BGMsgBox.ShowWarning("授权已于 " + device.EnableDate + " 到期，请续期后再试。");
                return false;
            }
            return true;
        }
    }
}
