// Stand-in for the outside UI kit's third-style and "more functions" buttons
// (BroadGoalComponents.BGControls.Buttons). Not the kit itself.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls.Buttons
{
    /// <summary>A white button with a coloured frame and text.</summary>
    public class BGButtonThird : BGButton
    {
        public BGButtonThird()
        {
            BackColor = Color.White;
            ForeColor = Color.FromArgb(0, 122, 204);
            FlatAppearance.BorderSize = 1;
            FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
        }
    }

    /// <summary>A button that opens and closes the panel of further functions it is given (DropDownControl).</summary>
    public class BGMoreFuncButton : BGButton
    {
        public Control DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl == null) return;
            DropDownControl.Visible = !DropDownControl.Visible;
            DropDownControl.BringToFront();
        }
    }
}
