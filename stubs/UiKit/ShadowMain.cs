// Stand-in for the outside kit's shadowed window base (Shadow.ShadowMain): a borderless Windows Forms
// Form that asks the window manager for a drop shadow. Not the kit itself.
using System.Windows.Forms;

namespace Shadow
{
    public class ShadowMain : Form
    {
        private const int CS_DROPSHADOW = 0x20000;

        public ShadowMain()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
    }
}
