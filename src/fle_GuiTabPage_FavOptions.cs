/*
 * The options page of a favorites list in the favorites editor: the list's entry in the
 * configuration (f_list.cfg). The name is shown only, as the main window renames lists; the quick
 * key, monitor and download choices are written back as soon as they are changed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class fle_GuiTabPage_FavOptions : fle_GuiTabPage
    {
        private FavoriteRoot list;

        public fle_GuiTabPage_FavOptions(FavoriteRoot list)
        {
            this.list = list;
            AutoScroll = true;
        }

        public override void SetToControl()
        {
            Controls.Clear();
            pf_FaveList entry = list.Entry;
            int y = 8;
            TextBox name = new TextBox();
            name.ReadOnly = true;
            name.Width = 240;
            name.Text = entry.ToString();
            Append(this, entry.NameTag.Title, name, ref y);
            foreach (ListItem item in new ListItem[] { entry.QuickKey, entry.MonitorItem, entry.DownloadItem })
            {
                ComboBox combo = new ComboBox();
                combo.Width = 100;
                Append(this, item.Title, combo, ref y);
                new fle_GuiCombobox(combo, item).SetToControl();
            }
        }

        /// <summary>Puts a title and its control on a page, under the ones before.</summary>
        internal static void Append(Control page, string title, Control control, ref int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(8, y);
            label.Text = title;
            page.Controls.Add(label);
            y += label.Height + 8;
            control.Location = new Point(24, y);
            page.Controls.Add(control);
            y += control.Height + 16;
        }
    }
}
