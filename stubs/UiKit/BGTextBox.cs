// Stand-in for the outside UI kit's text box and panel (BroadGoalComponents.BGControls): the Windows
// Forms ones. Not the kit itself.
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls
{
    public class BGTextBox : TextBox
    {
    }

    public class BGPanel : Panel
    {
    }
}
