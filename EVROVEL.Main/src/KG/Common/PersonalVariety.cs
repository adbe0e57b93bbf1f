using System.Drawing;
using BroadGoalComponents.BGControls.Buttons;

namespace KG.Common
{
    /// <summary>The colour scheme of the account dialogs.</summary>
    public class PersonalVariety
    {
        public static readonly PersonalVariety Instance = new PersonalVariety();

        public Color HeaderColor { get; } = Color.FromArgb(0, 122, 204);

        /// <summary>Gives a close button the header's colours.</summary>
        public void SetStyleColor(BGCloseButton button)
        {
            button.BackColor = HeaderColor;
            button.ForeColor = Color.White;
            button.AutoShowButtonColor = true;
        }
    }
}
