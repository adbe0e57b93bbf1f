// Stand-in for the outside UI kit's pick-only drop-down under its second name
// (BriveLinComponents.BGControls.DropDown): a Windows Forms combo box that keeps a plain list of
// its entries beside Items and reports the entries the user picks. Not the kit itself.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BriveLinComponents.BGControls.DropDown
{
    public class BGDropDown : ComboBox
    {
        public class DropDownEventArgs : EventArgs
        {
        }

        /// <summary>Raised when the user picks an entry (not when code sets Text or the index).</summary>
        public event EventHandler<DropDownEventArgs> OnSelectedValueChanged;

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            OnSelectedValueChanged?.Invoke(this, new DropDownEventArgs());
        }
    }

    public class BGDropDownList : BGDropDown
    {
        public BGDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>Setting it picks the entry with that text; an empty text picks none.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) SelectedIndex = -1;
                else base.Text = value;
            }
        }

        /// <summary>The entries' values, filled alongside Items.</summary>
        public new IList DataSource { get; } = new ArrayList();
    }
}
