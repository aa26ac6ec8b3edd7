/*
 * Binds a CheckedListBox to a row of On/Off items: an entry an item, its text the item's Title
 * (so Items[i].ToString() names it), checked when the item is On.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiCheckedListBox
    {
        private CheckedListBox control;
        private OnOffItem[] items;

        public GuiCheckedListBox(CheckedListBox control, OnOffItem[] items)
        {
            this.control = control;
            this.items = items;
            control.Tag = items;
        }

        public void SetToControl()
        {
            control.Tag = items;
            control.CheckOnClick = true;
            control.Items.Clear();
            foreach (OnOffItem item in items)
            {
                control.Items.Add(item.Title, item.Value);
            }
        }

        public void GetFormControl()
        {
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Value = control.GetItemChecked(i);
            }
        }
    }
}
