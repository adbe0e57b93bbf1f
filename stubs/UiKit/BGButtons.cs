// Stand-in for the outside UI kit's buttons (BroadGoalComponents.BGControls.Buttons): flat Windows
// Forms buttons with the members the program and its designer code use. Not the kit itself.
using System.Drawing;
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls.Buttons
{
    public class BGButton : Button
    {
        private Color glowColor = Color.FromArgb(0, 122, 204);

        public BGButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = glowColor;
            ForeColor = Color.White;
            Cursor = Cursors.Hand;
            // Font scaling must not shrink the button below the height its caption needs.
            MinimumSize = new Size(0, 30);
        }

        /// <summary>The caption (same as Text).</summary>
        public string ButtonText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The button's face colour.</summary>
        public Color GlowColor
        {
            get { return glowColor; }
            set { glowColor = value; BackColor = value; ForeColor = value.GetBrightness() > 0.6f ? Color.Black : Color.White; }
        }

        /// <summary>The face colour while the mouse is over the button.</summary>
        public Color LightColor
        {
            get { return FlatAppearance.MouseOverBackColor; }
            set { FlatAppearance.MouseOverBackColor = value; }
        }

        public Color ShadowColor { get; set; }

        public int Radius { get; set; }

        /// <summary>The caller's own id for the button.</summary>
        public string ButtonId { get; set; }

        private Color rectColor = Color.Transparent;

        /// <summary>Colour of the frame around the button (none when transparent).</summary>
        public Color RectColor
        {
            get { return rectColor; }
            set
            {
                rectColor = value;
                FlatAppearance.BorderSize = value.A == 0 ? 0 : 1;
                if (value.A != 0) FlatAppearance.BorderColor = value;
            }
        }

        /// <summary>Shows the image on the button beside its text.</summary>
        public void SetImg(Image img)
        {
            Image = img;
            ImageAlign = ContentAlignment.MiddleLeft;
        }
    }

    public class BGButtonFirst : BGButton
    {
    }

    /// <summary>The window's close button: a flat "×" that turns red under the mouse.</summary>
    public class BGCloseButton : Button
    {
        public BGCloseButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Text = "×";
            Size = new Size(30, 30);
            Cursor = Cursors.Hand;
            AutoShowButtonColor = true;
        }

        /// <summary>When true the button turns red while the mouse is over it.</summary>
        public bool AutoShowButtonColor
        {
            get { return FlatAppearance.MouseOverBackColor == Color.Red; }
            set { FlatAppearance.MouseOverBackColor = value ? Color.Red : Color.Empty; }
        }
    }
}
