/*
 * Builds a fixed 300 by 110 dialog in code, with a prompt label, a text box, and OK and Cancel
 * buttons. When it is shown with ShowDialog, the buttons' DialogResult values close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace KG.Controls.MyControl
{
    /// <summary>Asks for one line of text; OK keeps it in InputResult.</summary>
    public class InputBoxForm : Form
    {
        private readonly TextBox inputTxt = new TextBox();

        /// <param name="prompt">The question shown above the box.</param>
        /// <param name="showText">False hides what is typed (a password).</param>
        public InputBoxForm(string prompt, bool showText)
        {
            Text = prompt;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 110);
            var label = new Label { Text = prompt, Location = new Point(15, 12), AutoSize = true };
            inputTxt.Location = new Point(15, 36);
            inputTxt.Width = 270;
            // When showText is false, the box masks what is typed with the system password
            // character.
            inputTxt.UseSystemPasswordChar = !showText;
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(129, 72) };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(210, 72) };
            Controls.AddRange(new Control[] { label, inputTxt, ok, cancel });
            // Enter presses OK and Esc presses Cancel, so the keyboard closes the dialog with the
            // matching result.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string InputResult
        {
            // Returns the typed text whichever button closed the dialog, so check the DialogResult
            // first.
            get { return inputTxt.Text; }
        }
    }
}
