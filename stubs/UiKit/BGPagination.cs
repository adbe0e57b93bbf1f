// Stand-in for the outside UI kit's pager (BroadGoalComponents.BGControls.Page.BGPagination): back and
// forward buttons, the page number and a page-size choice over a list. Not the kit itself.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls.Page
{
    /// <summary>A page is to be shown: the list, the page (0-based) and the page size.</summary>
    public delegate void PageChangedEvent(object sender, object pagingSource, int pageIndex, int count);

    public class BGPagination : UserControl
    {
        private readonly Button back = new Button { Text = "<", Width = 30, Dock = DockStyle.Left };
        private readonly Button forward = new Button { Text = ">", Width = 30, Dock = DockStyle.Left };
        private readonly Label pageLabel = new Label { Width = 120, Dock = DockStyle.Left, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly ComboBox sizes = new ComboBox { Width = 60, Dock = DockStyle.Right, DropDownStyle = ComboBoxStyle.DropDownList };
        private IList source;
        private int pageIndex;
        private bool pending;

        public BGPagination()
        {
            Height = 30;
            sizes.Items.AddRange(new object[] { 10, 20, 50 });
            sizes.SelectedItem = 20;
            Controls.Add(sizes);
            Controls.Add(forward);
            Controls.Add(pageLabel);
            Controls.Add(back);
            back.Click += (s, e) => { if (pageIndex > 0) { pageIndex--; Raise(); } };
            forward.Click += (s, e) => { if (pageIndex < PageCount - 1) { pageIndex++; Raise(); } };
            sizes.SelectedIndexChanged += (s, e) => { pageIndex = 0; OnPageSizeChanged?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>Raised when the user picks another page size.</summary>
        public event EventHandler OnPageSizeChanged;

        /// <summary>Raised whenever a page is to be shown.</summary>
        public event PageChangedEvent PageChanged;

        /// <summary>The page shown (0-based).</summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = Math.Max(0, value); }
        }

        /// <summary>Rows per page.</summary>
        public int PageSize
        {
            get { return (int)sizes.SelectedItem; }
        }

        public int PageCount
        {
            get { return source == null || source.Count == 0 ? 1 : (source.Count + PageSize - 1) / PageSize; }
        }

        /// <summary>Pages over the list; the page is shown once the caller's message has been handled.</summary>
        public void SetPagingSource(IList pagingSource, bool toFirstPage)
        {
            source = pagingSource;
            if (toFirstPage) pageIndex = 0;
            pending = true;
            if (IsHandleCreated) BeginInvoke(new Action(Raise));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (pending) BeginInvoke(new Action(Raise));
        }

        private void Raise()
        {
            pending = false;
            pageIndex = Math.Min(pageIndex, PageCount - 1);
            pageLabel.Text = (pageIndex + 1) + " / " + PageCount;
            PageChanged?.Invoke(this, source, pageIndex, PageSize);
        }
    }
}
