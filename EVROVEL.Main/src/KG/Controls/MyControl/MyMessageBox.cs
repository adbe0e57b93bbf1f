using System.Windows.Forms;

namespace KG.Controls.MyControl
{
    /// <summary>A message box owned by a window, with the caption first.</summary>
    public static class MyMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string title, string msg)
        {
            return MessageBox.Show(owner, msg, title);
        }

        public static DialogResult Show(IWin32Window owner, string title, string msg, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, msg, title, buttons, icon);
        }
    }
}
