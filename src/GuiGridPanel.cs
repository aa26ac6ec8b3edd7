/*
 * A page body of the profile editor that shows a fixed set of records in a grid (custom searches,
 * tone-outs, band defaults). Edits are written to the records as they are made.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiGridPanel<TParent, TChildren> : Panel
        where TParent : SntlDB_Node, new()
        where TChildren : SntlDB_Node, new()
    {
        private DataGridView grid;
        private fleGridView<TParent, TChildren> view;

        /// <param name="maxRows">the number of records in the list, which the grid never changes</param>
        /// <param name="editableRows">handed to the grid binding</param>
        public GuiGridPanel(TParent parent, List<TChildren> rows, int maxRows, bool editableRows = false)
        {
            Dock = DockStyle.Fill;
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            Controls.Add(grid);
            view = new fleGridView<TParent, TChildren>(grid, null, parent, rows, editableRows);
        }

        public void SetToControl()
        {
            view.SetToControl();
            foreach (DataGridViewColumn col in grid.Columns) col.Width = System.Math.Min(col.Width, 160);
        }
    }
}
