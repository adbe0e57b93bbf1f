// Stand-in for the outside UI kit's filtering drop-down (BroadGoalComponents.BGControls.DropDown.
// BGDropDownList): a Windows Forms combo box in a frame; typed text is handed to the Validation
// handlers, which may swap the list, and the typed text stays. Not the kit itself.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls
{
    public class ValidationInformationResult
    {
        public bool ValidationResult { get; set; }
    }
}

namespace BroadGoalComponents.BGControls.DropDown
{
    public class BGDropDownList : UserControl
    {
        private readonly BGValidatingComboBox comboBox = new BGValidatingComboBox();

        public BGDropDownList()
        {
            comboBox.Dock = DockStyle.Fill;
            comboBox.DropDownStyle = ComboBoxStyle.DropDown;
            Padding = new Padding(1);
            Controls.Add(comboBox);
        }

        public ComboBox ComboBox { get { return comboBox; } }

        public BGValidatingComboBox GetBGDropDownList { get { return comboBox; } }

        /// <summary>Colour of the frame around the box.</summary>
        public Color GlowColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    /// <summary>A combo box that hands each typed text to its Validation handlers.</summary>
    public class BGValidatingComboBox : ComboBox
    {
        public event Func<object, ValidationInformationResult> Validation;

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            if (Validation == null)
                return;
            string typed = Text;
            ValidationInformationResult result = Validation(typed);
            // Handlers may rebind the list, which replaces the text with the first entry.
            SelectedIndex = -1;
            Text = typed;
            SelectionStart = typed.Length;
            ForeColor = result == null || result.ValidationResult ? SystemColors.WindowText : Color.Red;
        }
    }
}
