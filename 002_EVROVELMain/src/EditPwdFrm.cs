namespace EVROVEL.Main
{
    /// <summary>
    /// The login screen's change-password window: UpdatePwdForm without a personal centre, for the
    /// account of the last login.
    /// </summary>
    public class EditPwdFrm : UpdatePwdForm
    {
        public EditPwdFrm()
            : base(null)
        {
        }
    }
}
