/*
 * Draws thin grey scroll thumbs over the scrollable control behind a window handle, sized and
 * placed from that control's own scroll state. paint only draws, into whatever Graphics the caller
 * passes in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KG.Controls.MyControl
{
    /// <summary>
    /// Paints flat scroll bars for a window whose content overflows it.
    /// </summary>
    public class ControlPaintScrollbar
    {
        private const int BarSize = 6;
        private readonly ScrollableControl control;
        private readonly ScrollBarOrientation orientation;

        public ControlPaintScrollbar(IntPtr handle, ScrollBarOrientation orientation)
        {
            // If the handle belongs to no ScrollableControl, control stays null and paint draws
            // nothing.
            control = Control.FromHandle(handle) as ScrollableControl;
            this.orientation = orientation;
            IsShowHorizontalBar = true;
        }

        public bool IsShowHorizontalBar { get; set; }

        /// <summary>The window's width.</summary>
        public int Width
        {
            get { return control.Width; }
        }

        public void paint(Graphics g)
        {
            if (control == null) return;
            using (var brush = new SolidBrush(Color.FromArgb(193, 193, 193)))
            {
                var v = control.VerticalScroll;
                if (orientation == ScrollBarOrientation.VerticalScrollBar && v.Visible && v.Maximum > 0)
                {
                    int h = control.ClientSize.Height;
                    // The thumb length is the visible share of the range, but never less than
                    // BarSize. With client height 200, LargeChange 200 and Maximum 799:
                    // 200*200/800 = 50.
                    int len = Math.Max(BarSize, h * v.LargeChange / (v.Maximum + 1));
                    // The thumb travels h - len pixels as Value runs over Maximum - LargeChange +
                    // 1 steps, and Math.Max keeps the divisor at least 1. With the numbers above
                    // and Value 300: 150*300/600 = 75.
                    g.FillRectangle(brush, control.ClientSize.Width - BarSize, (h - len) * v.Value / Math.Max(1, v.Maximum - v.LargeChange + 1), BarSize, len);
                }
                var hs = control.HorizontalScroll;
                if (IsShowHorizontalBar && hs.Visible && hs.Maximum > 0)
                {
                    int w = control.ClientSize.Width;
                    int len = Math.Max(BarSize, w * hs.LargeChange / (hs.Maximum + 1));
                    g.FillRectangle(brush, (w - len) * hs.Value / Math.Max(1, hs.Maximum - hs.LargeChange + 1), control.ClientSize.Height - BarSize, len, BarSize);
                }
            }
        }
    }
}
