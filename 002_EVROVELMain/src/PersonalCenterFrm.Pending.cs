namespace EVROVEL.Main
{
    // Until issue #19 brings PersonalCenterFrm.cs into the build, this declares the personal centre
    // with the refresh members its account dialogs call, so that they compile; MainFrm opens them
    // without a centre meanwhile. Delete this file when PersonalCenterFrm.cs comes in.
    public partial class PersonalCenterFrm : BroadGoalComponents.PlatFormBase
    {
        public void updatePwd() { }

        public void updatePhone() { }

        public void updateChargeCode() { }

        public void updateArea() { }
    }
}
