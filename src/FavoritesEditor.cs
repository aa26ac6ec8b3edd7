/*
 * Edits one favorites list in a tree-plus-tabs window. On load it asks the favorites database for
 * the file path that matches the display name, loads a FavoriteRoot from it and wraps TreeView_FE
 * in a fleTreeView. Tree nodes are filled lazily, and selecting a node rebuilds the tab pages
 * according to the type of the node's Tag, after the old pages have written their values back.
 * Saving from the menu or while closing writes both the favorites database and the list, warns
 * above 1 MiB and raises InitializeRequest. A timer marks the title while anything is unsaved, and
 * the View menu switches display formats held in Database and refreshes the open pages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    public partial class FavoritesEditor : Form
    {
        /// <summary>
		/// GUI表示用の名称
		/// </summary>
        private string DispName;
        /// <summary>
        /// The list being edited. It is created only in FavoritesEditor_Load, so every other
        /// handler, the timer included, relies on Load having run first.
        /// </summary>
        private FavoriteRoot FavoritesList;

	    /// <summary>
	    /// Tree wrapper built over TreeView_FE and FavoritesList; RenewalTreeNode asks it to add
	    /// child nodes, and the grid and option pages receive it as well.
	    /// </summary>
	    private fleTreeView guiTreeView;

        /// <summary>
        /// Becomes true once a save has been done from the Save menu (only if the list was
        /// modified) or from the Yes answer on closing. It is never reset to false and is exposed
        /// through IsInitializeRequest.
        /// </summary>
        private bool InitializeRequest = false;

        /// <summary>
        /// The display name is only stored here; Load later uses it both to look up the file path
        /// and to name the FavoriteRoot.
        /// </summary>
        public FavoritesEditor(string DispName)
        	: base()
        {
            this.InitializeComponent();

            this.DispName = DispName;
        }

        #region Form_Control

        /// <summary>
        /// Shows the wait cursor while the list file is read and the tree is built, then restores
        /// the previous cursor.
        /// </summary>
        private void FavoritesEditor_Load(object sender, EventArgs e)
        {
            Cursor SaveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            string FilnamePath = Database.FavoriteDatabase.GetFle_FileName(this.DispName);
        	this.FavoritesList = new FavoriteRoot(this.DispName, FilnamePath);
            this.FavoritesList.Load();

            // Created after Load() so the wrapper builds its nodes from the already-read list.
            this.guiTreeView = new fleTreeView(this.TreeView_FE, this.FavoritesList);

            this.guiTreeView.Focus();

            Cursor.Current = SaveCursor;
        }

        /// <summary>
        /// Fills placeholder children before the node opens, so the user sees real entries instead
        /// of the placeholder.
        /// </summary>
        private void TreeView_FE_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
            Cursor SaveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;    
        	
			# region "--- RenewalTreeNode ---"
			RenewalTreeNode(e.Node as GuiTreeNode);
			#endregion

	        Cursor.Current = SaveCursor;
        }

        /// <summary>
        /// The order matters. First the new node's children are filled. Then the pages still on
        /// screen, which belong to the old selection, write their edits back to the model. Only
        /// after that are those pages disposed and the pages for the new node built. Disposing
        /// first would lose the pending edits.
        /// </summary>
        private void TreeView_FE_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
            Cursor SaveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;    

			#region "--- RenewalTreeNode ---"
			RenewalTreeNode(e.Node as GuiTreeNode);
			#endregion

			GuiTreeNode BeforeNode = this.TreeView_FE.SelectedNode as GuiTreeNode;
			this.GetFormControl(BeforeNode);

			// Disposing the last page removes it from TabPages, so Count drops on each pass and
			// the loop ends when the control is empty.
			while (TabControlView.TabPages.Count > 0)
			{
				TabControlView.TabPages[TabControlView.TabPages.Count-1].Dispose();
			}
            this.TabControlView.Controls.Clear();

            GuiTreeNode AferNode = e.Node as GuiTreeNode;
			this.SetToControl(AferNode);

            this.TreeView_FE.Focus();

            Cursor.Current = SaveCursor;
		 }

        /// <summary>
        /// Lazy filling. A node whose single child carries the ListRequest string tag gets the root
        /// favorites list nodes. With SystemRequest it gets the departments of the hpdbSystem held
        /// in its own Tag. If that Tag is not an hpdbSystem, the placeholder is removed and nothing
        /// is added. Null nodes and nodes with other children are left untouched.
        /// </summary>
        private void RenewalTreeNode(GuiTreeNode Node)
        {
        	if (Node == null)
        		return;

            Cursor SaveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;    

          	if (Node.Nodes.Count == 1)
        	{
	        	if (Node.Nodes[0].Tag is string)
	        	{
	        		string TagStr = (string)(Node.Nodes[0].Tag);
	        		if (TagStr == GuiTreeView.ListRequest)
	        		{
		        		Node.Nodes.Clear();
		        		this.guiTreeView.AddRootFavoriteListNode(Node, this.FavoritesList);
	        		}
	        		if (TagStr == GuiTreeView.SystemRequest)
	        		{
		        		Node.Nodes.Clear();
		        		if (Node.Tag is hpdbSystem)
		        			this.guiTreeView.AppendScanDepartment(Node, (hpdbSystem)Node.Tag);
	        		}
	        	}
        	}      			

            Cursor.Current = SaveCursor;
        }

        /// <summary>
        /// Pushes values from the visible pages into the model, but only when a node was selected
        /// and the list is already flagged Modified. The foreach casts every control to
        /// fle_GuiTabPage, so TabControlView must hold only such pages.
        /// </summary>
        private void GetFormControl(GuiTreeNode BeforeNode)
        {
        	if (BeforeNode != null && this.FavoritesList.Modified)
        	{
        		foreach (fle_GuiTabPage ctrl in this.TabControlView.Controls)
        		{
        			if (ctrl != null)
        				ctrl.GetFormControl();
        		}
        	}
        }

        /// <summary>
        /// Builds the pages for a node according to the runtime type of its Tag. Each block adds
        /// pages in the order they appear as tabs, and a Tag that matches no block leaves the
        /// control empty. Node must not be null, because its Tag is read directly.
        /// </summary>
        private void SetToControl(GuiTreeNode Node)
		{
			List<fle_GuiTabPage> GuiTabPageList = new List<fle_GuiTabPage>();

# region "--- Favorite ---"
			if (Node.Tag is FavoriteRoot)
			{
                FavoriteRoot Favorite = (FavoriteRoot)Node.Tag;

                fle_GridPage<FavoriteRoot, hpdbSystem> TbpSystemFroups = new fle_GridPage<FavoriteRoot, hpdbSystem>(this.guiTreeView, Favorite, Favorite.flSystemList);
                TbpSystemFroups.SetToControl();
                TbpSystemFroups.Title = "Systems";
                GuiTabPageList.Add(TbpSystemFroups);

                fle_GuiTabPage_FavOptions TbpFavOptions = new fle_GuiTabPage_FavOptions(this.FavoritesList);
                TbpFavOptions.SetToControl();
                TbpFavOptions.Title = "Options";
                GuiTabPageList.Add(TbpFavOptions);

                fle_GuiTabPage_SQKs_Status TbpSQKsStatus = new fle_GuiTabPage_SQKs_Status(this.FavoritesList);
                TbpSQKsStatus.SetToControl();
                TbpSQKsStatus.Title = "System Quick Keys Status";
				GuiTabPageList.Add(TbpSQKsStatus);
			}
#endregion

#region "--- Conventional ---"
			// A conventional system shows its departments grid, options and department quick-key
			// status.
			if (Node.Tag is hpdbConventional)
			{
				hpdbConventional Conventional = (hpdbConventional)Node.Tag;

				fle_GridPage<hpdbConventional, hpdbCGroup> TbpDepartments = new fle_GridPage<hpdbConventional, hpdbCGroup>(this.guiTreeView, Conventional,  Conventional.CGroupList);
                TbpDepartments.SetToControl();
                TbpDepartments.Title = "Departments";
                GuiTabPageList.Add(TbpDepartments);

                fle_GuiTabPage_Options<hpdbConventional> TbpOptions = new fle_GuiTabPage_Options<hpdbConventional>(guiTreeView, Conventional);
                TbpOptions.SetToControl();
                TbpOptions.Title = "Options";
                GuiTabPageList.Add(TbpOptions);

                fle_GuiTabPage_DQKs_Status TbpDQKsStatus = new fle_GuiTabPage_DQKs_Status(Conventional);
                TbpDQKsStatus.SetToControl();
                TbpDQKsStatus.Title = "Department Quick Keys Status";
				GuiTabPageList.Add(TbpDQKsStatus);
			}
#endregion

#region "--- Trunk ---"			
			// A trunked system always gets the departments grid, sites grid, options and quick-key
			// status pages. Unit IDs and the fleet map depend on the system type.
			if (Node.Tag is hpdbTrunk)
			{
				hpdbTrunk Trunk = (hpdbTrunk)Node.Tag;

                fle_GridPage<hpdbTrunk, hpdbTGroup> TbpTalkGroups = new fle_GridPage<hpdbTrunk, hpdbTGroup>(this.guiTreeView, Trunk, Trunk.TGroupList);
                TbpTalkGroups.SetToControl();
                TbpTalkGroups.Title = "Departments";
                GuiTabPageList.Add(TbpTalkGroups);

                fle_GridPage<hpdbTrunk, hpdbSite> TbpSite = new fle_GridPage<hpdbTrunk, hpdbSite>(this.guiTreeView, Trunk, Trunk.SiteList);
                TbpSite.SetToControl();
                TbpSite.Title = "Sites";
                GuiTabPageList.Add(TbpSite);

				fle_GridPage<hpdbUGroup, hpdbUnitId> TbpUnitIDs;
                
                // The Unit IDs grid is built for every trunk type except LTR, using the trunk's
                // UGroup and no tree view.
                if (Trunk.SystemType.SystemType != SystemTypes.Ltr) 
                {
                    TbpUnitIDs = new fle_GridPage<hpdbUGroup, hpdbUnitId>(null, Trunk.UGroup, Trunk.UGroup.UnitIdList);
                    TbpUnitIDs.SetToControl();
                    TbpUnitIDs.Title = "Unit IDs";
                    GuiTabPageList.Add(TbpUnitIDs);
                }

                fle_GuiTabPage_Options<hpdbTrunk> TbpOptions = new fle_GuiTabPage_Options<hpdbTrunk>(guiTreeView, Trunk);
                TbpOptions.SetToControl();
                TbpOptions.Title = "Options";
                GuiTabPageList.Add(TbpOptions);

                fle_GuiTabPage_DQKs_Status TbpDQKsStatus = new fle_GuiTabPage_DQKs_Status(Trunk, "Department and Site", "Department and Site Quick Keys Status in System");
                TbpDQKsStatus.Title = "Dept/Site Quick Keys Status";
                TbpDQKsStatus.SetToControl();
                GuiTabPageList.Add(TbpDQKsStatus);
				
				// The fleet map page is added only for Motorola trunks.
				if (Trunk.SystemType.SystemType == SystemTypes.Motorola)
				{
	                fle_GuiTabPage_FleetMap<hpdbTrunk> TbpFlt_FleetMap = new fle_GuiTabPage_FleetMap<hpdbTrunk>(Trunk);
	                TbpFlt_FleetMap.SetToControl();
	                TbpFlt_FleetMap.Title = "Fleet Map";
	                GuiTabPageList.Add(TbpFlt_FleetMap);
				}
                
			}
#endregion

#region "--- Department ---"
			// Departments of both kinds, conventional and trunked, get a channel grid, options and
			// a location page.
			if (Node.Tag is hpdbCGroup)
			{
				hpdbCGroup cGroup = (hpdbCGroup)Node.Tag;

                fle_GridPage<hpdbCGroup, hpdbCFrequency> TbpChannels = new fle_GridPage<hpdbCGroup, hpdbCFrequency>(this.guiTreeView, cGroup, cGroup.CFrequencyList);
                TbpChannels.SetToControl();
                TbpChannels.Title = "Channels";

                GuiTabPageList.Add(TbpChannels);

                fle_GuiTabPage_Options<hpdbCGroup> TbpOptions = new fle_GuiTabPage_Options<hpdbCGroup>(this.guiTreeView, cGroup);
                TbpOptions.SetToControl();
                TbpOptions.Title = "Options";
                GuiTabPageList.Add(TbpOptions);

                fle_GuiTabPage_Location<hpdbCGroup> TbpLocation = new fle_GuiTabPage_Location<hpdbCGroup>(cGroup);
                TbpLocation.SetToControl();
                GuiTabPageList.Add(TbpLocation);
			}

			if (Node.Tag is hpdbTGroup)
			{
				hpdbTGroup Channel = (hpdbTGroup)Node.Tag;

                fle_GridPage<hpdbTGroup, hpdbTgid> TbpTalkgropup = new fle_GridPage<hpdbTGroup, hpdbTgid>(this.guiTreeView, Channel, Channel.TgidList);
                TbpTalkgropup.SetToControl();
                TbpTalkgropup.Title = "Channels";
                GuiTabPageList.Add(TbpTalkgropup);

                fle_GuiTabPage_Options<hpdbTGroup> TbpOptions = new fle_GuiTabPage_Options<hpdbTGroup>(this.guiTreeView, Channel);
                TbpOptions.SetToControl();
                TbpOptions.Title = "Options";
                GuiTabPageList.Add(TbpOptions);

                fle_GuiTabPage_Location<hpdbTGroup> TbpLocation = new fle_GuiTabPage_Location<hpdbTGroup>(Channel);
                TbpLocation.SetToControl();
                GuiTabPageList.Add(TbpLocation);
			}
#endregion

#region "--- Site ---"
			// A site shows its frequency grid and options, then a band plan chosen by the parent
			// trunk's type, then its location.
			if (Node.Tag is hpdbSite)
			{
				hpdbSite Site = (hpdbSite)Node.Tag;

                fle_GridPage<hpdbSite, hpdbTFrequency> TbpTFrequencies = new fle_GridPage<hpdbSite, hpdbTFrequency>(this.guiTreeView, Site, Site.TFrequencyList);
                TbpTFrequencies.SetToControl();
                TbpTFrequencies.Title = "Frequencies";
                GuiTabPageList.Add(TbpTFrequencies);

                fle_GuiTabPage_Options<hpdbSite> TbpOptions = new fle_GuiTabPage_Options<hpdbSite>(this.guiTreeView, Site);
                TbpOptions.SetToControl();
                TbpOptions.Title = "Options";
                GuiTabPageList.Add(TbpOptions);

                hpdbTrunk Trunk = Site.Parent as hpdbTrunk;

				// Motorola sites get the Motorola band plan page, P25X1 and P25X2_TDMA sites get
				// the P25 page, and other types get no band plan.
				if (Trunk.SystemType.SystemType == SystemTypes.Motorola)
				{
	                fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot> TbpMotBandPlan = new fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot>(Site, Site.MotBandPlan);
	                TbpMotBandPlan.SetToControl();
	                TbpMotBandPlan.Title = "Band Plan";
	                GuiTabPageList.Add(TbpMotBandPlan);
				}

				if (Trunk.SystemType.SystemType == SystemTypes.P25X1 ||
					Trunk.SystemType.SystemType == SystemTypes.P25X2_TDMA)
				{
	                fle_GuiTabPage_P25BandPlan<hpdbSite> TbpP25BandPlan = new fle_GuiTabPage_P25BandPlan<hpdbSite>(Site);
	                TbpP25BandPlan.SetToControl();
	                TbpP25BandPlan.Title = "Band Plan";
	                GuiTabPageList.Add(TbpP25BandPlan);
				}

                fle_GuiTabPage_Location<hpdbSite> TbpLocation = new fle_GuiTabPage_Location<hpdbSite>(Site);
                TbpLocation.SetToControl();
                GuiTabPageList.Add(TbpLocation);
			}
#endregion
			// All the new pages are added in one call, in list order.
			this.TabControlView.Controls.AddRange(GuiTabPageList.ToArray());
		}

        /// <summary>
        /// Before the close goes ahead, the edits on screen are collected and the user is asked
        /// whether to save. Yes saves the favorites database and the list; Cancel keeps the form
        /// open; any other answer closes without saving.
        /// </summary>
        private void FavoritesEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.TreeView_FE.Focus();   // フォーカスがセットデータを含んでいるコントロールであれば、 Validationイベントを発生させて、最新のデータをセットさせる

            GuiTreeNode BeforeNode = this.TreeView_FE.SelectedNode as GuiTreeNode;
	        this.GetFormControl(BeforeNode);

            DialogResult res = SentinelMessage.ShowSaveFle_ConfirmDialog(this.FavoritesList);

            switch (res)
            {
                case DialogResult.Yes:
                    Database.FavoriteDatabase.Save();

                    this.FavoritesList.Save();

                    // 0x001 << 20 is 1,048,576 bytes (1 MiB). A larger file only triggers a
                    // warning; the save has already been done.
                    long FileSize = this.FavoritesList.GetFileSize();
                    if ( FileSize > 0x001 << 20)
                        SentinelMessage.Show(SntlMsgId.BigFavoritesList, SntlMsgLevel.Warning);

                    InitializeRequest = true;
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }

        }

		// 高速フォーム終了値呼出し
        public bool IsInitializeRequest()
		{
        	// Lets the caller learn whether this form saved the list at least once.
        	return this.InitializeRequest;    		
		}
		#endregion


		# region "--- Menu_Control ---"
		/// <summary>
		/// Runs on every timer tick. The title gains " (updated)" while the list or the favorites
		/// database has unsaved changes. It is assigned only when it differs, so the title is not
		/// reset on each tick.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) 
        {
            string NewText = "Favorites List Editor";
            if (this.FavoritesList.Modified || Database.FavoriteDatabase.IsModified())
                NewText += " (updated)";
            if (this.Text != NewText)
                this.Text = NewText;
        }

        /// <summary>
        /// Collects the edits on screen before saving, so the model holds the latest values. The
        /// database and the list are each written only if they are modified. Clearing Modified
        /// afterwards lets the next timer tick drop " (updated)". Any exception from these steps is
        /// shown as a save failure instead of propagating.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	try
        	{
	            GuiTreeNode BeforeNode = this.TreeView_FE.SelectedNode as GuiTreeNode;
	            this.GetFormControl(BeforeNode);


				if (Database.FavoriteDatabase.IsModified())
					Database.FavoriteDatabase.Save();

				if (this.FavoritesList.Modified)
				{
					this.InitializeRequest = true;

					this.FavoritesList.Save();
					this.FavoritesList.Modified = false;

                    long FileSize = this.FavoritesList.GetFileSize();
                    // 0x100000 is the same 1 MiB threshold used when closing.
                    if (FileSize > 0x100000)
                        SentinelMessage.Show(SntlMsgId.BigFavoritesList, SntlMsgLevel.Warning);
				}
        	}
        	catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureSave, ex.Message);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AboutBox = new AboutBox();
            AboutBox.ShowDialog();
        }

        /// <summary>
        /// Syncs the check marks with the current shared format when the submenu opens. Hexadecimal
        /// is checked exactly when Decimal is not.
        /// </summary>
        private void motorolaTGIDFormatToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
        {
			this.decimalToolStripMenuItem.Checked = (Database.MotTgidFormat == MotTgidFormat.Decimal) ? true : false;
			this.hexDecimalToolStripMenuItem.Checked = !this.decimalToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Sets the shared Motorola TGID format, updates the checks, then refreshes the open pages
        /// so they display with the new format.
        /// </summary>
        private void decimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.MotTgidFormat = MotTgidFormat.Decimal;
			this.decimalToolStripMenuItem.Checked = (Database.MotTgidFormat == MotTgidFormat.Decimal) ? true : false;
			this.hexDecimalToolStripMenuItem.Checked = !this.decimalToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        /// <summary>
        /// Same as the Decimal handler, but selects hexadecimal display.
        /// </summary>
        private void hexDecimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.MotTgidFormat = MotTgidFormat.Hex;
			this.decimalToolStripMenuItem.Checked = (Database.MotTgidFormat == MotTgidFormat.Decimal) ? true : false;
			this.hexDecimalToolStripMenuItem.Checked = !this.decimalToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        /// <summary>
        /// Shows AFS checked when that is the EDACS format, and Decimal Format checked otherwise.
        /// </summary>
        private void edacsTgidFormatToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
			this.afsFormatToolStripMenuItem.Checked = (Database.EdcTgidFormat == EdcTgidFormat.Afs) ? true : false;
			this.decimalFormatToolStripMenuItem.Checked = !this.afsFormatToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Changes the EDACS display format and redraws the pages currently shown.
        /// </summary>
        private void afsFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.EdcTgidFormat = EdcTgidFormat.Afs;
			this.afsFormatToolStripMenuItem.Checked = (Database.EdcTgidFormat == EdcTgidFormat.Afs) ? true : false;
			this.decimalFormatToolStripMenuItem.Checked = !this.afsFormatToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        private void decimalFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.EdcTgidFormat = EdcTgidFormat.Dec;
			this.afsFormatToolStripMenuItem.Checked = (Database.EdcTgidFormat == EdcTgidFormat.Afs) ? true : false;
			this.decimalFormatToolStripMenuItem.Checked = !this.afsFormatToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        /// <summary>
        /// Checks DMS when the location format is DMS, and DEG otherwise.
        /// </summary>
        private void locationFormatToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
			this.dmsToolStripMenuItem.Checked = (Database.LocationFormat == LocFormat.Dms) ? true : false;
			this.degToolStripMenuItem.Checked = !this.dmsToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Switches coordinates to degrees-minutes-seconds and refreshes the pages.
        /// </summary>
        private void dmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.LocationFormat = LocFormat.Dms;
            
			this.dmsToolStripMenuItem.Checked = (Database.LocationFormat == LocFormat.Dms) ? true : false;
			this.degToolStripMenuItem.Checked = !this.dmsToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        /// <summary>
        /// Switches coordinates to decimal degrees and refreshes the pages.
        /// </summary>
        private void degToolStripMenuItem_Click(object sender, EventArgs e)
        {
	        Database.LocationFormat = LocFormat.Deg;
            
			this.dmsToolStripMenuItem.Checked = (Database.LocationFormat == LocFormat.Dms) ? true : false;
			this.degToolStripMenuItem.Checked = !this.dmsToolStripMenuItem.Checked;
			
			this.Refresh_TabControl();
        }

        /// <summary>
        /// Calls Refresh on each page that is an fle_GuiTabPage and skips any other control, so a
        /// format change is applied without rebuilding the pages.
        /// </summary>
        private void Refresh_TabControl()
        {
			foreach (TabPage Tp in this.TabControlView.Controls)
			{
				if (Tp is fle_GuiTabPage)
				{
					fle_GuiTabPage fle_Tp = (fle_GuiTabPage)Tp;
					fle_Tp.Refresh();
				}
			}
        }
		#endregion
    }

}
