namespace BrareVio
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
        
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrareVio.MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.importFromHpeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToHpeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToKmlFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editFavoritesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.addChannelsOnRangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortFavoritesListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorolaTGIDFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexDecimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eDACSTGIDFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afsFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tallaViaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFromTallaViaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeToTallaViaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreFactorySettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discoveryLogViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activeLogViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMasterHPDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.HpdbVersionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.AppVersionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NewProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpenProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.EditProfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ProgramFaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadFormHptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.WriteToHpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RestoreFactorySettingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.UpdateFirmwareToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UpdateMasterHpdbToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.OptionToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MainTreeView = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFavoritelistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.setAvoidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAvoidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewAvoidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.programFavoritesListStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorFavoritesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.on_monitorFavoritesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.off_monitorFavoritesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.showFleetMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showBandPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.NewFavoriteListTtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CopyFavoriteListToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RenameFavoriteListToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AddFavoriteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RemoveFavoriteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SetAvoidToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ClrAvoidToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReviewAvoidToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.MainListView = new System.Windows.Forms.ListView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SplashTimer = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.OpenFileDialog_ImportHpe = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog_ExportHpe = new System.Windows.Forms.SaveFileDialog();
            this.SaveFileDialog_ExportKml = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.tallaViaToolStripMenuItem,
            this.updateToolStripMenuItem1,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(800, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "MainMenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.importFromHpeFileToolStripMenuItem,
            this.exportToHpeFileToolStripMenuItem,
            this.exportToKmlFileToolStripMenuItem,
            this.toolStripSeparator14,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.newToolStripMenuItem.Text = "&New...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(204, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // importFromHpeFileToolStripMenuItem
            // 
            this.importFromHpeFileToolStripMenuItem.Name = "importFromHpeFileToolStripMenuItem";
            this.importFromHpeFileToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.importFromHpeFileToolStripMenuItem.Text = "Import from hpe file...";
            this.importFromHpeFileToolStripMenuItem.Click += new System.EventHandler(this.importFromHpeFileToolStripMenuItem_Click);
            // 
            // exportToHpeFileToolStripMenuItem
            // 
            this.exportToHpeFileToolStripMenuItem.Name = "exportToHpeFileToolStripMenuItem";
            this.exportToHpeFileToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exportToHpeFileToolStripMenuItem.Text = "Export to hpe file...";
            this.exportToHpeFileToolStripMenuItem.Click += new System.EventHandler(this.exportToHpeFileToolStripMenuItem_Click);
            // 
            // exportToKmlFileToolStripMenuItem
            // 
            this.exportToKmlFileToolStripMenuItem.Name = "exportToKmlFileToolStripMenuItem";
            this.exportToKmlFileToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exportToKmlFileToolStripMenuItem.Text = "Export to kml file...";
            this.exportToKmlFileToolStripMenuItem.Click += new System.EventHandler(this.exportToKmlFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(204, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editProfileToolStripMenuItem,
            this.editFavoritesListToolStripMenuItem,
            this.toolStripSeparator15,
            this.addChannelsOnRangeToolStripMenuItem,
            this.sortFavoritesListsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(42, 22);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // editProfileToolStripMenuItem
            // 
            this.editProfileToolStripMenuItem.Name = "editProfileToolStripMenuItem";
            this.editProfileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.editProfileToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.editProfileToolStripMenuItem.Text = "Edit &Profile...";
            this.editProfileToolStripMenuItem.Click += new System.EventHandler(this.editProfileToolStripMenuItem_Click);
            // 
            // editFavoritesListToolStripMenuItem
            // 
            this.editFavoritesListToolStripMenuItem.Name = "editFavoritesListToolStripMenuItem";
            this.editFavoritesListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.editFavoritesListToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.editFavoritesListToolStripMenuItem.Text = "Edit Favorites List...";
            this.editFavoritesListToolStripMenuItem.Click += new System.EventHandler(this.editFavoritesListToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(236, 6);
            // 
            // addChannelsOnRangeToolStripMenuItem
            // 
            this.addChannelsOnRangeToolStripMenuItem.Name = "addChannelsOnRangeToolStripMenuItem";
            this.addChannelsOnRangeToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.addChannelsOnRangeToolStripMenuItem.Text = "Add Channels on Range...";
            this.addChannelsOnRangeToolStripMenuItem.Click += new System.EventHandler(this.addChannelsOnRangeToolStripMenuItem_Click);
            // 
            // sortFavoritesListsToolStripMenuItem
            // 
            this.sortFavoritesListsToolStripMenuItem.Name = "sortFavoritesListsToolStripMenuItem";
            this.sortFavoritesListsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.sortFavoritesListsToolStripMenuItem.Text = "Sort Favorites Lists...";
            this.sortFavoritesListsToolStripMenuItem.Click += new System.EventHandler(this.sortFavoritesListsToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.motorolaTGIDFormatToolStripMenuItem,
            this.eDACSTGIDFormatToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(48, 22);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // motorolaTGIDFormatToolStripMenuItem
            // 
            this.motorolaTGIDFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.decimalToolStripMenuItem,
            this.hexDecimalToolStripMenuItem});
            this.motorolaTGIDFormatToolStripMenuItem.Name = "motorolaTGIDFormatToolStripMenuItem";
            this.motorolaTGIDFormatToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.motorolaTGIDFormatToolStripMenuItem.Text = "Motorola/P25 TGID Format";
            this.motorolaTGIDFormatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.motorolaTGIDFormatToolStripMenuItem_DropDownOpening);
            // 
            // decimalToolStripMenuItem
            // 
            this.decimalToolStripMenuItem.Name = "decimalToolStripMenuItem";
            this.decimalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.decimalToolStripMenuItem.Text = "Decimal";
            this.decimalToolStripMenuItem.Click += new System.EventHandler(this.decimalToolStripMenuItem_Click);
            // 
            // hexDecimalToolStripMenuItem
            // 
            this.hexDecimalToolStripMenuItem.Name = "hexDecimalToolStripMenuItem";
            this.hexDecimalToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.hexDecimalToolStripMenuItem.Text = "Hexadecimal";
            this.hexDecimalToolStripMenuItem.Click += new System.EventHandler(this.hexDecimalToolStripMenuItem_Click);
            // 
            // eDACSTGIDFormatToolStripMenuItem
            // 
            this.eDACSTGIDFormatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.afsFormatToolStripMenuItem,
            this.decimalFormatToolStripMenuItem});
            this.eDACSTGIDFormatToolStripMenuItem.Name = "eDACSTGIDFormatToolStripMenuItem";
            this.eDACSTGIDFormatToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.eDACSTGIDFormatToolStripMenuItem.Text = "EDACS TGID Format";
            this.eDACSTGIDFormatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.eDACSTGIDFormatToolStripMenuItem_DropDownOpening);
            // 
            // afsFormatToolStripMenuItem
            // 
            this.afsFormatToolStripMenuItem.Name = "afsFormatToolStripMenuItem";
            this.afsFormatToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.afsFormatToolStripMenuItem.Text = "AFS Format";
            this.afsFormatToolStripMenuItem.Click += new System.EventHandler(this.afsFormatToolStripMenuItem_Click);
            // 
            // decimalFormatToolStripMenuItem
            // 
            this.decimalFormatToolStripMenuItem.Name = "decimalFormatToolStripMenuItem";
            this.decimalFormatToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.decimalFormatToolStripMenuItem.Text = "Decimal Format";
            this.decimalFormatToolStripMenuItem.Click += new System.EventHandler(this.decimalFormatToolStripMenuItem_Click);
            // 
            // tallaViaToolStripMenuItem
            // 
            this.tallaViaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFromTallaViaToolStripMenuItem,
            this.writeToTallaViaToolStripMenuItem,
            this.toolStripSeparator5,
            this.restoreFactorySettingToolStripMenuItem});
            this.tallaViaToolStripMenuItem.Name = "tallaViaToolStripMenuItem";
            this.tallaViaToolStripMenuItem.Size = new System.Drawing.Size(67, 22);
            this.tallaViaToolStripMenuItem.Text = "&Scanner";
            // 
            // readFromTallaViaToolStripMenuItem
            // 
            this.readFromTallaViaToolStripMenuItem.Name = "readFromTallaViaToolStripMenuItem";
            this.readFromTallaViaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.readFromTallaViaToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.readFromTallaViaToolStripMenuItem.Text = "&Read from Scanner...";
            this.readFromTallaViaToolStripMenuItem.Click += new System.EventHandler(this.readFromTallaViaToolStripMenuItem_Click);
            // 
            // writeToTallaViaToolStripMenuItem
            // 
            this.writeToTallaViaToolStripMenuItem.Name = "writeToTallaViaToolStripMenuItem";
            this.writeToTallaViaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.writeToTallaViaToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.writeToTallaViaToolStripMenuItem.Text = "&Write to Scanner...";
            this.writeToTallaViaToolStripMenuItem.Click += new System.EventHandler(this.writeToTallaViaToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(242, 6);
            // 
            // restoreFactorySettingToolStripMenuItem
            // 
            this.restoreFactorySettingToolStripMenuItem.Name = "restoreFactorySettingToolStripMenuItem";
            this.restoreFactorySettingToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.restoreFactorySettingToolStripMenuItem.Text = "Clear User Data...";
            this.restoreFactorySettingToolStripMenuItem.Click += new System.EventHandler(this.restoreFactorySettingToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem1
            // 
            this.updateToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateFirmwareToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.updateToolStripMenuItem1.Name = "updateToolStripMenuItem1";
            this.updateToolStripMenuItem1.Size = new System.Drawing.Size(62, 22);
            this.updateToolStripMenuItem1.Text = "&Update";
            // 
            // updateFirmwareToolStripMenuItem
            // 
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            this.updateFirmwareToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.updateFirmwareToolStripMenuItem.Text = "Update &Firmware...";
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.updataeFirmwareToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.updateToolStripMenuItem.Text = "Update &Master HPDB...";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.discoveryLogViewerToolStripMenuItem,
            this.activeLogViewerToolStripMenuItem,
            this.toolStripSeparator2,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(50, 22);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // discoveryLogViewerToolStripMenuItem
            // 
            this.discoveryLogViewerToolStripMenuItem.Name = "discoveryLogViewerToolStripMenuItem";
            this.discoveryLogViewerToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.discoveryLogViewerToolStripMenuItem.Text = "Discovery Log Viewer...";
            this.discoveryLogViewerToolStripMenuItem.Click += new System.EventHandler(this.discoveryLogViewerToolStripMenuItem_Click);
            // 
            // activeLogViewerToolStripMenuItem
            // 
            this.activeLogViewerToolStripMenuItem.Name = "activeLogViewerToolStripMenuItem";
            this.activeLogViewerToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.activeLogViewerToolStripMenuItem.Text = "Activity Log Viewer...";
            this.activeLogViewerToolStripMenuItem.Visible = false;
            this.activeLogViewerToolStripMenuItem.Click += new System.EventHandler(this.activeLogViewerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(209, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.optionsToolStripMenuItem.Text = "&Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(46, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Visible = false;
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // updateMasterHPDBToolStripMenuItem
            // 
            this.updateMasterHPDBToolStripMenuItem.Name = "updateMasterHPDBToolStripMenuItem";
            this.updateMasterHPDBToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.updateMasterHPDBToolStripMenuItem.Text = "Update Master HPDB";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HpdbVersionStatusLabel,
            this.toolStripStatusLabel2,
            this.AppVersionStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 537);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(800, 23);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "MainStatusStrip";
            // 
            // HpdbVersionStatusLabel
            // 
            this.HpdbVersionStatusLabel.Name = "HpdbVersionStatusLabel";
            this.HpdbVersionStatusLabel.Size = new System.Drawing.Size(190, 18);
            this.HpdbVersionStatusLabel.Text = "Database Version : xx/xx/xxxx";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 18);
            this.toolStripStatusLabel2.Text = "   ";
            // 
            // AppVersionStatusLabel
            // 
            this.AppVersionStatusLabel.Name = "AppVersionStatusLabel";
            this.AppVersionStatusLabel.Size = new System.Drawing.Size(164, 18);
            this.AppVersionStatusLabel.Text = "Application Version x.xx.xx";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProfileToolStripButton,
            this.OpenProfileToolStripButton,
            this.SaveProfileToolStripButton,
            this.toolStripSeparator6,
            this.EditProfileToolStripButton,
            this.ProgramFaveToolStripButton,
            this.toolStripSeparator3,
            this.ReadFormHptoolStripButton,
            this.WriteToHpToolStripButton,
            this.RestoreFactorySettingToolStripButton,
            this.toolStripSeparator7,
            this.UpdateFirmwareToolStripButton,
            this.UpdateMasterHpdbToolStripButton,
            this.toolStripSeparator4,
            this.OptionToolStripButton,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "MainToolStrip";
            // 
            // NewProfileToolStripButton
            // 
            this.NewProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewProfileToolStripButton.Image")));
            this.NewProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewProfileToolStripButton.Name = "NewProfileToolStripButton";
            this.NewProfileToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NewProfileToolStripButton.Text = "&New Profile";
            this.NewProfileToolStripButton.ToolTipText = "New Profile";
            this.NewProfileToolStripButton.Click += new System.EventHandler(this.NewProfileToolStripButton_Click);
            // 
            // OpenProfileToolStripButton
            // 
            this.OpenProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("OpenProfileToolStripButton.Image")));
            this.OpenProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenProfileToolStripButton.Name = "OpenProfileToolStripButton";
            this.OpenProfileToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.OpenProfileToolStripButton.Text = "&Open Profile";
            this.OpenProfileToolStripButton.Click += new System.EventHandler(this.OpenProfileToolStripButton_Click);
            // 
            // SaveProfileToolStripButton
            // 
            this.SaveProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveProfileToolStripButton.Image")));
            this.SaveProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveProfileToolStripButton.Name = "SaveProfileToolStripButton";
            this.SaveProfileToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SaveProfileToolStripButton.Text = "&Save Profile";
            this.SaveProfileToolStripButton.Click += new System.EventHandler(this.SaveProfileToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // EditProfileToolStripButton
            // 
            this.EditProfileToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditProfileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("EditProfileToolStripButton.Image")));
            this.EditProfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditProfileToolStripButton.Name = "EditProfileToolStripButton";
            this.EditProfileToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditProfileToolStripButton.Text = "Edit Profile";
            this.EditProfileToolStripButton.Click += new System.EventHandler(this.EditProfileToolStripButton_Click);
            // 
            // ProgramFaveToolStripButton
            // 
            this.ProgramFaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ProgramFaveToolStripButton.Image = global::BrareVio.Properties.Resources.ProgramFave;
            this.ProgramFaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ProgramFaveToolStripButton.Name = "ProgramFaveToolStripButton";
            this.ProgramFaveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ProgramFaveToolStripButton.Text = "Edit Favorites List";
            this.ProgramFaveToolStripButton.Click += new System.EventHandler(this.ProgramFaveToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ReadFormHptoolStripButton
            // 
            this.ReadFormHptoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadFormHptoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ReadFormHptoolStripButton.Image")));
            this.ReadFormHptoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadFormHptoolStripButton.Name = "ReadFormHptoolStripButton";
            this.ReadFormHptoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadFormHptoolStripButton.Text = "Read from Scanner";
            this.ReadFormHptoolStripButton.Click += new System.EventHandler(this.ReadFormHptoolStripButton_Click);
            // 
            // WriteToHpToolStripButton
            // 
            this.WriteToHpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WriteToHpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("WriteToHpToolStripButton.Image")));
            this.WriteToHpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WriteToHpToolStripButton.Name = "WriteToHpToolStripButton";
            this.WriteToHpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.WriteToHpToolStripButton.Text = "Write to Scanner";
            this.WriteToHpToolStripButton.Click += new System.EventHandler(this.WriteToHpToolStripButton_Click);
            // 
            // RestoreFactorySettingToolStripButton
            // 
            this.RestoreFactorySettingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RestoreFactorySettingToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RestoreFactorySettingToolStripButton.Image")));
            this.RestoreFactorySettingToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RestoreFactorySettingToolStripButton.Name = "RestoreFactorySettingToolStripButton";
            this.RestoreFactorySettingToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RestoreFactorySettingToolStripButton.Text = "Clear User Data";
            this.RestoreFactorySettingToolStripButton.Click += new System.EventHandler(this.RestoreFactorySettingToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // UpdateFirmwareToolStripButton
            // 
            this.UpdateFirmwareToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpdateFirmwareToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("UpdateFirmwareToolStripButton.Image")));
            this.UpdateFirmwareToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpdateFirmwareToolStripButton.Name = "UpdateFirmwareToolStripButton";
            this.UpdateFirmwareToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.UpdateFirmwareToolStripButton.Text = "Update Firmware";
            this.UpdateFirmwareToolStripButton.Click += new System.EventHandler(this.UpdateFirmwareToolStripButton_Click);
            // 
            // UpdateMasterHpdbToolStripButton
            // 
            this.UpdateMasterHpdbToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpdateMasterHpdbToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("UpdateMasterHpdbToolStripButton.Image")));
            this.UpdateMasterHpdbToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpdateMasterHpdbToolStripButton.Name = "UpdateMasterHpdbToolStripButton";
            this.UpdateMasterHpdbToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.UpdateMasterHpdbToolStripButton.Text = "Update Master HPDB";
            this.UpdateMasterHpdbToolStripButton.Click += new System.EventHandler(this.UpdateMasterHpdbToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // OptionToolStripButton
            // 
            this.OptionToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OptionToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("OptionToolStripButton.Image")));
            this.OptionToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OptionToolStripButton.Name = "OptionToolStripButton";
            this.OptionToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.OptionToolStripButton.Text = "Options";
            this.OptionToolStripButton.Click += new System.EventHandler(this.OptionToolStripButton_Click);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "Help";
            this.helpToolStripButton.Visible = false;
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterDistance", global::BrareVio.Properties.Settings.Default, "MainPanelSpiritSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 51);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MainTreeView);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.MainListView);
            this.splitContainer1.Size = new System.Drawing.Size(800, 486);
            this.splitContainer1.SplitterDistance = global::BrareVio.Properties.Settings.Default.MainPanelSpiritSize;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            // 
            // MainTreeView
            // 
            this.MainTreeView.ContextMenuStrip = this.contextMenuStrip1;
            this.MainTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTreeView.Location = new System.Drawing.Point(0, 25);
            this.MainTreeView.Name = "MainTreeView";
            this.MainTreeView.Size = new System.Drawing.Size(266, 461);
            this.MainTreeView.TabIndex = 1;
            this.MainTreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeView_BeforeExpand);
            this.MainTreeView.Enter += new System.EventHandler(this.MainTreeView_Enter);
            this.MainTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            this.MainTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainTreeView_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFavoritelistToolStripMenuItem,
            this.deleteChannelToolStripMenuItem,
            this.toolStripSeparator11,
            this.setAvoidToolStripMenuItem,
            this.clearAvoidToolStripMenuItem,
            this.reviewAvoidToolStripMenuItem,
            this.toolStripSeparator12,
            this.programFavoritesListStripMenuItem,
            this.monitorFavoritesListToolStripMenuItem,
            this.downloadFavoritesToolStripMenuItem,
            this.toolStripSeparator13,
            this.showFleetMapToolStripMenuItem,
            this.showBandPlanToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(279, 286);
            // 
            // addFavoritelistToolStripMenuItem
            // 
            this.addFavoritelistToolStripMenuItem.Name = "addFavoritelistToolStripMenuItem";
            this.addFavoritelistToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.addFavoritelistToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.addFavoritelistToolStripMenuItem.Text = "Append Favorites List...";
            this.addFavoritelistToolStripMenuItem.Click += new System.EventHandler(this.addFavoritelistToolStripMenuItem_Click);
            // 
            // deleteChannelToolStripMenuItem
            // 
            this.deleteChannelToolStripMenuItem.Name = "deleteChannelToolStripMenuItem";
            this.deleteChannelToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteChannelToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.deleteChannelToolStripMenuItem.Text = "Remove from Favorites List...";
            this.deleteChannelToolStripMenuItem.Click += new System.EventHandler(this.deleteChannelToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(275, 6);
            // 
            // setAvoidToolStripMenuItem
            // 
            this.setAvoidToolStripMenuItem.Name = "setAvoidToolStripMenuItem";
            this.setAvoidToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.setAvoidToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.setAvoidToolStripMenuItem.Text = "Set Avoid";
            this.setAvoidToolStripMenuItem.Click += new System.EventHandler(this.setAvoidToolStripMenuItem_Click);
            // 
            // clearAvoidToolStripMenuItem
            // 
            this.clearAvoidToolStripMenuItem.Name = "clearAvoidToolStripMenuItem";
            this.clearAvoidToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.clearAvoidToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.clearAvoidToolStripMenuItem.Text = "Clear Avoid";
            this.clearAvoidToolStripMenuItem.Click += new System.EventHandler(this.clearAvoidToolStripMenuItem_Click);
            // 
            // reviewAvoidToolStripMenuItem
            // 
            this.reviewAvoidToolStripMenuItem.Name = "reviewAvoidToolStripMenuItem";
            this.reviewAvoidToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.reviewAvoidToolStripMenuItem.Text = "Review Avoids";
            this.reviewAvoidToolStripMenuItem.Click += new System.EventHandler(this.reviewAvoidToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(275, 6);
            // 
            // programFavoritesListStripMenuItem
            // 
            this.programFavoritesListStripMenuItem.Name = "programFavoritesListStripMenuItem";
            this.programFavoritesListStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.programFavoritesListStripMenuItem.Text = "Program Favorites List...";
            this.programFavoritesListStripMenuItem.Click += new System.EventHandler(this.programFavoritesListStripMenuItem_Click);
            // 
            // monitorFavoritesListToolStripMenuItem
            // 
            this.monitorFavoritesListToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.on_monitorFavoritesListToolStripMenuItem,
            this.off_monitorFavoritesListToolStripMenuItem});
            this.monitorFavoritesListToolStripMenuItem.Name = "monitorFavoritesListToolStripMenuItem";
            this.monitorFavoritesListToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.monitorFavoritesListToolStripMenuItem.Text = "Monitor Favorites List";
            this.monitorFavoritesListToolStripMenuItem.DropDownOpening += new System.EventHandler(this.monitorFavoritesListToolStripMenuItem_DropDownOpening);
            // 
            // on_monitorFavoritesListToolStripMenuItem
            // 
            this.on_monitorFavoritesListToolStripMenuItem.Checked = true;
            this.on_monitorFavoritesListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.on_monitorFavoritesListToolStripMenuItem.Name = "on_monitorFavoritesListToolStripMenuItem";
            this.on_monitorFavoritesListToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.on_monitorFavoritesListToolStripMenuItem.Text = "On";
            this.on_monitorFavoritesListToolStripMenuItem.Click += new System.EventHandler(this.onoff_monitorFavoritesList_Click);
            // 
            // off_monitorFavoritesListToolStripMenuItem
            // 
            this.off_monitorFavoritesListToolStripMenuItem.Name = "off_monitorFavoritesListToolStripMenuItem";
            this.off_monitorFavoritesListToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.off_monitorFavoritesListToolStripMenuItem.Text = "Off";
            this.off_monitorFavoritesListToolStripMenuItem.Click += new System.EventHandler(this.onoff_monitorFavoritesList_Click);
            // 
            // downloadFavoritesToolStripMenuItem
            // 
            this.downloadFavoritesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onToolStripMenuItem2,
            this.offToolStripMenuItem2});
            this.downloadFavoritesToolStripMenuItem.Name = "downloadFavoritesToolStripMenuItem";
            this.downloadFavoritesToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.downloadFavoritesToolStripMenuItem.Text = "Download Favorites List ";
            this.downloadFavoritesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.downloadFavoritesToolStripMenuItem_DropDownOpening);
            // 
            // onToolStripMenuItem2
            // 
            this.onToolStripMenuItem2.Checked = true;
            this.onToolStripMenuItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onToolStripMenuItem2.Name = "onToolStripMenuItem2";
            this.onToolStripMenuItem2.Size = new System.Drawing.Size(93, 22);
            this.onToolStripMenuItem2.Text = "On";
            this.onToolStripMenuItem2.Click += new System.EventHandler(this.onoffFavorites_ToolStripMenuItem_Click);
            // 
            // offToolStripMenuItem2
            // 
            this.offToolStripMenuItem2.Name = "offToolStripMenuItem2";
            this.offToolStripMenuItem2.Size = new System.Drawing.Size(93, 22);
            this.offToolStripMenuItem2.Text = "Off";
            this.offToolStripMenuItem2.Click += new System.EventHandler(this.onoffFavorites_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(275, 6);
            // 
            // showFleetMapToolStripMenuItem
            // 
            this.showFleetMapToolStripMenuItem.Name = "showFleetMapToolStripMenuItem";
            this.showFleetMapToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.showFleetMapToolStripMenuItem.Text = "Show Fleet map";
            this.showFleetMapToolStripMenuItem.Click += new System.EventHandler(this.showFleetMapToolStripMenuItem_Click);
            // 
            // showBandPlanToolStripMenuItem
            // 
            this.showBandPlanToolStripMenuItem.Name = "showBandPlanToolStripMenuItem";
            this.showBandPlanToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.showBandPlanToolStripMenuItem.Text = "Show Band Plan";
            this.showBandPlanToolStripMenuItem.Click += new System.EventHandler(this.showBandPlanToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.collapseAllToolStripMenuItem.Text = "Collapse All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewFavoriteListTtoolStripButton,
            this.CopyFavoriteListToolStripButton,
            this.RenameFavoriteListToolStripButton,
            this.toolStripSeparator8,
            this.AddFavoriteToolStripButton,
            this.RemoveFavoriteToolStripButton,
            this.toolStripSeparator9,
            this.SetAvoidToolStripButton,
            this.ClrAvoidToolStripButton,
            this.ReviewAvoidToolStripButton,
            this.toolStripSeparator10});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(266, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "TreeViewToolStrip";
            // 
            // NewFavoriteListTtoolStripButton
            // 
            this.NewFavoriteListTtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewFavoriteListTtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewFavoriteListTtoolStripButton.Image")));
            this.NewFavoriteListTtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewFavoriteListTtoolStripButton.Name = "NewFavoriteListTtoolStripButton";
            this.NewFavoriteListTtoolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NewFavoriteListTtoolStripButton.Text = "Create New Favorites List";
            this.NewFavoriteListTtoolStripButton.Click += new System.EventHandler(this.NewFavoriteListTtoolStripButton_Click);
            // 
            // CopyFavoriteListToolStripButton
            // 
            this.CopyFavoriteListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyFavoriteListToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyFavoriteListToolStripButton.Image")));
            this.CopyFavoriteListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyFavoriteListToolStripButton.Name = "CopyFavoriteListToolStripButton";
            this.CopyFavoriteListToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CopyFavoriteListToolStripButton.Text = "Copy Favorites List";
            this.CopyFavoriteListToolStripButton.Click += new System.EventHandler(this.CopyFavoriteListToolStripButton_Click);
            // 
            // RenameFavoriteListToolStripButton
            // 
            this.RenameFavoriteListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RenameFavoriteListToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RenameFavoriteListToolStripButton.Image")));
            this.RenameFavoriteListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RenameFavoriteListToolStripButton.Name = "RenameFavoriteListToolStripButton";
            this.RenameFavoriteListToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RenameFavoriteListToolStripButton.Text = "Rename Favorites List";
            this.RenameFavoriteListToolStripButton.Click += new System.EventHandler(this.RenameFavoriteListToolStripButton_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // AddFavoriteToolStripButton
            // 
            this.AddFavoriteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddFavoriteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AddFavoriteToolStripButton.Image")));
            this.AddFavoriteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFavoriteToolStripButton.Name = "AddFavoriteToolStripButton";
            this.AddFavoriteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddFavoriteToolStripButton.Text = "Append  to Favorites List";
            this.AddFavoriteToolStripButton.Click += new System.EventHandler(this.AddFavoriteToolStripButton_Click);
            // 
            // RemoveFavoriteToolStripButton
            // 
            this.RemoveFavoriteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RemoveFavoriteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveFavoriteToolStripButton.Image")));
            this.RemoveFavoriteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RemoveFavoriteToolStripButton.Name = "RemoveFavoriteToolStripButton";
            this.RemoveFavoriteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RemoveFavoriteToolStripButton.Text = "Remove from Favorites List";
            this.RemoveFavoriteToolStripButton.Click += new System.EventHandler(this.RemoveFavoriteToolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // SetAvoidToolStripButton
            // 
            this.SetAvoidToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SetAvoidToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SetAvoidToolStripButton.Image")));
            this.SetAvoidToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SetAvoidToolStripButton.Name = "SetAvoidToolStripButton";
            this.SetAvoidToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SetAvoidToolStripButton.Text = "Set Avoid";
            this.SetAvoidToolStripButton.Click += new System.EventHandler(this.SetAvoidToolStripButton_Click);
            // 
            // ClrAvoidToolStripButton
            // 
            this.ClrAvoidToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClrAvoidToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ClrAvoidToolStripButton.Image")));
            this.ClrAvoidToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClrAvoidToolStripButton.Name = "ClrAvoidToolStripButton";
            this.ClrAvoidToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ClrAvoidToolStripButton.Text = "Clear Avoid";
            this.ClrAvoidToolStripButton.Click += new System.EventHandler(this.ClrAvoidToolStripButton_Click);
            // 
            // ReviewAvoidToolStripButton
            // 
            this.ReviewAvoidToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReviewAvoidToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ReviewAvoidToolStripButton.Image")));
            this.ReviewAvoidToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReviewAvoidToolStripButton.Name = "ReviewAvoidToolStripButton";
            this.ReviewAvoidToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReviewAvoidToolStripButton.Text = "Review Avoids";
            this.ReviewAvoidToolStripButton.Click += new System.EventHandler(this.ReviewAvoidToolStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // MainListView
            // 
            this.MainListView.ContextMenuStrip = this.contextMenuStrip1;
            this.MainListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainListView.Location = new System.Drawing.Point(0, 0);
            this.MainListView.Name = "MainListView";
            this.MainListView.Size = new System.Drawing.Size(529, 486);
            this.MainListView.TabIndex = 0;
            this.MainListView.UseCompatibleStateImageBehavior = false;
            this.MainListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.MainListView_AfterLabelEdit);
            this.MainListView.SelectedIndexChanged += new System.EventHandler(this.MainListView_SelectedIndexChanged);
            this.MainListView.DoubleClick += new System.EventHandler(this.MainListView_DoubleClick);
            this.MainListView.Enter += new System.EventHandler(this.MainListView_Enter);
            this.MainListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.MainListView_ColumnClick);
            this.MainListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.MainListView_BeforeLabelEdit);
            this.MainListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainListView_KeyDown);
            this.MainListView.Click += new System.EventHandler(this.MainListView_Click);
            this.MainListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainListView_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SplashTimer
            // 
            this.SplashTimer.Tick += new System.EventHandler(this.SplashTimer_Tick);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "BrareVio.chm";
            // 
            // OpenFileDialog_ImportHpe
            // 
            this.OpenFileDialog_ImportHpe.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::BrareVio.Properties.Settings.Default.MainWindow_ClientSize;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::BrareVio.Properties.Settings.Default, "MainWindow_ClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "MainForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton NewProfileToolStripButton;
        private System.Windows.Forms.ToolStripButton OpenProfileToolStripButton;
        private System.Windows.Forms.ToolStripButton SaveProfileToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripMenuItem editProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editFavoritesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tallaViaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFromTallaViaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeToTallaViaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMasterHPDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton EditProfileToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ReadFormHptoolStripButton;
        private System.Windows.Forms.ToolStripButton WriteToHpToolStripButton;
        private System.Windows.Forms.ToolStripButton RestoreFactorySettingToolStripButton;
        private System.Windows.Forms.ToolStripButton UpdateFirmwareToolStripButton;
        private System.Windows.Forms.ToolStripButton UpdateMasterHpdbToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton OptionToolStripButton;
        private System.Windows.Forms.TreeView MainTreeView;
        private System.Windows.Forms.ToolStripButton NewFavoriteListTtoolStripButton;
        private System.Windows.Forms.ToolStripButton CopyFavoriteListToolStripButton;
        private System.Windows.Forms.ToolStripButton RenameFavoriteListToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton AddFavoriteToolStripButton;
        private System.Windows.Forms.ToolStripButton RemoveFavoriteToolStripButton;
        private System.Windows.Forms.ToolStripButton SetAvoidToolStripButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addFavoritelistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAvoidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel HpdbVersionStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem restoreFactorySettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel AppVersionStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
        private System.Windows.Forms.ListView MainListView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton ReviewAvoidToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem reviewAvoidToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer SplashTimer;
        private System.Windows.Forms.ToolStripButton ClrAvoidToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem clearAvoidToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem showFleetMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showBandPlanToolStripMenuItem;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem programFavoritesListStripMenuItem;
        private System.Windows.Forms.ToolStripButton ProgramFaveToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem monitorFavoritesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem on_monitorFavoritesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem off_monitorFavoritesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem offToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem discoveryLogViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activeLogViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem importFromHpeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToHpeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToKmlFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem addChannelsOnRangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem motorolaTGIDFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eDACSTGIDFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hexDecimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem afsFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem decimalFormatToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog_ImportHpe;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog_ExportHpe;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog_ExportKml;
        private System.Windows.Forms.ToolStripMenuItem sortFavoritesListsToolStripMenuItem;
    }
}
