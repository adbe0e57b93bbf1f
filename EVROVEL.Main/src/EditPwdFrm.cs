using System.Windows.Forms;

namespace EVROVEL.Main
{
    /// <summary>
    /// The login screen's change-password window: UpdatePwdForm without a personal centre, for the
    /// account of the last login. The login screen closes behind it, so closing it opens a new one.
    /// </summary>
    public class EditPwdFrm : UpdatePwdForm
    {
        public EditPwdFrm()
            : base(null)
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            new LoginFrm().Show();
        }
    }
}
