/*
 * The binding of a ListView to a node's children (GuiListView.cs holds the generic form) and the
 * column sort of the main list.
 */
using System.Collections;
using System.Windows.Forms;

namespace BrareVio
{
    public abstract class GuiListView
    {
        public abstract void SetToControl();
        public abstract void Refresh();
        public abstract void Renewal();
    }

    /// <summary>Sorts rows by one column, through the items in the cells where there are any.</summary>
    public class ListViewItemComparer : IComparer
    {
        public int Column { get; set; }

        public int Compare(object x, object y)
        {
            ListViewItem a = (ListViewItem)x;
            ListViewItem b = (ListViewItem)y;
            if (Column >= a.SubItems.Count || Column >= b.SubItems.Count) return a.SubItems.Count - b.SubItems.Count;
            ItemClass ia = a.SubItems[Column].Tag as ItemClass;
            ItemClass ib = b.SubItems[Column].Tag as ItemClass;
            if (ia != null && ib != null) return ia.Compare(ib);
            return string.Compare(a.SubItems[Column].Text, b.SubItems[Column].Text);
        }
    }
}
