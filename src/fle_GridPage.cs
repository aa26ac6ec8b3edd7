/*
 * A page of the favorites editor that shows a node's children in a grid, one row a record. Cells
 * are edited in place and written back at once (fleGridView); a row's new name or avoid shows on
 * the tree too. Rows are neither added nor removed here. A context menu selects all, copies and
 * pastes cells as TAB-separated text, like the band-plan page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    public class fle_GridPage<TParent, TChildren> : fle_GuiTabPage
        where TParent : SntlDB_Node
        where TChildren : SntlDB_Node
    {
        protected DataGridView dataGrid;
        protected fleGridView<TParent, TChildren> gridView;

        public fle_GridPage(fleTreeView tree, TParent parent, List<TChildren> rows)
        {
            InitializeComponent();
            gridView = new fleGridView<TParent, TChildren>(dataGrid, tree, parent, rows, false);
        }

        private void InitializeComponent()
        {
            dataGrid = new DataGridView();
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGrid.RowTemplate.Height = 21;
            ContextMenuStrip menu = new ContextMenuStrip();
            AddMenuItem(menu, "Select &All", Keys.Control | Keys.A, delegate { gridView.SelectAll(); });
            AddMenuItem(menu, "&Copy", Keys.Control | Keys.C, contextMenuCopy_Click);
            AddMenuItem(menu, "&Paste", Keys.Control | Keys.V, contextMenuPaste_Click);
            dataGrid.ContextMenuStrip = menu;
            Controls.Add(dataGrid);
        }

        private static void AddMenuItem(ContextMenuStrip menu, string text, Keys keys, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.ShortcutKeys = keys;
            item.Click += click;
            menu.Items.Add(item);
        }

        public override void SetToControl()
        {
            gridView.SetToControl();
        }

        /// <summary>Ends a cell edit still open, so its text is written back.</summary>
        public override void GetFormControl()
        {
            dataGrid.EndEdit();
        }

        public override void Refresh()
        {
            base.Refresh();
            gridView.Refresh();
        }

        private void contextMenuCopy_Click(object sender, EventArgs e)
        {
            try
            {
                dataGrid.EndEdit();
                if (dataGrid.GetClipboardContent() == null)
                {
                    throw new ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
                }
                Clipboard.SetDataObject(dataGrid.GetClipboardContent());
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureCopy, ex.Message);
            }
        }

        private void contextMenuPaste_Click(object sender, EventArgs e)
        {
            try
            {
                dataGrid.EndEdit();
                gridView.Paste(Clipboard.GetText());
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailurePaste, ex.Message);
            }
        }
    }
}
