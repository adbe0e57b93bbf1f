// Stand-in for the outside UI kit's message box (BroadGoalComponents.MessageBox.BGMsgBox): thin
// wrappers over the Windows Forms MessageBox. Not the kit itself.
using System.Windows.Forms;
using WinFormsMessageBox = System.Windows.Forms.MessageBox;

namespace BroadGoalComponents.MessageBox
{
    public static class BGMsgBox
    {
        public static string Caption = "システム情報";

        public static void ShowError(string msg)
        {
            WinFormsMessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(string msg, IWin32Window owner)
        {
            WinFormsMessageBox.Show(owner, msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(string msg, string caption)
        {
            WinFormsMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInformation(string msg)
        {
            WinFormsMessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string msg)
        {
            WinFormsMessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Asks yes/no; 1 = yes, 0 = no.</summary>
        public static int ShowQuestion(string msg)
        {
            return WinFormsMessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes ? 1 : 0;
        }
    }
}
