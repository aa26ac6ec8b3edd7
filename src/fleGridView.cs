/*
 * Binds a DataGridView to a list of records: a row a record, a column an item of its GuiItems. Each
 * cell keeps its item in its Tag; an edit is checked by the item and written back at once, and the
 * row is shown again. Lists of choices become combo cells, combined items button cells, inactive
 * items "---". Names and avoids edited here are shown on the tree as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// Binds one DataGridView to rows, a list of TChildren records under parent. Construction wires
    /// the grid's events; SetToControl must run before edits can arrive, because the cells and
    /// their Tags come from it.
    /// </summary>
    public class fleGridView<TParent, TChildren>
        where TParent : SntlDB_Node
        where TChildren : SntlDB_Node
    {
        protected DataGridView grid;
        protected fleTreeView tree;
        protected TParent parent;
        protected List<TChildren> rows;
        protected bool editableRows;
        /// <summary>
        /// True while this class writes cell values itself, so that Grid_CellValueChanged does not
        /// read them back as user edits.
        /// </summary>
        private bool showing;

        public fleGridView(DataGridView grid, fleTreeView tree, TParent parent, List<TChildren> rows, bool editableRows)
        {
            this.grid = grid;
            this.tree = tree;
            this.parent = parent;
            this.rows = rows;
            this.editableRows = editableRows;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.CurrentCellDirtyStateChanged += delegate
            {
                // A combo cell's choice is committed at once, so CellValueChanged fires, and the
                // item is written, as soon as the user picks a value rather than when the cell is
                // left.
                if (grid.CurrentCell is DataGridViewComboBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellContentClick += Grid_CellContentClick;
            // Errors the grid raises about a cell's value, such as one that a combo cell's items
            // lack, are not thrown.
            grid.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
        }

        /// <summary>The items that make the columns: the first row's, or a new record's.</summary>
        protected ItemClass[] Columns
        {
            get
            {
                // With no rows, the set of columns comes from a new TChildren made with its
                // parameterless constructor, so each such type needs one.
                TChildren sample = rows.Count > 0 ? rows[0] : (TChildren)Activator.CreateInstance(typeof(TChildren));
                return sample.GuiItems;
            }
        }

        public virtual void SetToControl()
        {
            showing = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (ItemClass c in Columns)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = c.Title;
                // Width is about nine pixels a character, with at least four characters: GetWidth
                // 2 gives 36 pixels, and 10 gives 90.
                col.Width = Math.Max(c.GetWidth(), 4) * 9;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns.Add(col);
            }
            if (rows.Count > 0)
            {
                grid.RowHeadersWidth = Math.Max(rows[0].RowHeadersWidth, 40);
            }
            for (int r = 0; r < rows.Count; r++)
            {
                DataGridViewRow row = new DataGridViewRow();
                ItemClass[] items = rows[r].GuiItems;
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    // A record with fewer items than there are columns gets cells with a null Tag,
                    // which ShowRow and Store skip.
                    row.Cells.Add(NewCell(i < items.Length ? items[i] : null));
                }
                row.HeaderCell.Value = rows[r].RowHeader(r);
                // The row keeps its record, which ShowRow reads for Avoid and Store passes to the
                // tree for renaming.
                row.Tag = rows[r];
                grid.Rows.Add(row);
                ShowRow(r);
            }
            showing = false;
        }

        private static DataGridViewCell NewCell(ItemClass item)
        {
            DataGridViewCell cell;
            if (item != null && (item.ItemType == ItemType.List || item.ItemType == ItemType.Checked))
            {
                DataGridViewComboBoxCell combo = new DataGridViewComboBoxCell();
                combo.Items.AddRange(item.GetGuiChoices().ToArray());
                combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                cell = combo;
            }
            else if (item is ButtonCellItem)
            {
                cell = new DataGridViewButtonCell();
            }
            else
            {
                cell = new DataGridViewTextBoxCell();
            }
            cell.Tag = item;
            return cell;
        }

        /// <summary>Shows one row's items again.</summary>
        protected void ShowRow(int r)
        {
            // The flag is saved and restored, so a call made during SetToControl does not clear it
            // before SetToControl is done.
            bool was = showing;
            showing = true;
            DataGridViewRow row = grid.Rows[r];
            foreach (DataGridViewCell cell in row.Cells)
            {
                ItemClass item = cell.Tag as ItemClass;
                if (item == null) continue;
                bool active = item.IsActive();
                if (cell is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)cell;
                    // "---" is added to a combo's choices so that the value shown for an inactive
                    // item is one of the combo's own items.
                    if (!combo.Items.Contains("---")) combo.Items.Add("---");
                }
                cell.Value = active ? item.ToString() : "---";
                // Inactive items and items of type Fixed cannot be edited in the grid.
                cell.ReadOnly = !active || item.ItemType == ItemType.Fixed;
                cell.Style.ForeColor = active ? Color.Empty : Color.Gray;
            }
            SntlDB_Node node = row.Tag as SntlDB_Node;
            // The whole row turns red while its record is avoided.
            row.DefaultCellStyle.ForeColor = node.Avoid.Value ? Color.Red : Color.Empty;
            showing = was;
        }

        public virtual void Refresh()
        {
            for (int r = 0; r < grid.Rows.Count; r++) ShowRow(r);
        }

        public void SelectAll()
        {
            grid.SelectAll();
        }

        /// <summary>Writes a cell's text to its item; a refused text is put back as it was.</summary>
        private void Store(DataGridViewCell cell, string text)
        {
            ItemClass item = cell.Tag as ItemClass;
            // Cells with no item, read-only cells and inactive items take nothing.
            if (item == null || cell.ReadOnly || !item.IsActive()) return;
            // Text equal to the current value is skipped. The tree is renamed only when the item
            // accepts the text and FromGui succeeds. The row is redrawn in every case, so refused
            // text is replaced by the item's stored text.
            if (text != item.ToString() && item.IsValidated(text) && item.FromGui(text))
            {
                if (tree != null) tree.RenameNode(grid.Rows[cell.RowIndex].Tag as SntlDB_Node);
            }
            ShowRow(cell.RowIndex);
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values this class writes itself, and header cells (index -1), are not edits.
            if (showing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell cell = grid[e.ColumnIndex, e.RowIndex];
            Store(cell, Convert.ToString(cell.Value));
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            ButtonCellItem item = grid[e.ColumnIndex, e.RowIndex].Tag as ButtonCellItem;
            // The item's own editor opens with the grid's form as its owner; the row is redrawn
            // only when Edit returns true.
            if (item != null && item.IsActive() && item.Edit(grid.FindForm())) ShowRow(e.RowIndex);
        }

        /// <summary>
        /// Pastes TAB-separated lines from the current cell on: each line fills a row, each field a
        /// cell; fields an item refuses, as it refuses them typed, are left as they were.
        /// </summary>
        public void Paste(string text)
        {
            if (grid.CurrentCell == null) throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
            // Line ends are made "\n" and trailing ones dropped, so "1\t2\r\n3\t4\r\n" gives two
            // lines, with no empty third, and fills a 2 by 2 block from the current cell.
            string[] lines = text.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            int r0 = grid.CurrentCell.RowIndex;
            int c0 = grid.CurrentCell.ColumnIndex;
            // Lines beyond the last row and fields beyond the last column are dropped; each field
            // goes through Store, the same as a typed value.
            for (int l = 0; l < lines.Length && r0 + l < grid.Rows.Count; l++)
            {
                string[] fields = lines[l].Split('\t');
                for (int f = 0; f < fields.Length && c0 + f < grid.Columns.Count; f++)
                {
                    Store(grid[c0 + f, r0 + l], fields[f]);
                }
            }
        }
    }
}
