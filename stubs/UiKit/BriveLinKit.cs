// Stand-in for the outside UI kit under its second name (BriveLinComponents.Dialogs, .BGControls,
// .Tip, .Tools): a dialog base, the text box and buttons, message tips, a loading tip and a small
// work runner, with only the members the program calls. Not the kit itself.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BriveLinComponents.Dialogs
{
    /// <summary>A fixed-size dialog window centred on its owner.</summary>
    public class DialogBase : Form
    {
        public DialogBase()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
        }
    }
}

namespace BriveLinComponents.BGControls
{
    public class BGTextBox : BroadGoalComponents.BGControls.BGTextBox
    {
        /// <summary>The text typed in (same as Text).</summary>
        public string Texts
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}

namespace BriveLinComponents.BGControls.Buttons
{
    public class BGButtonFirst : BroadGoalComponents.BGControls.Buttons.BGButtonFirst
    {
    }

    /// <summary>The secondary button: white face, blue caption and frame.</summary>
    public class BGButtonSecond : BroadGoalComponents.BGControls.Buttons.BGButton
    {
        public BGButtonSecond()
        {
            GlowColor = Color.White;
            ForeColor = Color.FromArgb(0, 122, 204);
            RectColor = Color.FromArgb(0, 122, 204);
        }
    }
}

namespace BriveLinComponents.Tip
{
    /// <summary>Short messages to the user: success, error and warning.</summary>
    public static class BGTip
    {
        public static string Caption = "提示";

        public static void SuccessTip(string msg)
        {
            MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ErrorTip(string msg)
        {
            MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void WarnTip(string msg)
        {
            MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>A small "please wait" window shown modally over its owner while work runs.</summary>
    public class BGLoadingTip : Form
    {
        public BGLoadingTip()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(220, 60);
            BackColor = Color.White;
            Controls.Add(new Label { Text = "请稍候…", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>Takes the owner window (args[0]) and centres the tip on it.</summary>
        public void Set(object[] args)
        {
            var owner = args.Length > 0 ? args[0] as Form : null;
            if (owner == null || !owner.Visible) return;
            Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
        }
    }
}

namespace BriveLinComponents.Tools
{
    public enum RunWorkEnum
    {
        /// <summary>The works are running.</summary>
        BgWing,
        /// <summary>All works have run.</summary>
        BgWEnd,
    }

    public class RunWorkEventArgs : EventArgs
    {
        public RunWorkEventArgs(RunWorkEnum state) { AsyncState = state; }

        public RunWorkEnum AsyncState { get; private set; }
    }

    /// <summary>
    /// Runs the added works in order on the thread that started it, once its messages are being
    /// pumped (e.g. by a dialog shown right after Start), and reports each state to StateChanging.
    /// </summary>
    public class RunWorkThread
    {
        private readonly SortedDictionary<int, KeyValuePair<Delegate, object[]>> works = new SortedDictionary<int, KeyValuePair<Delegate, object[]>>();

        public event EventHandler<RunWorkEventArgs> StateChanging;

        /// <summary>Adds a work at the step; a null work is a step that does nothing.</summary>
        public void AddWork(int step, Delegate work, object[] args)
        {
            works[step] = new KeyValuePair<Delegate, object[]>(work, args);
        }

        public void Start(RunWorkEnum state)
        {
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            context.Post(o =>
            {
                StateChanging?.Invoke(this, new RunWorkEventArgs(state));
                foreach (var work in works.Values)
                {
                    if (work.Key != null) work.Key.DynamicInvoke(new object[] { work.Value });
                }
                StateChanging?.Invoke(this, new RunWorkEventArgs(RunWorkEnum.BgWEnd));
            }, null);
        }
    }
}
