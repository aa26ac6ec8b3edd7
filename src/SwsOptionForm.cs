/*
 * The search-with-scan options: for each custom search and for close call hits, whether it is
 * avoided while scanning and how long it is held. Edits go straight into the profile.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class SwsOptionForm : Form
    {
        private DataGridView grid;
        private fleGridView<ProfileDb, SwsRow> view;

        public SwsOptionForm()
        {
            InitializeComponent();
            List<SwsRow> rows = new List<SwsRow>();
            foreach (pf_CustumSearch search in ProfileDb.Current.CustomSearchs.List) rows.Add(new SwsRow(search));
            rows.Add(new SwsRow(ProfileDb.Current.CloseCall));
            view = new fleGridView<ProfileDb, SwsRow>(grid, null, ProfileDb.Current, rows, false);
            view.SetToControl();
        }

        private void InitializeComponent()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            Button close = new Button { Text = "Close", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(grid);
            Controls.Add(close);
            CancelButton = close;
            Text = "Search with Scan Options";
            ClientSize = new Size(420, 340);
            MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>A search as search with scan sees it: its avoid flag and hold time under its name.</summary>
        private class SwsRow : SntlDB_Node
        {
            private pf_SearchWithScanDept dept;

            public SwsRow() : this(new pf_SearchWithScanDept()) { }

            public SwsRow(pf_SearchWithScanDept dept) : base(null)
            {
                this.dept = dept;
                NameTag = dept.NameTag;
                Avoid = dept.Avoid;
                GuiItems = new ItemClass[] { dept.Avoid, dept.HoldTime };
            }

            public override int RowHeadersWidth { get { return dept.RowHeadersWidth; } }
            public override string RowHeader(int row) { return NameTag.ToString(); }
        }
    }
}
