/*
 * The Quick Keys Status page of the profile editor: the 100 favorites-list quick keys in a grid of
 * ten rows by ten, each "On" or "-". Keys that favorites lists use are shaded, and a key's tip names
 * those lists. The page's context menu (Set All On/Off) works on the grid held in the menu's Tag.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class guiTagPage_QkeysStatus : fle_GuiTabPage
    {
        private List<QuickKeyStatusItem> keys;
        private List<pf_FaveList> lists;
        private DataGridView grid;
        private Label users;

        public guiTagPage_QkeysStatus(List<QuickKeyStatusItem> keys, List<pf_FaveList> lists)
        {
            this.keys = keys;
            this.lists = lists;
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersWidth = 60;
            grid.CurrentCellDirtyStateChanged += delegate { grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellEnter += delegate (object s, DataGridViewCellEventArgs e) { users.Text = grid[e.ColumnIndex, e.RowIndex].Tag as string; };
            users = new Label();
            users.Dock = DockStyle.Bottom;
            Controls.Add(grid);
            Controls.Add(users);
        }

        /// <summary>Gives the grid the form's context menu, whose handlers find the grid in its Tag.</summary>
        protected override void OnContextMenuStripChanged(System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
            if (ContextMenuStrip != null) ContextMenuStrip.Tag = grid;
        }

        public override void SetToControl()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
            for (int c = 0; c < 10; c++)
            {
                DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
                col.HeaderText = "+" + c;
                col.Width = 56;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                col.Items.AddRange(keys[0].GetGuiChoices().ToArray());
                grid.Columns.Add(col);
            }
            for (int r = 0; r < 10; r++)
            {
                int row = grid.Rows.Add();
                grid.Rows[row].HeaderCell.Value = (r * 10).ToString();
                for (int c = 0; c < 10; c++)
                {
                    int key = r * 10 + c;
                    DataGridViewCell cell = grid[c, row];
                    cell.Value = keys[key].ToString();
                    List<string> names = new List<string>();
                    foreach (pf_FaveList list in lists)
                    {
                        if (list.QuickKey.KeyValue == key) names.Add(list.ToString());
                    }
                    cell.Tag = "Quick Key " + key + ": " + (names.Count > 0 ? string.Join(", ", names.ToArray()) : "no favorites list");
                    if (names.Count > 0) cell.Style.BackColor = Color.LightYellow;
                }
            }
        }

        public override void GetFormControl()
        {
            grid.EndEdit();
            for (int key = 0; key < keys.Count; key++)
            {
                keys[key].FromGui(System.Convert.ToString(grid[key % 10, key / 10].Value));
            }
        }
    }
}
