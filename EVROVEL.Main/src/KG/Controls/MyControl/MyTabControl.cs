using System.Windows.Forms;

namespace KG.Controls.MyControl
{
    /// <summary>The personal centre's tab control: flat tabs of a fixed size.</summary>
    public class MyTabControl : TabControl
    {
        public MyTabControl()
        {
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new System.Drawing.Size(110, 30);
        }
    }
}
