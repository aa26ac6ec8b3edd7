/*
 * The discovery sessions of one kind (conventional or trunk) on the profile editor's Discovery
 * page: a grid of the sessions, with buttons to add a session (up to maxRows) and to remove the
 * selected ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiDcvryGridPanel<TParent, TChildren> : Panel
        where TParent : SntlDB_Node
        where TChildren : SntlDB_Node
    {
        private TParent root;
        private List<TChildren> rows;
        private int maxRows;
        private DataGridView grid;
        private fleGridView<TParent, TChildren> view;

        public GuiDcvryGridPanel(TParent root, List<TChildren> rows, int maxRows)
        {
            this.root = root;
            this.rows = rows;
            this.maxRows = maxRows;
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            ToolStrip tools = new ToolStrip();
            tools.GripStyle = ToolStripGripStyle.Hidden;
            tools.Items.Add("Add Session", null, delegate { AddSession(); });
            tools.Items.Add("Remove Session", null, delegate { RemoveSessions(); });
            Controls.Add(grid);
            Controls.Add(tools);
            view = new fleGridView<TParent, TChildren>(grid, null, root, rows, true);
        }

        public void SetToControl()
        {
            view.SetToControl();
        }

        /// <summary>Takes an edit still open in the grid; every other edit is already stored.</summary>
        public void GetFormControl()
        {
            grid.EndEdit();
        }

        /// <summary>Appends a session named "Session n" with the first n not in use.</summary>
        internal void AddSession()
        {
            if (rows.Count >= maxRows)
            {
                SentinelMessage.Show(SntlMsgId.OverLimit, "( Max Sessions are " + maxRows + " )");
                return;
            }
            TChildren session = (TChildren)Activator.CreateInstance(typeof(TChildren), root);
            List<string> names = new List<string>();
            foreach (SntlDB_Node n in root.Children) names.Add(n.NameTag.ToString().ToUpperInvariant());
            int number = 1;
            while (names.Contains("SESSION " + number)) number++;
            session.NameTag.FromHpdb("Session " + number);
            rows.Add(session);
            root.Modified = true;
            view.SetToControl();
        }

        internal void RemoveSessions()
        {
            List<TChildren> selected = new List<TChildren>();
            foreach (DataGridViewCell cell in grid.SelectedCells)
            {
                TChildren session = grid.Rows[cell.RowIndex].Tag as TChildren;
                if (!selected.Contains(session)) selected.Add(session);
            }
            if (selected.Count == 0) return;
            foreach (TChildren session in selected) rows.Remove(session);
            root.Modified = true;
            view.SetToControl();
        }
    }
}
