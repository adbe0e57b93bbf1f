/*
 * Draws text in a 10-point 微软雅黑 font and moves the start point by the measured text size, so that
 * (x, y) becomes the anchor the alignment names.
 */
using System.Drawing;

namespace KG.Controls.MyControl
{
    public static class DrawTextHelper
    {
        /// <summary>Draws the text so that the point (x, y) sits where the alignment says.</summary>
        public static void DrawTableText(Graphics g, string text, int x, int y, Color color, ContentAlignment alignment)
        {
            using (var font = new Font("微软雅黑", 10F))
            using (var brush = new SolidBrush(color))
            {
                SizeF size = g.MeasureString(text, font);
                float left = x, top = y;
                string name = alignment.ToString();
                // The position is read from the ContentAlignment name. For example, MiddleCenter
                // text measuring 80 by 20 at (100, 50) is drawn from (60, 40).
                if (name.EndsWith("Center")) left -= size.Width / 2;
                else if (name.EndsWith("Right")) left -= size.Width;
                if (name.StartsWith("Middle")) top -= size.Height / 2;
                else if (name.StartsWith("Bottom")) top -= size.Height;
                g.DrawString(text, font, brush, left, top);
            }
        }
    }
}
