/*
 * The quick-key status pages of the favorites editor: the 100 system quick keys of a list, or the
 * 100 department quick keys of a system. A row a key: its status (On or -), edited in place and
 * written back at once, and the records that use the key, found again whenever the page is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// A grid with one row for each quick key of owner: its number, its status, and the records
    /// under owner that use it. Row i always stands for keys[i].
    /// </summary>
    public class fle_GuiTabPage_SQKs_Status : fle_GuiTabPage
    {
        private SntlDB_Node owner;
        private QuickKeyStatusItem[] keys;
        private DataGridView grid;
        /// <summary>
        /// True while this class fills cells itself, so Grid_CellValueChanged ignores those writes.
        /// </summary>
        private bool showing;

        public fle_GuiTabPage_SQKs_Status(FavoriteRoot list)
            : this(list, list.SysQKeyStatus, "System", "System Quick Keys Status in Favorites List")
        {
        }

        protected fle_GuiTabPage_SQKs_Status(SntlDB_Node owner, QuickKeyStatusItem[] keys, string kind, string caption)
        {
            this.owner = owner;
            this.keys = keys;
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.Columns.Add("Key", "Quick Key");
            DataGridViewComboBoxColumn status = new DataGridViewComboBoxColumn();
            status.HeaderText = "Status";
            // The status choices are taken from the first key, so keys must hold at least one key,
            // and all keys are shown with the same choices.
            status.Items.AddRange(keys[0].GetGuiChoices().ToArray());
            grid.Columns.Add(status);
            grid.Columns.Add("Users", kind);
            // Only the status column, column 1, can be edited.
            grid.Columns[0].ReadOnly = grid.Columns[2].ReadOnly = true;
            grid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (DataGridViewColumn c in grid.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Each pick in a status combo is committed at once, so it reaches the key without the
            // cell being left first.
            grid.CurrentCellDirtyStateChanged += delegate { grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            grid.CellValueChanged += Grid_CellValueChanged;
            Label label = new Label();
            label.Text = caption;
            label.Dock = DockStyle.Top;
            label.Height = 24;
            Controls.Add(grid);
            Controls.Add(label);
            // The users are worked out again each time the page is shown, so quick keys changed on
            // other pages appear here.
            VisibleChanged += delegate { if (Visible) ShowUsers(); };
        }

        public override void SetToControl()
        {
            showing = true;
            grid.Rows.Clear();
            // The key number, its status and an empty users cell; ShowUsers fills in the users.
            for (int i = 0; i < keys.Length; i++) grid.Rows.Add(i.ToString(), keys[i].ToString(), "");
            showing = false;
            ShowUsers();
        }

        /// <summary>The key a system or department uses; -1 for none.</summary>
        private static int KeyOf(SntlDB_Node n)
        {
            // A system's key always counts. A department's key counts only while it is active, so
            // an inactive one gives -1, the same as a record of another type.
            if (n is hpdbSystem) return ((hpdbSystem)n).QuickKey.KeyValue;
            hpdbDepartment d = n as hpdbDepartment;
            return d != null && d.QuickKey.IsActive() ? d.QuickKey.KeyValue : -1;
        }

        private void ShowUsers()
        {
            // Nothing is shown until SetToControl has made one row for each key, for example when
            // the page is shown before it has been filled.
            if (grid.Rows.Count != keys.Length) return;
            string[] users = new string[keys.Length];
            foreach (SntlDB_Node n in owner.Children)
            {
                int k = KeyOf(n);
                // Several records on one key are joined in the order of owner.Children, for
                // example "North, South".
                if (k >= 0) users[k] = users[k] == null ? n.ToString() : users[k] + ", " + n.ToString();
            }
            showing = true;
            for (int i = 0; i < keys.Length; i++) grid[2, i].Value = users[i] ?? "";
            showing = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (showing || e.ColumnIndex != 1 || e.RowIndex < 0) return;
            // Only status edits reach the keys, written through the key's own FromGui.
            keys[e.RowIndex].FromGui(Convert.ToString(grid[1, e.RowIndex].Value));
        }
    }

    /// <summary>
    /// The same page for a system: its 100 department quick keys, with the departments that use
    /// each one.
    /// </summary>
    public class fle_GuiTabPage_DQKs_Status : fle_GuiTabPage_SQKs_Status
    {
        public fle_GuiTabPage_DQKs_Status(hpdbSystem system)
            : this(system, "Department", "Department Quick Keys Status in System")
        {
        }

        public fle_GuiTabPage_DQKs_Status(hpdbSystem system, string kind, string caption)
            : base(system, system.DeptQKeyStatus, kind, caption)
        {
        }
    }
}
