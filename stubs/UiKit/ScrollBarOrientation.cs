// Stand-in for the outside UI kit's scroll-bar orientation, which the kit declares in the Windows
// Forms namespace (Windows Forms itself has no such type).
namespace System.Windows.Forms
{
    public enum ScrollBarOrientation
    {
        HorizontalScrollBar,
        VerticalScrollBar
    }
}
