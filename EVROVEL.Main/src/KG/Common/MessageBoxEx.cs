/*
 * Shows an OK-only message box with the ShareConstants.TIPS_LABEL caption. The four methods differ
 * only in their icon, and each one blocks until the user closes the box.
 */
using System.Windows.Forms;

namespace KG.Common
{
    /// <summary>Message boxes with the tip caption, one per kind of message.</summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Shows the message with no icon. ShowInfo, Warning and ShowDanger add the information,
        /// warning and error icons.
        /// </summary>
        public static DialogResult Show(string msg)
        {
            return MessageBox.Show(msg, ShareConstants.TIPS_LABEL, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult ShowInfo(string msg)
        {
            return MessageBox.Show(msg, ShareConstants.TIPS_LABEL, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Warning(string msg)
        {
            return MessageBox.Show(msg, ShareConstants.TIPS_LABEL, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowDanger(string msg)
        {
            return MessageBox.Show(msg, ShareConstants.TIPS_LABEL, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
