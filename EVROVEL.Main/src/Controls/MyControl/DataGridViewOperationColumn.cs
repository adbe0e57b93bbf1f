using System.Windows.Forms;

namespace EVROVEL.Controls.MyControl
{
    /// <summary>A grid column whose cells show their operation (text) as a link to click.</summary>
    public class DataGridViewOperationColumn : DataGridViewLinkColumn
    {
    }
}
