/*
 * Shows message boxes titled with the application's product name: an information box with OK, or a
 * question box with OK and Cancel, returning the button picked.
 */
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public static class MessageShow
    {
        public static DialogResult ShowMessageOk(string text)
        {
            return MessageBox.Show(text, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowMessageOkCancel(string text)
        {
            return MessageBox.Show(text, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
