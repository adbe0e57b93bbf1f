using System;
using System.Windows.Forms;
using EVROVEL.Infrastructure.Helper;

namespace EVROVEL.Main
{
    /// <summary>
    /// The main window, opened by LoginFrm after login. Its menu holds one entry per form it opens
    /// (AddEntry); forms such as ManageCustomFrm are shown inside it as "assist" panels
    /// (ShowAssistForm) and removed again by name (RemoveAssistUserControl).
    /// </summary>
    public partial class MainFrm : Form
    {
        public static MainFrm Current { get; private set; }

        public MainFrm()
        {
            InitializeComponent();
            Current = this;
            AddEntry("使い方", () => new GuideMapFrm().Show());
            AddEntry("お知らせ", ShowNotices);
            AddEntry("権限の有効期限", () => new EndDateFrm().Show());
            AddEntry("地域設定", () => new LoginForm.AreaSetFrm().Show());
            AddEntry("地区定位", () => new LoginForm.InvitedCodeAreaSetFrm(KG.Common.AreaHelper.GetCusAreaDir()).Show());
            AddEntry("个人中心", () => new PersonalCenterFrm().Show());
            AddEntry("申报", ShowFiling);
            AddEntry("客户档案", () => ShowAssistForm(new ManageCustomFrm { IsDialog = true }));
        }

        /// <summary>Adds a menu entry that runs the action when picked.</summary>
        public void AddEntry(string text, Action open)
        {
            mainMenu.Items.Add(new ToolStripMenuItem(text, null, (s, e) => open()));
        }

        /// <summary>Shows the form inside the main window, in place of the one shown before.</summary>
        public void ShowAssistForm(Form form)
        {
            assistPanel.Controls.Clear();
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            assistPanel.Controls.Add(form);
            form.Show();
        }

        /// <summary>Takes the named form or control out of the main window.</summary>
        public void RemoveAssistUserControl(string name)
        {
            foreach (Control control in assistPanel.Controls.Find(name, false))
            {
                assistPanel.Controls.Remove(control);
            }
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            UserInfo user = UserInfoHelper.GetUserInfo();
            userLabel.Text = user == null ? "" : "ログイン中: " + user.TELEPHONE + " " + user.USERNAME;
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Current == this) Current = null;
        }
    }
}
