// Stand-in for the outside UI kit's drop-down lists (BroadGoalComponents.BGControls.DropDown):
// editable Windows Forms combo boxes over a list of objects. Not the kit itself.
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace BroadGoalComponents.BGControls.DropDown
{
    public class BGDropDown : ComboBox
    {
        public class DropDownEventArgs : EventArgs
        {
        }

        /// <summary>Raised when the user picks another entry.</summary>
        public event EventHandler<DropDownEventArgs> OnSelectedValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnSelectedValueChanged?.Invoke(this, new DropDownEventArgs());
        }

        /// <summary>The named property or field of an item (the item itself when no name is given).</summary>
        protected static object MemberOf(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            var type = item.GetType();
            PropertyInfo p = type.GetProperty(member);
            if (p != null) return p.GetValue(item, null);
            FieldInfo f = type.GetField(member);
            return f != null ? f.GetValue(item) : null;
        }
    }

    /// <summary>A drop-down whose text may also be typed; entries come from SetPagingSource.</summary>
    public class BGTextDropDownList : BGDropDown
    {
        private string memberPath;
        private string textMember;

        public BGTextDropDownList()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            ListData = new ArrayList();
        }

        /// <summary>The entries last given to SetPagingSource.</summary>
        public IList ListData { get; private set; }

        /// <summary>Member shown in the list.</summary>
        public string ExMemberPath
        {
            get { return memberPath; }
            set { memberPath = value; DisplayMember = value ?? textMember; }
        }

        /// <summary>Member put in the text box when an entry is picked.</summary>
        public string ExTextMember
        {
            get { return textMember; }
            set { textMember = value; if (string.IsNullOrEmpty(memberPath)) DisplayMember = value; }
        }

        /// <summary>Member that SelectedValue and SelectByValue use.</summary>
        public string ExValueMember { get; set; }

        /// <summary>The picked entry's value member, or the typed text when no entry is picked.</summary>
        public new object SelectedValue
        {
            get
            {
                if (SelectedIndex >= 0 && Text == GetItemText(SelectedItem))
                    return MemberOf(SelectedItem, ExValueMember);
                return Text;
            }
        }

        /// <summary>Fills the list; a null source empties it.</summary>
        public void SetPagingSource(IList source, bool reset)
        {
            ListData = source ?? new ArrayList();
            BeginUpdate();
            Items.Clear();
            foreach (var item in ListData) Items.Add(item);
            EndUpdate();
            if (reset) Text = "";
        }

        /// <summary>Picks the entry whose value member equals the value.</summary>
        public void SelectByValue(object value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Convert.ToString(MemberOf(Items[i], ExValueMember)) == Convert.ToString(value))
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
