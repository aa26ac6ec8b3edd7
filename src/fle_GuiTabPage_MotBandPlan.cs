/*
 * Shows a site's band type choice and, for the custom case, an editable band-plan grid with
 * select-all, copy and paste on a context menu. The constructor binds the combo box to
 * TrunkSite.MotBandType and the grid to TrunkSite.MotBandPlan.bandplans, and it creates an empty
 * plan first when there is none. Picking index 2 enables and shows the grid. GetFormControl later
 * writes the combo choice back and drops the band plan when the grid is disabled or the plan is
 * empty. Setting column 0 of a row to 0 resets the rest of that row to defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio {
    public class fle_GuiTabPage_MotBandPlan <TParent,TChildren> : fle_GuiTabPage
                      where TParent : SntlDB_Node, new()
                      where TChildren : SntlDB_Node, new()
    {   // swiched by Siteの場合は、TParent = Mot、　　TChildren = Table　のインスタンスが作られる
        // swiched by Mot作られる場合は TParent = Trunk,   TChildren = BPGglb, BPGSvc, BPSite や、BPBase和
        // swiched by Trunkの場合は、 TParent = Trunk、   TChildren = BPGSvc, BPGlb, BPSite やBPBase系が作られる. BP1,  BP2はできない。

        private hpdbSite   TrunkSite;
        private Label label1;
        private SplitContainer splitContainer1;
        private ComboBox combobox1;
        private DataGridView dataGrid;
        private fle_GuiCombobox Bp_Combobox;

        #region Members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem contextMenuAllSelect;
        private System.Windows.Forms.ToolStripMenuItem contextMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem contextMenuPaste;
        private System.Windows.Forms.ToolStripMenuItem contextMenuDelete;
        private fleGridView<TParent, hpdbBpMot_element> Bp_BandPlans;
        #endregion

        //==============================================
        //==============================================
        #region Basic operation
        //==============================================
        //==============================================
        public fle_GuiTabPage_MotBandPlan(TParent Parent, TChildren itmes)
        {
            // Parent must be an hpdbSite, because TrunkSite is used below with no null check.
            TrunkSite = Parent as hpdbSite;
            // Must run before the combo wrapper is built, because it creates combobox1 and
            // dataGrid.
            InitializeComponent();

            Bp_Combobox = new fle_GuiCombobox (combobox1,TrunkSite.MotBandType);
            Bp_Combobox.SetToControl();

            // Ensures the grid always has a list to bind to; GetFormControl may set the plan back
            // to null.
            if (TrunkSite.MotBandPlan == null)
            {
                TrunkSite.MotBandPlan = new hpdbBandPlan_Mot (TrunkSite);
            }

            Bp_BandPlans = new fleGridView<TParent, hpdbBpMot_element> (dataGrid, null, Parent,TrunkSite.MotBandPlan.bandplans, false);
            Bp_BandPlans.SetToControl();
            dataGrid.Visible = combobox1.Text == "Custom";
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.combobox1 = new System.Windows.Forms.ComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuAllSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Band Type";
            //
            // combobox1
            //
            this.combobox1.Location = new System.Drawing.Point(103, 20);
            this.combobox1.Name = "combobox1";
            this.combobox1.Size = new System.Drawing.Size(131, 24);
            this.combobox1.TabIndex = 3;
            this.combobox1.SelectedIndexChanged += new System.EventHandler(this.combobox1_SelectedIndexChanged);
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.combobox1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.ContextMenuStrip = this.contextMenu;
            this.splitContainer1.Panel2.Controls.Add(this.dataGrid);
            this.splitContainer1.Size = new System.Drawing.Size(527, 244);
            this.splitContainer1.SplitterDistance = 56;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            //
            // contextMenu
            //
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.contextMenuAllSelect,
                this.contextMenuCopy,
                this.contextMenuPaste,
                this.contextMenuDelete});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.Size = new System.Drawing.Size(178, 92);
            //
            // contextMenuAllSelect
            //
            this.contextMenuAllSelect.Name = "contextMenuAllSelect";
            this.contextMenuAllSelect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.contextMenuAllSelect.Size = new System.Drawing.Size(177, 22);
            this.contextMenuAllSelect.Text = "Select &All";
            this.contextMenuAllSelect.Click += new System.EventHandler(this.contextMenuAllSelect_Click);
            //
            // contextMenuCopy
            //
            this.contextMenuCopy.Name = "contextMenuCopy";
            this.contextMenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.contextMenuCopy.Size = new System.Drawing.Size(177, 22);
            this.contextMenuCopy.Text = "&Copy";
            this.contextMenuCopy.Click += new System.EventHandler(this.contextMenuCopy_Click);
            //
            // contextMenuPaste
            //
            this.contextMenuPaste.Name = "contextMenuPaste";
            this.contextMenuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.contextMenuPaste.Size = new System.Drawing.Size(177, 22);
            this.contextMenuPaste.Text = "&Paste";
            this.contextMenuPaste.Click += new System.EventHandler(this.contextMenuPaste_Click);
            //
            // contextMenuDelete
            //
            this.contextMenuDelete.Enabled = false;
            this.contextMenuDelete.Name = "contextMenuDelete";
            this.contextMenuDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.contextMenuDelete.Size = new System.Drawing.Size(177, 22);
            this.contextMenuDelete.Text = "&Delete";
            this.contextMenuDelete.Visible = false;
            //
            // dataGrid
            //
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.RowTemplate.Height = 21;
            this.dataGrid.Size = new System.Drawing.Size(527, 184);
            this.dataGrid.TabIndex = 4;
            this.dataGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValidated);
            //
            // fle_GuiTabPage_MotBandPlan
            //
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(527, 244);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        //==============================================
        //==============================================
        #region Implement
        //==============================================
        //==============================================

        // GUIでの帯域設定状態を、リストアするため
        //
        public override void GetFormControl()
        {
            Bp_Combobox.GetFormControl();

            // dataGrid.Enabled is false whenever Panel2 is disabled, because a WinForms control
            // reports disabled when its parent is. Panel2 is disabled when any choice other than
            // index 2 is picked.
            if (dataGrid.Enabled)
            {
                // An enabled but empty plan is cleared too, so only a plan that has entries stays
                // on the site.
                if ( TrunkSite.MotBandPlan != null && TrunkSite.MotBandPlan.IsEmpty () )
                {
                    TrunkSite.MotBandPlan = null;
                }
            }
            else
            {
                TrunkSite.MotBandPlan = null;
            }
        }

        //----------------
        public override void Refresh()
        {
            base.Refresh();
            Bp_BandPlans.Refresh();
        }

        //==============================================
        #region Event Handler
        //==============================================
        private void combobox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // Only index 2 enables and shows the grid panel; any other choice disables and hides
            // it, and GetFormControl reads that as having no custom band plan.
            splitContainer1.Panel2.Enabled = (cb.SelectedIndex == 2);
            dataGrid.Visible = (cb.SelectedIndex == 2);
        }

        //----------------
        private void contextMenuAllSelect_Click(object sender, EventArgs e)
        {
            Bp_BandPlans.SelectAll();
        }

        //----------------
        private void contextMenuCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so its new text is part of what gets copied.
                dataGrid.EndEdit();
                // GetClipboardContent returns null when no cells are selected. Throwing here sends
                // that case through the same catch as other failures, so the no-selection text is
                // shown under the copy-failure message.
                if (dataGrid.GetClipboardContent() == null)
                {
                    throw new System.ApplicationException(SentinelMessage.GetMessage(SntlMsgId.ErrorNonSelectedCell));
                }
                Clipboard.SetDataObject(dataGrid.GetClipboardContent());
            }
            catch (Exception ex)
            {
                SentinelMessage.Show ( SntlMsgId.FailureCopy , ex.Message );
            }
        }

        //----------------
        private void contextMenuPaste_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from reading the clipboard or applying the text are caught below and
                // shown as a paste failure, so they do not escape the menu click.
                Bp_BandPlans.Paste(Clipboard.GetText());
            }
            catch (Exception ex)
            {
                SentinelMessage.Show ( SntlMsgId.FailurePaste , ex.Message );
            }
        }

        private void dataGrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The item of the cell validated, not of CurrentCell: Mono has already moved
            // CurrentCell on (to the next cell after Tab) when it raises CellValidated.
            FrequencyItem fItem = (e.ColumnIndex >= 0 && e.RowIndex >= 0) ? dgv[e.ColumnIndex, e.RowIndex].Tag as FrequencyItem : null;
            try
            {
                if (e.ColumnIndex < 0) return;
                if (dgv.CurrentCell == null) return;
                if (dgv.CurrentCell.Tag == null) return;
                if (fItem == null) return;
                if (!fItem.IsActive()) return;

                // A fresh hpdbBpMot_element supplies default editor items, and their strings are
                // written into the edited row, with column i taking EditorItems[i]. For example,
                // with four editor items, cells 1 to 3 of the row get the defaults.
                if (e.ColumnIndex == 0 && fItem.Value == 0)
                {   // 基本帯域指定時に行の値を更新しておく。
                    hpdbBpMot_element sbp = new hpdbBpMot_element(TrunkSite);
                    ItemClass [] iBuffs = sbp.EditorItems;
                    // Starts at 1 so the band-type cell that was just set keeps its value.
                    for ( int i = 1 ; i < iBuffs.Length ; ++i )
                    {
                        dgv[i, e.RowIndex].Value = iBuffs[i].ToString ();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #endregion
    }
}
