namespace BrareVio {
    partial class ProfileForm {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_ScanSelection = new System.Windows.Forms.TabPage();
            this.splitContainer_FavoritesLists = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_SwsOptions = new System.Windows.Forms.Button();
            this.MonitorSws_CheckBox = new System.Windows.Forms.CheckBox();
            this.MonitorHpdb_CheckBox = new System.Windows.Forms.CheckBox();
            this.FList_ListView = new System.Windows.Forms.ListView();
            this.FList_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitorOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitorOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.FlMonitorOn_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.FlMonitorOff_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FlDwonloadOn_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.FlDwonloadOff_Button = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tabPage_ServiceTypes = new System.Windows.Forms.TabPage();
            this.ServiceType_SplitContainer = new System.Windows.Forms.SplitContainer();
            this.FuncTag_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllServiceTypseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllServiceTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.FuncTag_CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.CustomFuncTag_CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.tabPage_Location = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.GpsBps_ComboBox = new System.Windows.Forms.ComboBox();
            this.GpsFormat_ComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EnterZip_Button = new System.Windows.Forms.Button();
            this.RemovePoi_Button = new System.Windows.Forms.Button();
            this.RecallPoi_Button = new System.Windows.Forms.Button();
            this.AppendPoi_Button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CurrentRange_ComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CurrentLongitude_TextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CurrentLatitude_TextBox = new System.Windows.Forms.TextBox();
            this.Poi_ListView = new System.Windows.Forms.ListView();
            this.Poi_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_SearchCommon = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button_GlobalAvoids = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.comboBox_SrchKey3 = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchKey2 = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchKey1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.comboBox_SrchClo_Delay = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox_SrchCloP25Treshold = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchCloP25TresholMode = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchCloP25Wating = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchCloDAgc = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchCloAAgc = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchClo_Modulation = new System.Windows.Forms.ComboBox();
            this.comboBox_SrchCloAttenuator = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.comboBox_RepeaterFind = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage_BroadcastScreen = new System.Windows.Forms.TabPage();
            this.BroadcastScreen_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllPresetBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllPresetBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setAllCustomBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllCustomBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.setAllBroadcastScreenBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllBroadcastScreenBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.checkBox_BcsBand9 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand8 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand7 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand6 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand5 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand4 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand3 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand2 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand1 = new System.Windows.Forms.CheckBox();
            this.checkBox_BcsBand0 = new System.Windows.Forms.CheckBox();
            this.textBox_BcsUpperBand7 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand9 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand8 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand6 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand5 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand4 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand3 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand2 = new System.Windows.Forms.TextBox();
            this.textBox_BcsUpperBand1 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand9 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand8 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand7 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand6 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand5 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand4 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand3 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand2 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand1 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox_BcsUpperBand0 = new System.Windows.Forms.TextBox();
            this.textBox_BcsLowerBand0 = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.checked_ListBroadcastScreen = new System.Windows.Forms.CheckedListBox();
            this.tabPage_CustomSearch = new System.Windows.Forms.TabPage();
            this.tabPage_CloseCall = new System.Windows.Forms.TabPage();
            this.CloseCall_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllCloseCallBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllCloseCallBandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.combo_CloseCallMode = new System.Windows.Forms.ComboBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chkListBox_CloseCallBands = new System.Windows.Forms.CheckedListBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.combo_ClsoeCallAlertToneVolume = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertLightPatten = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertPauseTime = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertToneType = new System.Windows.Forms.ComboBox();
            this.combo_ClsoeCallAlertTLightColor = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_PauseTime = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage_WX = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.textBox_WxName4 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_WxFips0_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_1 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_WxFips4_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_2 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox_WxFips4_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips4_3 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox_WxName3 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox_WxFips0_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_8 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox_WxFips3_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips0_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_6 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox_WxFips3_1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox_WxFips3_5 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox_WxFips3_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxName0 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips3_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_3 = new System.Windows.Forms.TextBox();
            this.textBox_WxName2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_6 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_7 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_5 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips1_8 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_2 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_4 = new System.Windows.Forms.TextBox();
            this.textBox_WxName1 = new System.Windows.Forms.TextBox();
            this.textBox_WxFips2_3 = new System.Windows.Forms.TextBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.comboBox_WxAAgc = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox_WxDelay = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_WxAtt = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_WxPriority = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tabPage_ToneOut = new System.Windows.Forms.TabPage();
            this.tabPage_QuickKeys = new System.Windows.Forms.TabPage();
            this.tabPage_Discovery = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Discover_ListBox = new System.Windows.Forms.ListBox();
            this.tabPage_DisplayOptions = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_LightTimer = new System.Windows.Forms.ComboBox();
            this.comboBox_LightKeypress = new System.Windows.Forms.ComboBox();
            this.comboBox_LightSquelch = new System.Windows.Forms.ComboBox();
            this.comboBox_LightDimmer = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Owners4_TextBox = new System.Windows.Forms.TextBox();
            this.Owners3_TextBox = new System.Windows.Forms.TextBox();
            this.Owners2_TextBox = new System.Windows.Forms.TextBox();
            this.Owners1_TextBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_DisplayMode = new System.Windows.Forms.ComboBox();
            this.TgidEdacs_ComboBox = new System.Windows.Forms.ComboBox();
            this.comboBox_LcdContrast = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBox_UpsideDown = new System.Windows.Forms.ComboBox();
            this.TgidMot_ComboBox = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_3LinrMode = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPageBandDefaults = new System.Windows.Forms.TabPage();
            this.tabPage_Miscellaneous = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button_IfExchange = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.textBox_BatteryAlertInterval = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox_BatteryAlertVolume = new System.Windows.Forms.ComboBox();
            this.comboBox_BatteryAlertTone = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox_BatterySave = new System.Windows.Forms.ComboBox();
            this.comboBox_SystemSquelch = new System.Windows.Forms.ComboBox();
            this.comboBox_SystemVolume = new System.Windows.Forms.ComboBox();
            this.comboBox_KeyLock = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.RelayDuration_ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TimeZone_ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox_KeyBeep = new System.Windows.Forms.ComboBox();
            this.comboBox_GlobalAttenuator = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityMaxChannels = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityInterval = new System.Windows.Forms.ComboBox();
            this.comboBox_PriorityScanMode = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.createNewCountiesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromCountiesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.activeCountiesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.collapseAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AppentCountyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.QkeyStatus_ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAllOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAllOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage_ScanSelection.SuspendLayout();
            this.splitContainer_FavoritesLists.Panel1.SuspendLayout();
            this.splitContainer_FavoritesLists.Panel2.SuspendLayout();
            this.splitContainer_FavoritesLists.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FList_ContextMenu.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.tabPage_ServiceTypes.SuspendLayout();
            this.ServiceType_SplitContainer.Panel1.SuspendLayout();
            this.ServiceType_SplitContainer.Panel2.SuspendLayout();
            this.ServiceType_SplitContainer.SuspendLayout();
            this.FuncTag_ContextMenu.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage_Location.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Poi_ContextMenu.SuspendLayout();
            this.tabPage_SearchCommon.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage_BroadcastScreen.SuspendLayout();
            this.BroadcastScreen_ContextMenu.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage_CloseCall.SuspendLayout();
            this.CloseCall_ContextMenu.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage_WX.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.tabPage_Discovery.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tabPage_DisplayOptions.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage_Miscellaneous.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.QkeyStatus_ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 500);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(764, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_ScanSelection);
            this.tabControl1.Controls.Add(this.tabPage_ServiceTypes);
            this.tabControl1.Controls.Add(this.tabPage_Location);
            this.tabControl1.Controls.Add(this.tabPage_SearchCommon);
            this.tabControl1.Controls.Add(this.tabPage_BroadcastScreen);
            this.tabControl1.Controls.Add(this.tabPage_CustomSearch);
            this.tabControl1.Controls.Add(this.tabPage_CloseCall);
            this.tabControl1.Controls.Add(this.tabPage_WX);
            this.tabControl1.Controls.Add(this.tabPage_ToneOut);
            this.tabControl1.Controls.Add(this.tabPage_QuickKeys);
            this.tabControl1.Controls.Add(this.tabPage_Discovery);
            this.tabControl1.Controls.Add(this.tabPage_DisplayOptions);
            this.tabControl1.Controls.Add(this.tabPageBandDefaults);
            this.tabControl1.Controls.Add(this.tabPage_Miscellaneous);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(764, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_ScanSelection
            // 
            this.tabPage_ScanSelection.Controls.Add(this.splitContainer_FavoritesLists);
            this.tabPage_ScanSelection.Location = new System.Drawing.Point(4, 46);
            this.tabPage_ScanSelection.Name = "tabPage_ScanSelection";
            this.tabPage_ScanSelection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ScanSelection.Size = new System.Drawing.Size(756, 450);
            this.tabPage_ScanSelection.TabIndex = 5;
            this.tabPage_ScanSelection.Text = "Scan Selection";
            this.tabPage_ScanSelection.UseVisualStyleBackColor = true;
            // 
            // splitContainer_FavoritesLists
            // 
            this.splitContainer_FavoritesLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_FavoritesLists.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_FavoritesLists.Location = new System.Drawing.Point(3, 3);
            this.splitContainer_FavoritesLists.Name = "splitContainer_FavoritesLists";
            this.splitContainer_FavoritesLists.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_FavoritesLists.Panel1
            // 
            this.splitContainer_FavoritesLists.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer_FavoritesLists.Panel2
            // 
            this.splitContainer_FavoritesLists.Panel2.Controls.Add(this.FList_ListView);
            this.splitContainer_FavoritesLists.Panel2.Controls.Add(this.toolStrip3);
            this.splitContainer_FavoritesLists.Size = new System.Drawing.Size(750, 444);
            this.splitContainer_FavoritesLists.SplitterDistance = 86;
            this.splitContainer_FavoritesLists.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_SwsOptions);
            this.groupBox1.Controls.Add(this.MonitorSws_CheckBox);
            this.groupBox1.Controls.Add(this.MonitorHpdb_CheckBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(750, 86);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // button_SwsOptions
            // 
            this.button_SwsOptions.Location = new System.Drawing.Point(207, 42);
            this.button_SwsOptions.Name = "button_SwsOptions";
            this.button_SwsOptions.Size = new System.Drawing.Size(73, 28);
            this.button_SwsOptions.TabIndex = 2;
            this.button_SwsOptions.Text = "Options";
            this.button_SwsOptions.UseVisualStyleBackColor = true;
            this.button_SwsOptions.Click += new System.EventHandler(this.button_SwsOptions_Click);
            // 
            // MonitorSws_CheckBox
            // 
            this.MonitorSws_CheckBox.AutoSize = true;
            this.MonitorSws_CheckBox.Location = new System.Drawing.Point(23, 47);
            this.MonitorSws_CheckBox.Name = "MonitorSws_CheckBox";
            this.MonitorSws_CheckBox.Size = new System.Drawing.Size(176, 20);
            this.MonitorSws_CheckBox.TabIndex = 1;
            this.MonitorSws_CheckBox.Text = "Monitor Search with Scan";
            this.MonitorSws_CheckBox.UseVisualStyleBackColor = true;
            // 
            // MonitorHpdb_CheckBox
            // 
            this.MonitorHpdb_CheckBox.AutoSize = true;
            this.MonitorHpdb_CheckBox.Location = new System.Drawing.Point(23, 21);
            this.MonitorHpdb_CheckBox.Name = "MonitorHpdb_CheckBox";
            this.MonitorHpdb_CheckBox.Size = new System.Drawing.Size(154, 20);
            this.MonitorHpdb_CheckBox.TabIndex = 0;
            this.MonitorHpdb_CheckBox.Text = "Monitor Full Database";
            this.MonitorHpdb_CheckBox.UseVisualStyleBackColor = true;
            // 
            // FList_ListView
            // 
            this.FList_ListView.ContextMenuStrip = this.FList_ContextMenu;
            this.FList_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FList_ListView.Location = new System.Drawing.Point(0, 25);
            this.FList_ListView.Name = "FList_ListView";
            this.FList_ListView.Size = new System.Drawing.Size(750, 329);
            this.FList_ListView.TabIndex = 3;
            this.FList_ListView.UseCompatibleStateImageBehavior = false;
            // 
            // FList_ContextMenu
            // 
            this.FList_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monitorToolStripMenuItem,
            this.downloadToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.FList_ContextMenu.Name = "FList_ContextMenu";
            this.FList_ContextMenu.Size = new System.Drawing.Size(178, 70);
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MonitorOnToolStripMenuItem,
            this.MonitorOffToolStripMenuItem});
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.monitorToolStripMenuItem.Text = "Monitor";
            // 
            // MonitorOnToolStripMenuItem
            // 
            this.MonitorOnToolStripMenuItem.Name = "MonitorOnToolStripMenuItem";
            this.MonitorOnToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.O)));
            this.MonitorOnToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.MonitorOnToolStripMenuItem.Text = "Set On";
            this.MonitorOnToolStripMenuItem.Click += new System.EventHandler(this.MonitorOnToolStripMenuItem_Click);
            // 
            // MonitorOffToolStripMenuItem
            // 
            this.MonitorOffToolStripMenuItem.Name = "MonitorOffToolStripMenuItem";
            this.MonitorOffToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.F)));
            this.MonitorOffToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.MonitorOffToolStripMenuItem.Text = "Set Off";
            this.MonitorOffToolStripMenuItem.Click += new System.EventHandler(this.MonitorOffToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onToolStripMenuItem,
            this.offToolStripMenuItem});
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.downloadToolStripMenuItem.Text = "Download";
            // 
            // onToolStripMenuItem
            // 
            this.onToolStripMenuItem.Name = "onToolStripMenuItem";
            this.onToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.onToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.onToolStripMenuItem.Text = "Set On";
            this.onToolStripMenuItem.Click += new System.EventHandler(this.FlDwonloadOn_Button_Click);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            this.offToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.offToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.offToolStripMenuItem.Text = "Set Off";
            this.offToolStripMenuItem.Click += new System.EventHandler(this.FlDwonloadOff_Button_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.toolStripSeparator10,
            this.FlMonitorOn_Button,
            this.toolStripSeparator11,
            this.FlMonitorOff_Button,
            this.toolStripSeparator12,
            this.toolStripLabel5,
            this.toolStripLabel3,
            this.toolStripSeparator4,
            this.FlDwonloadOn_Button,
            this.toolStripSeparator6,
            this.FlDwonloadOff_Button,
            this.toolStripSeparator9,
            this.toolStripLabel7});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(750, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabel6.Text = "Monitor";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // FlMonitorOn_Button
            // 
            this.FlMonitorOn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FlMonitorOn_Button.Image = ((System.Drawing.Image)(resources.GetObject("FlMonitorOn_Button.Image")));
            this.FlMonitorOn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlMonitorOn_Button.Name = "FlMonitorOn_Button";
            this.FlMonitorOn_Button.Size = new System.Drawing.Size(28, 22);
            this.FlMonitorOn_Button.Text = "On";
            this.FlMonitorOn_Button.Click += new System.EventHandler(this.FlMonitorOn_Button_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // FlMonitorOff_Button
            // 
            this.FlMonitorOff_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FlMonitorOff_Button.Image = ((System.Drawing.Image)(resources.GetObject("FlMonitorOff_Button.Image")));
            this.FlMonitorOff_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlMonitorOff_Button.Name = "FlMonitorOff_Button";
            this.FlMonitorOff_Button.Size = new System.Drawing.Size(29, 22);
            this.FlMonitorOff_Button.Text = "Off";
            this.FlMonitorOff_Button.Click += new System.EventHandler(this.FlMonitorOff_Button_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel5.Text = "         ";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel3.Text = "Download";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // FlDwonloadOn_Button
            // 
            this.FlDwonloadOn_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FlDwonloadOn_Button.Image = ((System.Drawing.Image)(resources.GetObject("FlDwonloadOn_Button.Image")));
            this.FlDwonloadOn_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlDwonloadOn_Button.Name = "FlDwonloadOn_Button";
            this.FlDwonloadOn_Button.Size = new System.Drawing.Size(28, 22);
            this.FlDwonloadOn_Button.Text = "On";
            this.FlDwonloadOn_Button.Click += new System.EventHandler(this.FlDwonloadOn_Button_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // FlDwonloadOff_Button
            // 
            this.FlDwonloadOff_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.FlDwonloadOff_Button.Image = ((System.Drawing.Image)(resources.GetObject("FlDwonloadOff_Button.Image")));
            this.FlDwonloadOff_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FlDwonloadOff_Button.Name = "FlDwonloadOff_Button";
            this.FlDwonloadOff_Button.Size = new System.Drawing.Size(29, 22);
            this.FlDwonloadOff_Button.Text = "Off";
            this.FlDwonloadOff_Button.Click += new System.EventHandler(this.FlDwonloadOff_Button_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel7.Text = "         ";
            // 
            // tabPage_ServiceTypes
            // 
            this.tabPage_ServiceTypes.AutoScroll = true;
            this.tabPage_ServiceTypes.Controls.Add(this.ServiceType_SplitContainer);
            this.tabPage_ServiceTypes.Location = new System.Drawing.Point(4, 46);
            this.tabPage_ServiceTypes.Name = "tabPage_ServiceTypes";
            this.tabPage_ServiceTypes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ServiceTypes.Size = new System.Drawing.Size(756, 450);
            this.tabPage_ServiceTypes.TabIndex = 1;
            this.tabPage_ServiceTypes.Text = "Service Types";
            this.tabPage_ServiceTypes.UseVisualStyleBackColor = true;
            // 
            // ServiceType_SplitContainer
            // 
            this.ServiceType_SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ServiceType_SplitContainer.Location = new System.Drawing.Point(3, 3);
            this.ServiceType_SplitContainer.Name = "ServiceType_SplitContainer";
            // 
            // ServiceType_SplitContainer.Panel1
            // 
            this.ServiceType_SplitContainer.Panel1.ContextMenuStrip = this.FuncTag_ContextMenu;
            this.ServiceType_SplitContainer.Panel1.Controls.Add(this.groupBox7);
            // 
            // ServiceType_SplitContainer.Panel2
            // 
            this.ServiceType_SplitContainer.Panel2.Controls.Add(this.groupBox8);
            this.ServiceType_SplitContainer.Size = new System.Drawing.Size(750, 444);
            this.ServiceType_SplitContainer.SplitterDistance = 416;
            this.ServiceType_SplitContainer.TabIndex = 1;
            // 
            // FuncTag_ContextMenu
            // 
            this.FuncTag_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllServiceTypseToolStripMenuItem,
            this.clearAllServiceTypesToolStripMenuItem,
            this.resetToolStripMenuItem});
            this.FuncTag_ContextMenu.Name = "FuncTag_ContextMenu";
            this.FuncTag_ContextMenu.Size = new System.Drawing.Size(224, 70);
            // 
            // setAllServiceTypseToolStripMenuItem
            // 
            this.setAllServiceTypseToolStripMenuItem.Name = "setAllServiceTypseToolStripMenuItem";
            this.setAllServiceTypseToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.setAllServiceTypseToolStripMenuItem.Text = "Set All Service Typses";
            this.setAllServiceTypseToolStripMenuItem.Click += new System.EventHandler(this.setAllServiceTypseToolStripMenuItem_Click);
            // 
            // clearAllServiceTypesToolStripMenuItem
            // 
            this.clearAllServiceTypesToolStripMenuItem.Name = "clearAllServiceTypesToolStripMenuItem";
            this.clearAllServiceTypesToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearAllServiceTypesToolStripMenuItem.Text = "Clear All Service Types";
            this.clearAllServiceTypesToolStripMenuItem.Click += new System.EventHandler(this.clearAllServiceTypesToolStripMenuItem_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.resetToolStripMenuItem.Text = "Reset to Default Settings";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.FuncTag_CheckedListBox);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(416, 444);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Service Types";
            // 
            // FuncTag_CheckedListBox
            // 
            this.FuncTag_CheckedListBox.CheckOnClick = true;
            this.FuncTag_CheckedListBox.ContextMenuStrip = this.FuncTag_ContextMenu;
            this.FuncTag_CheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncTag_CheckedListBox.FormattingEnabled = true;
            this.FuncTag_CheckedListBox.Location = new System.Drawing.Point(3, 18);
            this.FuncTag_CheckedListBox.MultiColumn = true;
            this.FuncTag_CheckedListBox.Name = "FuncTag_CheckedListBox";
            this.FuncTag_CheckedListBox.Size = new System.Drawing.Size(410, 412);
            this.FuncTag_CheckedListBox.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.CustomFuncTag_CheckedListBox);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(330, 444);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Custom Service Types";
            // 
            // CustomFuncTag_CheckedListBox
            // 
            this.CustomFuncTag_CheckedListBox.ContextMenuStrip = this.FuncTag_ContextMenu;
            this.CustomFuncTag_CheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomFuncTag_CheckedListBox.FormattingEnabled = true;
            this.CustomFuncTag_CheckedListBox.Location = new System.Drawing.Point(3, 18);
            this.CustomFuncTag_CheckedListBox.Name = "CustomFuncTag_CheckedListBox";
            this.CustomFuncTag_CheckedListBox.Size = new System.Drawing.Size(324, 412);
            this.CustomFuncTag_CheckedListBox.TabIndex = 1;
            // 
            // tabPage_Location
            // 
            this.tabPage_Location.Controls.Add(this.splitContainer1);
            this.tabPage_Location.Location = new System.Drawing.Point(4, 46);
            this.tabPage_Location.Name = "tabPage_Location";
            this.tabPage_Location.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Location.Size = new System.Drawing.Size(756, 450);
            this.tabPage_Location.TabIndex = 0;
            this.tabPage_Location.Text = "Location Settings";
            this.tabPage_Location.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1MinSize = 40;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Poi_ListView);
            this.splitContainer1.Size = new System.Drawing.Size(750, 444);
            this.splitContainer1.SplitterDistance = 167;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.GpsBps_ComboBox);
            this.groupBox3.Controls.Add(this.GpsFormat_ComboBox);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(376, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 151);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "GPS Options";
            // 
            // GpsBps_ComboBox
            // 
            this.GpsBps_ComboBox.FormattingEnabled = true;
            this.GpsBps_ComboBox.Location = new System.Drawing.Point(111, 58);
            this.GpsBps_ComboBox.Name = "GpsBps_ComboBox";
            this.GpsBps_ComboBox.Size = new System.Drawing.Size(170, 24);
            this.GpsBps_ComboBox.TabIndex = 5;
            // 
            // GpsFormat_ComboBox
            // 
            this.GpsFormat_ComboBox.FormattingEnabled = true;
            this.GpsFormat_ComboBox.Location = new System.Drawing.Point(111, 24);
            this.GpsFormat_ComboBox.Name = "GpsFormat_ComboBox";
            this.GpsFormat_ComboBox.Size = new System.Drawing.Size(170, 24);
            this.GpsFormat_ComboBox.TabIndex = 3;
            this.GpsFormat_ComboBox.Text = "DMS:DDD MM\'SS.ss";
            this.GpsFormat_ComboBox.SelectedIndexChanged += new System.EventHandler(this.GpsFormat_ComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "Baud Rate";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Format";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EnterZip_Button);
            this.groupBox2.Controls.Add(this.RemovePoi_Button);
            this.groupBox2.Controls.Add(this.RecallPoi_Button);
            this.groupBox2.Controls.Add(this.AppendPoi_Button);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.CurrentRange_ComboBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.CurrentLongitude_TextBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.CurrentLatitude_TextBox);
            this.groupBox2.Location = new System.Drawing.Point(7, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 151);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Current Location Settings";
            // 
            // EnterZip_Button
            // 
            this.EnterZip_Button.Location = new System.Drawing.Point(215, 15);
            this.EnterZip_Button.Name = "EnterZip_Button";
            this.EnterZip_Button.Size = new System.Drawing.Size(75, 23);
            this.EnterZip_Button.TabIndex = 6;
            this.EnterZip_Button.Text = "Zip/Postal";
            this.EnterZip_Button.UseVisualStyleBackColor = true;
            this.EnterZip_Button.Click += new System.EventHandler(this.EnterZip_Button_Click);
            // 
            // RemovePoi_Button
            // 
            this.RemovePoi_Button.Location = new System.Drawing.Point(215, 101);
            this.RemovePoi_Button.Name = "RemovePoi_Button";
            this.RemovePoi_Button.Size = new System.Drawing.Size(75, 23);
            this.RemovePoi_Button.TabIndex = 9;
            this.RemovePoi_Button.Text = "Remove";
            this.RemovePoi_Button.UseVisualStyleBackColor = true;
            this.RemovePoi_Button.Click += new System.EventHandler(this.RemovePoi_Button_Click);
            // 
            // RecallPoi_Button
            // 
            this.RecallPoi_Button.Location = new System.Drawing.Point(215, 72);
            this.RecallPoi_Button.Name = "RecallPoi_Button";
            this.RecallPoi_Button.Size = new System.Drawing.Size(75, 23);
            this.RecallPoi_Button.TabIndex = 8;
            this.RecallPoi_Button.Text = "Recall";
            this.RecallPoi_Button.UseVisualStyleBackColor = true;
            this.RecallPoi_Button.Click += new System.EventHandler(this.RecallPoi_Button_Click);
            // 
            // AppendPoi_Button
            // 
            this.AppendPoi_Button.Location = new System.Drawing.Point(215, 43);
            this.AppendPoi_Button.Name = "AppendPoi_Button";
            this.AppendPoi_Button.Size = new System.Drawing.Size(75, 23);
            this.AppendPoi_Button.TabIndex = 7;
            this.AppendPoi_Button.Text = "Append";
            this.AppendPoi_Button.UseVisualStyleBackColor = true;
            this.AppendPoi_Button.Click += new System.EventHandler(this.AppendPoi_Button_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Latitude";
            // 
            // CurrentRange_ComboBox
            // 
            this.CurrentRange_ComboBox.FormattingEnabled = true;
            this.CurrentRange_ComboBox.Location = new System.Drawing.Point(82, 83);
            this.CurrentRange_ComboBox.Name = "CurrentRange_ComboBox";
            this.CurrentRange_ComboBox.Size = new System.Drawing.Size(101, 24);
            this.CurrentRange_ComboBox.TabIndex = 5;
            this.CurrentRange_ComboBox.SelectedIndexChanged += new System.EventHandler(this.CurrentRange_ComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Range";
            // 
            // CurrentLongitude_TextBox
            // 
            this.CurrentLongitude_TextBox.Location = new System.Drawing.Point(82, 55);
            this.CurrentLongitude_TextBox.Name = "CurrentLongitude_TextBox";
            this.CurrentLongitude_TextBox.Size = new System.Drawing.Size(100, 22);
            this.CurrentLongitude_TextBox.TabIndex = 3;
            this.CurrentLongitude_TextBox.Validated += new System.EventHandler(this.CurrenLocation_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Longitude";
            // 
            // CurrentLatitude_TextBox
            // 
            this.CurrentLatitude_TextBox.Location = new System.Drawing.Point(82, 28);
            this.CurrentLatitude_TextBox.Name = "CurrentLatitude_TextBox";
            this.CurrentLatitude_TextBox.Size = new System.Drawing.Size(100, 22);
            this.CurrentLatitude_TextBox.TabIndex = 1;
            this.CurrentLatitude_TextBox.Validated += new System.EventHandler(this.CurrenLocation_Validated);
            // 
            // Poi_ListView
            // 
            this.Poi_ListView.ContextMenuStrip = this.Poi_ContextMenu;
            this.Poi_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Poi_ListView.Location = new System.Drawing.Point(0, 0);
            this.Poi_ListView.Name = "Poi_ListView";
            this.Poi_ListView.Size = new System.Drawing.Size(750, 273);
            this.Poi_ListView.TabIndex = 0;
            this.Poi_ListView.UseCompatibleStateImageBehavior = false;
            this.Poi_ListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.Poi_ListView_AfterLabelEdit);
            // 
            // Poi_ContextMenu
            // 
            this.Poi_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recallToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.Poi_ContextMenu.Name = "Poi_ContextMenu";
            this.Poi_ContextMenu.Size = new System.Drawing.Size(125, 48);
            // 
            // recallToolStripMenuItem
            // 
            this.recallToolStripMenuItem.Name = "recallToolStripMenuItem";
            this.recallToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.recallToolStripMenuItem.Text = "Recall";
            this.recallToolStripMenuItem.Click += new System.EventHandler(this.recallToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // tabPage_SearchCommon
            // 
            this.tabPage_SearchCommon.Controls.Add(this.groupBox12);
            this.tabPage_SearchCommon.Controls.Add(this.groupBox10);
            this.tabPage_SearchCommon.Controls.Add(this.groupBox20);
            this.tabPage_SearchCommon.Controls.Add(this.groupBox19);
            this.tabPage_SearchCommon.Location = new System.Drawing.Point(4, 46);
            this.tabPage_SearchCommon.Name = "tabPage_SearchCommon";
            this.tabPage_SearchCommon.Size = new System.Drawing.Size(756, 450);
            this.tabPage_SearchCommon.TabIndex = 12;
            this.tabPage_SearchCommon.Text = "Search/Close Call";
            this.tabPage_SearchCommon.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button_GlobalAvoids);
            this.groupBox12.Location = new System.Drawing.Point(342, 271);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(336, 95);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Avoided Frequencies";
            // 
            // button_GlobalAvoids
            // 
            this.button_GlobalAvoids.Location = new System.Drawing.Point(57, 34);
            this.button_GlobalAvoids.Name = "button_GlobalAvoids";
            this.button_GlobalAvoids.Size = new System.Drawing.Size(217, 32);
            this.button_GlobalAvoids.TabIndex = 5;
            this.button_GlobalAvoids.Text = "Review && Edit";
            this.button_GlobalAvoids.UseVisualStyleBackColor = true;
            this.button_GlobalAvoids.Click += new System.EventHandler(this.button_GlobalAvoids_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.comboBox_SrchKey3);
            this.groupBox10.Controls.Add(this.comboBox_SrchKey2);
            this.groupBox10.Controls.Add(this.comboBox_SrchKey1);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Location = new System.Drawing.Point(342, 120);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(336, 145);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Search Keys";
            // 
            // comboBox_SrchKey3
            // 
            this.comboBox_SrchKey3.FormattingEnabled = true;
            this.comboBox_SrchKey3.Location = new System.Drawing.Point(127, 93);
            this.comboBox_SrchKey3.Name = "comboBox_SrchKey3";
            this.comboBox_SrchKey3.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchKey3.TabIndex = 5;
            // 
            // comboBox_SrchKey2
            // 
            this.comboBox_SrchKey2.FormattingEnabled = true;
            this.comboBox_SrchKey2.Location = new System.Drawing.Point(127, 61);
            this.comboBox_SrchKey2.Name = "comboBox_SrchKey2";
            this.comboBox_SrchKey2.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchKey2.TabIndex = 4;
            // 
            // comboBox_SrchKey1
            // 
            this.comboBox_SrchKey1.FormattingEnabled = true;
            this.comboBox_SrchKey1.Location = new System.Drawing.Point(127, 29);
            this.comboBox_SrchKey1.Name = "comboBox_SrchKey1";
            this.comboBox_SrchKey1.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchKey1.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 96);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(87, 16);
            this.label17.TabIndex = 2;
            this.label17.Text = "Search Key 3";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 16);
            this.label15.TabIndex = 1;
            this.label15.Text = "Search Key 2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Search Key 1";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.comboBox_SrchClo_Delay);
            this.groupBox20.Controls.Add(this.label22);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloP25Treshold);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloP25TresholMode);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloP25Wating);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloDAgc);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloAAgc);
            this.groupBox20.Controls.Add(this.comboBox_SrchClo_Modulation);
            this.groupBox20.Controls.Add(this.comboBox_SrchCloAttenuator);
            this.groupBox20.Controls.Add(this.label8);
            this.groupBox20.Controls.Add(this.label9);
            this.groupBox20.Controls.Add(this.label43);
            this.groupBox20.Controls.Add(this.label59);
            this.groupBox20.Controls.Add(this.label47);
            this.groupBox20.Controls.Add(this.label58);
            this.groupBox20.Controls.Add(this.label57);
            this.groupBox20.Location = new System.Drawing.Point(8, 14);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(316, 352);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Quick Search/ Close Call Settings";
            // 
            // comboBox_SrchClo_Delay
            // 
            this.comboBox_SrchClo_Delay.FormattingEnabled = true;
            this.comboBox_SrchClo_Delay.Location = new System.Drawing.Point(154, 114);
            this.comboBox_SrchClo_Delay.Name = "comboBox_SrchClo_Delay";
            this.comboBox_SrchClo_Delay.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchClo_Delay.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(68, 117);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 16);
            this.label22.TabIndex = 4;
            this.label22.Text = "Delay";
            // 
            // comboBox_SrchCloP25Treshold
            // 
            this.comboBox_SrchCloP25Treshold.FormattingEnabled = true;
            this.comboBox_SrchCloP25Treshold.Location = new System.Drawing.Point(154, 314);
            this.comboBox_SrchCloP25Treshold.Name = "comboBox_SrchCloP25Treshold";
            this.comboBox_SrchCloP25Treshold.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloP25Treshold.TabIndex = 15;
            // 
            // comboBox_SrchCloP25TresholMode
            // 
            this.comboBox_SrchCloP25TresholMode.FormattingEnabled = true;
            this.comboBox_SrchCloP25TresholMode.Location = new System.Drawing.Point(154, 274);
            this.comboBox_SrchCloP25TresholMode.Name = "comboBox_SrchCloP25TresholMode";
            this.comboBox_SrchCloP25TresholMode.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloP25TresholMode.TabIndex = 13;
            // 
            // comboBox_SrchCloP25Wating
            // 
            this.comboBox_SrchCloP25Wating.FormattingEnabled = true;
            this.comboBox_SrchCloP25Wating.Location = new System.Drawing.Point(154, 234);
            this.comboBox_SrchCloP25Wating.Name = "comboBox_SrchCloP25Wating";
            this.comboBox_SrchCloP25Wating.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloP25Wating.TabIndex = 11;
            // 
            // comboBox_SrchCloDAgc
            // 
            this.comboBox_SrchCloDAgc.FormattingEnabled = true;
            this.comboBox_SrchCloDAgc.Location = new System.Drawing.Point(154, 192);
            this.comboBox_SrchCloDAgc.Name = "comboBox_SrchCloDAgc";
            this.comboBox_SrchCloDAgc.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloDAgc.TabIndex = 9;
            // 
            // comboBox_SrchCloAAgc
            // 
            this.comboBox_SrchCloAAgc.FormattingEnabled = true;
            this.comboBox_SrchCloAAgc.Location = new System.Drawing.Point(154, 154);
            this.comboBox_SrchCloAAgc.Name = "comboBox_SrchCloAAgc";
            this.comboBox_SrchCloAAgc.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloAAgc.TabIndex = 7;
            // 
            // comboBox_SrchClo_Modulation
            // 
            this.comboBox_SrchClo_Modulation.FormattingEnabled = true;
            this.comboBox_SrchClo_Modulation.Location = new System.Drawing.Point(154, 74);
            this.comboBox_SrchClo_Modulation.Name = "comboBox_SrchClo_Modulation";
            this.comboBox_SrchClo_Modulation.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchClo_Modulation.TabIndex = 3;
            // 
            // comboBox_SrchCloAttenuator
            // 
            this.comboBox_SrchCloAttenuator.FormattingEnabled = true;
            this.comboBox_SrchCloAttenuator.Location = new System.Drawing.Point(154, 34);
            this.comboBox_SrchCloAttenuator.Name = "comboBox_SrchCloAttenuator";
            this.comboBox_SrchCloAttenuator.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SrchCloAttenuator.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(70, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Attenuator";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(67, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Modulation";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(59, 157);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(79, 16);
            this.label43.TabIndex = 6;
            this.label43.Text = "Analog AGC";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(14, 317);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(124, 16);
            this.label59.TabIndex = 14;
            this.label59.Text = "P25 Threshold Level";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(63, 197);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(75, 16);
            this.label47.TabIndex = 8;
            this.label47.Text = "Digital AGC";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(11, 277);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(127, 16);
            this.label58.TabIndex = 12;
            this.label58.Text = "P25 Threshold Mode";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(27, 237);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(111, 16);
            this.label57.TabIndex = 10;
            this.label57.Text = "P25 Waiting Time";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.comboBox_RepeaterFind);
            this.groupBox19.Controls.Add(this.label7);
            this.groupBox19.Location = new System.Drawing.Point(342, 14);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(336, 100);
            this.groupBox19.TabIndex = 1;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Custom Search/Quick Search/ Close Call Setting";
            // 
            // comboBox_RepeaterFind
            // 
            this.comboBox_RepeaterFind.FormattingEnabled = true;
            this.comboBox_RepeaterFind.Location = new System.Drawing.Point(127, 39);
            this.comboBox_RepeaterFind.Name = "comboBox_RepeaterFind";
            this.comboBox_RepeaterFind.Size = new System.Drawing.Size(121, 24);
            this.comboBox_RepeaterFind.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Repeater Find";
            // 
            // tabPage_BroadcastScreen
            // 
            this.tabPage_BroadcastScreen.ContextMenuStrip = this.BroadcastScreen_ContextMenu;
            this.tabPage_BroadcastScreen.Controls.Add(this.groupBox23);
            this.tabPage_BroadcastScreen.Controls.Add(this.groupBox21);
            this.tabPage_BroadcastScreen.Location = new System.Drawing.Point(4, 46);
            this.tabPage_BroadcastScreen.Name = "tabPage_BroadcastScreen";
            this.tabPage_BroadcastScreen.Size = new System.Drawing.Size(756, 450);
            this.tabPage_BroadcastScreen.TabIndex = 13;
            this.tabPage_BroadcastScreen.Text = "Broadcast Screen";
            this.tabPage_BroadcastScreen.UseVisualStyleBackColor = true;
            // 
            // BroadcastScreen_ContextMenu
            // 
            this.BroadcastScreen_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllPresetBandsToolStripMenuItem,
            this.clearAllPresetBandsToolStripMenuItem,
            this.toolStripSeparator1,
            this.setAllCustomBandsToolStripMenuItem,
            this.clearAllCustomBandsToolStripMenuItem,
            this.toolStripSeparator13,
            this.setAllBroadcastScreenBandsToolStripMenuItem,
            this.clearAllBroadcastScreenBandsToolStripMenuItem});
            this.BroadcastScreen_ContextMenu.Name = "contextMenuStrip2";
            this.BroadcastScreen_ContextMenu.Size = new System.Drawing.Size(270, 148);
            // 
            // setAllPresetBandsToolStripMenuItem
            // 
            this.setAllPresetBandsToolStripMenuItem.Name = "setAllPresetBandsToolStripMenuItem";
            this.setAllPresetBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.setAllPresetBandsToolStripMenuItem.Text = "Set All Preset Bands";
            this.setAllPresetBandsToolStripMenuItem.Click += new System.EventHandler(this.setAllPresetBandsToolStripMenuItem_Click);
            // 
            // clearAllPresetBandsToolStripMenuItem
            // 
            this.clearAllPresetBandsToolStripMenuItem.Name = "clearAllPresetBandsToolStripMenuItem";
            this.clearAllPresetBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.clearAllPresetBandsToolStripMenuItem.Text = "Clear All Preset Bands";
            this.clearAllPresetBandsToolStripMenuItem.Click += new System.EventHandler(this.clearAllPresetBandsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(266, 6);
            // 
            // setAllCustomBandsToolStripMenuItem
            // 
            this.setAllCustomBandsToolStripMenuItem.Name = "setAllCustomBandsToolStripMenuItem";
            this.setAllCustomBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.setAllCustomBandsToolStripMenuItem.Text = "Set All Custom Bands";
            this.setAllCustomBandsToolStripMenuItem.Click += new System.EventHandler(this.setAllCustomBandsToolStripMenuItem_Click);
            // 
            // clearAllCustomBandsToolStripMenuItem
            // 
            this.clearAllCustomBandsToolStripMenuItem.Name = "clearAllCustomBandsToolStripMenuItem";
            this.clearAllCustomBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.clearAllCustomBandsToolStripMenuItem.Text = "Clear All Custom Bands";
            this.clearAllCustomBandsToolStripMenuItem.Click += new System.EventHandler(this.clearAllCustomBandsToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(266, 6);
            // 
            // setAllBroadcastScreenBandsToolStripMenuItem
            // 
            this.setAllBroadcastScreenBandsToolStripMenuItem.Name = "setAllBroadcastScreenBandsToolStripMenuItem";
            this.setAllBroadcastScreenBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.setAllBroadcastScreenBandsToolStripMenuItem.Text = "Set All Broadcast Screen Bands";
            this.setAllBroadcastScreenBandsToolStripMenuItem.Click += new System.EventHandler(this.setAllBroadcastScreenBandsToolStripMenuItem_Click);
            // 
            // clearAllBroadcastScreenBandsToolStripMenuItem
            // 
            this.clearAllBroadcastScreenBandsToolStripMenuItem.Name = "clearAllBroadcastScreenBandsToolStripMenuItem";
            this.clearAllBroadcastScreenBandsToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.clearAllBroadcastScreenBandsToolStripMenuItem.Text = "Clear All Broadcast Screen Bands";
            this.clearAllBroadcastScreenBandsToolStripMenuItem.Click += new System.EventHandler(this.clearAllBroadcastScreenBandsToolStripMenuItem_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.checkBox_BcsBand9);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand8);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand7);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand6);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand5);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand4);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand3);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand2);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand1);
            this.groupBox23.Controls.Add(this.checkBox_BcsBand0);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand7);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand9);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand8);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand6);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand5);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand4);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand3);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand2);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand1);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand9);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand8);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand7);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand6);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand5);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand4);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand3);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand2);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand1);
            this.groupBox23.Controls.Add(this.label80);
            this.groupBox23.Controls.Add(this.label79);
            this.groupBox23.Controls.Add(this.textBox_BcsUpperBand0);
            this.groupBox23.Controls.Add(this.textBox_BcsLowerBand0);
            this.groupBox23.Location = new System.Drawing.Point(268, 0);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(351, 406);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Custom Band Range";
            // 
            // checkBox_BcsBand9
            // 
            this.checkBox_BcsBand9.AutoSize = true;
            this.checkBox_BcsBand9.Location = new System.Drawing.Point(24, 362);
            this.checkBox_BcsBand9.Name = "checkBox_BcsBand9";
            this.checkBox_BcsBand9.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand9.TabIndex = 29;
            this.checkBox_BcsBand9.Text = "Band 9";
            this.checkBox_BcsBand9.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand8
            // 
            this.checkBox_BcsBand8.AutoSize = true;
            this.checkBox_BcsBand8.Location = new System.Drawing.Point(24, 327);
            this.checkBox_BcsBand8.Name = "checkBox_BcsBand8";
            this.checkBox_BcsBand8.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand8.TabIndex = 26;
            this.checkBox_BcsBand8.Text = "Band 8";
            this.checkBox_BcsBand8.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand7
            // 
            this.checkBox_BcsBand7.AutoSize = true;
            this.checkBox_BcsBand7.Location = new System.Drawing.Point(24, 292);
            this.checkBox_BcsBand7.Name = "checkBox_BcsBand7";
            this.checkBox_BcsBand7.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand7.TabIndex = 23;
            this.checkBox_BcsBand7.Text = "Band 7";
            this.checkBox_BcsBand7.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand6
            // 
            this.checkBox_BcsBand6.AutoSize = true;
            this.checkBox_BcsBand6.Location = new System.Drawing.Point(24, 257);
            this.checkBox_BcsBand6.Name = "checkBox_BcsBand6";
            this.checkBox_BcsBand6.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand6.TabIndex = 20;
            this.checkBox_BcsBand6.Text = "Band 6";
            this.checkBox_BcsBand6.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand5
            // 
            this.checkBox_BcsBand5.AutoSize = true;
            this.checkBox_BcsBand5.Location = new System.Drawing.Point(24, 222);
            this.checkBox_BcsBand5.Name = "checkBox_BcsBand5";
            this.checkBox_BcsBand5.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand5.TabIndex = 17;
            this.checkBox_BcsBand5.Text = "Band 5";
            this.checkBox_BcsBand5.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand4
            // 
            this.checkBox_BcsBand4.AutoSize = true;
            this.checkBox_BcsBand4.Location = new System.Drawing.Point(24, 187);
            this.checkBox_BcsBand4.Name = "checkBox_BcsBand4";
            this.checkBox_BcsBand4.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand4.TabIndex = 14;
            this.checkBox_BcsBand4.Text = "Band 4";
            this.checkBox_BcsBand4.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand3
            // 
            this.checkBox_BcsBand3.AutoSize = true;
            this.checkBox_BcsBand3.Location = new System.Drawing.Point(24, 152);
            this.checkBox_BcsBand3.Name = "checkBox_BcsBand3";
            this.checkBox_BcsBand3.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand3.TabIndex = 11;
            this.checkBox_BcsBand3.Text = "Band 3";
            this.checkBox_BcsBand3.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand2
            // 
            this.checkBox_BcsBand2.AutoSize = true;
            this.checkBox_BcsBand2.Location = new System.Drawing.Point(24, 117);
            this.checkBox_BcsBand2.Name = "checkBox_BcsBand2";
            this.checkBox_BcsBand2.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand2.TabIndex = 8;
            this.checkBox_BcsBand2.Text = "Band 2";
            this.checkBox_BcsBand2.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand1
            // 
            this.checkBox_BcsBand1.AutoSize = true;
            this.checkBox_BcsBand1.Location = new System.Drawing.Point(24, 82);
            this.checkBox_BcsBand1.Name = "checkBox_BcsBand1";
            this.checkBox_BcsBand1.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand1.TabIndex = 5;
            this.checkBox_BcsBand1.Text = "Band 1";
            this.checkBox_BcsBand1.UseVisualStyleBackColor = true;
            // 
            // checkBox_BcsBand0
            // 
            this.checkBox_BcsBand0.AutoSize = true;
            this.checkBox_BcsBand0.Location = new System.Drawing.Point(24, 47);
            this.checkBox_BcsBand0.Name = "checkBox_BcsBand0";
            this.checkBox_BcsBand0.Size = new System.Drawing.Size(68, 20);
            this.checkBox_BcsBand0.TabIndex = 2;
            this.checkBox_BcsBand0.Text = "Band 0";
            this.checkBox_BcsBand0.UseVisualStyleBackColor = true;
            // 
            // textBox_BcsUpperBand7
            // 
            this.textBox_BcsUpperBand7.Location = new System.Drawing.Point(208, 290);
            this.textBox_BcsUpperBand7.Name = "textBox_BcsUpperBand7";
            this.textBox_BcsUpperBand7.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand7.TabIndex = 25;
            // 
            // textBox_BcsUpperBand9
            // 
            this.textBox_BcsUpperBand9.Location = new System.Drawing.Point(208, 360);
            this.textBox_BcsUpperBand9.Name = "textBox_BcsUpperBand9";
            this.textBox_BcsUpperBand9.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand9.TabIndex = 31;
            // 
            // textBox_BcsUpperBand8
            // 
            this.textBox_BcsUpperBand8.Location = new System.Drawing.Point(208, 325);
            this.textBox_BcsUpperBand8.Name = "textBox_BcsUpperBand8";
            this.textBox_BcsUpperBand8.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand8.TabIndex = 28;
            // 
            // textBox_BcsUpperBand6
            // 
            this.textBox_BcsUpperBand6.Location = new System.Drawing.Point(208, 255);
            this.textBox_BcsUpperBand6.Name = "textBox_BcsUpperBand6";
            this.textBox_BcsUpperBand6.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand6.TabIndex = 22;
            // 
            // textBox_BcsUpperBand5
            // 
            this.textBox_BcsUpperBand5.Location = new System.Drawing.Point(208, 220);
            this.textBox_BcsUpperBand5.Name = "textBox_BcsUpperBand5";
            this.textBox_BcsUpperBand5.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand5.TabIndex = 19;
            // 
            // textBox_BcsUpperBand4
            // 
            this.textBox_BcsUpperBand4.Location = new System.Drawing.Point(208, 185);
            this.textBox_BcsUpperBand4.Name = "textBox_BcsUpperBand4";
            this.textBox_BcsUpperBand4.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand4.TabIndex = 16;
            // 
            // textBox_BcsUpperBand3
            // 
            this.textBox_BcsUpperBand3.Location = new System.Drawing.Point(208, 150);
            this.textBox_BcsUpperBand3.Name = "textBox_BcsUpperBand3";
            this.textBox_BcsUpperBand3.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand3.TabIndex = 13;
            // 
            // textBox_BcsUpperBand2
            // 
            this.textBox_BcsUpperBand2.Location = new System.Drawing.Point(208, 115);
            this.textBox_BcsUpperBand2.Name = "textBox_BcsUpperBand2";
            this.textBox_BcsUpperBand2.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand2.TabIndex = 10;
            // 
            // textBox_BcsUpperBand1
            // 
            this.textBox_BcsUpperBand1.Location = new System.Drawing.Point(208, 80);
            this.textBox_BcsUpperBand1.Name = "textBox_BcsUpperBand1";
            this.textBox_BcsUpperBand1.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand1.TabIndex = 7;
            // 
            // textBox_BcsLowerBand9
            // 
            this.textBox_BcsLowerBand9.Location = new System.Drawing.Point(98, 360);
            this.textBox_BcsLowerBand9.Name = "textBox_BcsLowerBand9";
            this.textBox_BcsLowerBand9.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand9.TabIndex = 30;
            // 
            // textBox_BcsLowerBand8
            // 
            this.textBox_BcsLowerBand8.Location = new System.Drawing.Point(98, 325);
            this.textBox_BcsLowerBand8.Name = "textBox_BcsLowerBand8";
            this.textBox_BcsLowerBand8.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand8.TabIndex = 27;
            // 
            // textBox_BcsLowerBand7
            // 
            this.textBox_BcsLowerBand7.Location = new System.Drawing.Point(98, 290);
            this.textBox_BcsLowerBand7.Name = "textBox_BcsLowerBand7";
            this.textBox_BcsLowerBand7.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand7.TabIndex = 24;
            // 
            // textBox_BcsLowerBand6
            // 
            this.textBox_BcsLowerBand6.Location = new System.Drawing.Point(98, 255);
            this.textBox_BcsLowerBand6.Name = "textBox_BcsLowerBand6";
            this.textBox_BcsLowerBand6.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand6.TabIndex = 21;
            // 
            // textBox_BcsLowerBand5
            // 
            this.textBox_BcsLowerBand5.Location = new System.Drawing.Point(98, 220);
            this.textBox_BcsLowerBand5.Name = "textBox_BcsLowerBand5";
            this.textBox_BcsLowerBand5.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand5.TabIndex = 18;
            // 
            // textBox_BcsLowerBand4
            // 
            this.textBox_BcsLowerBand4.Location = new System.Drawing.Point(98, 185);
            this.textBox_BcsLowerBand4.Name = "textBox_BcsLowerBand4";
            this.textBox_BcsLowerBand4.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand4.TabIndex = 15;
            // 
            // textBox_BcsLowerBand3
            // 
            this.textBox_BcsLowerBand3.Location = new System.Drawing.Point(98, 150);
            this.textBox_BcsLowerBand3.Name = "textBox_BcsLowerBand3";
            this.textBox_BcsLowerBand3.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand3.TabIndex = 12;
            // 
            // textBox_BcsLowerBand2
            // 
            this.textBox_BcsLowerBand2.Location = new System.Drawing.Point(98, 115);
            this.textBox_BcsLowerBand2.Name = "textBox_BcsLowerBand2";
            this.textBox_BcsLowerBand2.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand2.TabIndex = 9;
            // 
            // textBox_BcsLowerBand1
            // 
            this.textBox_BcsLowerBand1.Location = new System.Drawing.Point(98, 80);
            this.textBox_BcsLowerBand1.Name = "textBox_BcsLowerBand1";
            this.textBox_BcsLowerBand1.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand1.TabIndex = 6;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(237, 25);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(42, 16);
            this.label80.TabIndex = 1;
            this.label80.Text = "Upper";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(127, 25);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(42, 16);
            this.label79.TabIndex = 0;
            this.label79.Text = "Lower";
            // 
            // textBox_BcsUpperBand0
            // 
            this.textBox_BcsUpperBand0.Location = new System.Drawing.Point(208, 45);
            this.textBox_BcsUpperBand0.Name = "textBox_BcsUpperBand0";
            this.textBox_BcsUpperBand0.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsUpperBand0.TabIndex = 4;
            // 
            // textBox_BcsLowerBand0
            // 
            this.textBox_BcsLowerBand0.Location = new System.Drawing.Point(98, 45);
            this.textBox_BcsLowerBand0.Name = "textBox_BcsLowerBand0";
            this.textBox_BcsLowerBand0.Size = new System.Drawing.Size(100, 22);
            this.textBox_BcsLowerBand0.TabIndex = 3;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checked_ListBroadcastScreen);
            this.groupBox21.Location = new System.Drawing.Point(27, 3);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(200, 403);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Preset Broadcast";
            // 
            // checked_ListBroadcastScreen
            // 
            this.checked_ListBroadcastScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checked_ListBroadcastScreen.FormattingEnabled = true;
            this.checked_ListBroadcastScreen.Location = new System.Drawing.Point(3, 18);
            this.checked_ListBroadcastScreen.Name = "checked_ListBroadcastScreen";
            this.checked_ListBroadcastScreen.Size = new System.Drawing.Size(194, 378);
            this.checked_ListBroadcastScreen.TabIndex = 0;
            // 
            // tabPage_CustomSearch
            // 
            this.tabPage_CustomSearch.Location = new System.Drawing.Point(4, 46);
            this.tabPage_CustomSearch.Name = "tabPage_CustomSearch";
            this.tabPage_CustomSearch.Size = new System.Drawing.Size(756, 450);
            this.tabPage_CustomSearch.TabIndex = 8;
            this.tabPage_CustomSearch.Text = "Custom Search";
            this.tabPage_CustomSearch.UseVisualStyleBackColor = true;
            // 
            // tabPage_CloseCall
            // 
            this.tabPage_CloseCall.ContextMenuStrip = this.CloseCall_ContextMenu;
            this.tabPage_CloseCall.Controls.Add(this.combo_CloseCallMode);
            this.tabPage_CloseCall.Controls.Add(this.groupBox17);
            this.tabPage_CloseCall.Controls.Add(this.groupBox14);
            this.tabPage_CloseCall.Controls.Add(this.label10);
            this.tabPage_CloseCall.Location = new System.Drawing.Point(4, 46);
            this.tabPage_CloseCall.Name = "tabPage_CloseCall";
            this.tabPage_CloseCall.Size = new System.Drawing.Size(756, 450);
            this.tabPage_CloseCall.TabIndex = 7;
            this.tabPage_CloseCall.Text = "Close Call";
            this.tabPage_CloseCall.UseVisualStyleBackColor = true;
            // 
            // CloseCall_ContextMenu
            // 
            this.CloseCall_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllCloseCallBandsToolStripMenuItem,
            this.clearAllCloseCallBandsToolStripMenuItem});
            this.CloseCall_ContextMenu.Name = "CloseCall_ContextMenu";
            this.CloseCall_ContextMenu.Size = new System.Drawing.Size(224, 48);
            // 
            // setAllCloseCallBandsToolStripMenuItem
            // 
            this.setAllCloseCallBandsToolStripMenuItem.Name = "setAllCloseCallBandsToolStripMenuItem";
            this.setAllCloseCallBandsToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.setAllCloseCallBandsToolStripMenuItem.Text = "Set All Close Call Bands";
            this.setAllCloseCallBandsToolStripMenuItem.Click += new System.EventHandler(this.setAllCloseCallBandsToolStripMenuItem_Click);
            // 
            // clearAllCloseCallBandsToolStripMenuItem
            // 
            this.clearAllCloseCallBandsToolStripMenuItem.Name = "clearAllCloseCallBandsToolStripMenuItem";
            this.clearAllCloseCallBandsToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearAllCloseCallBandsToolStripMenuItem.Text = "Clear All Close Call Bands";
            this.clearAllCloseCallBandsToolStripMenuItem.Click += new System.EventHandler(this.clearAllCloseCallBandsToolStripMenuItem_Click);
            // 
            // combo_CloseCallMode
            // 
            this.combo_CloseCallMode.FormattingEnabled = true;
            this.combo_CloseCallMode.Location = new System.Drawing.Point(132, 29);
            this.combo_CloseCallMode.Name = "combo_CloseCallMode";
            this.combo_CloseCallMode.Size = new System.Drawing.Size(121, 24);
            this.combo_CloseCallMode.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkListBox_CloseCallBands);
            this.groupBox17.Location = new System.Drawing.Point(352, 14);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(302, 353);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Close Call Bands";
            // 
            // chkListBox_CloseCallBands
            // 
            this.chkListBox_CloseCallBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkListBox_CloseCallBands.FormattingEnabled = true;
            this.chkListBox_CloseCallBands.Location = new System.Drawing.Point(3, 18);
            this.chkListBox_CloseCallBands.Name = "chkListBox_CloseCallBands";
            this.chkListBox_CloseCallBands.Size = new System.Drawing.Size(296, 327);
            this.chkListBox_CloseCallBands.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertToneVolume);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertLightPatten);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertPauseTime);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertToneType);
            this.groupBox14.Controls.Add(this.combo_ClsoeCallAlertTLightColor);
            this.groupBox14.Controls.Add(this.label11);
            this.groupBox14.Controls.Add(this.label12);
            this.groupBox14.Controls.Add(this.label_PauseTime);
            this.groupBox14.Controls.Add(this.label14);
            this.groupBox14.Controls.Add(this.label13);
            this.groupBox14.Location = new System.Drawing.Point(8, 82);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(326, 285);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Close Call Alert";
            // 
            // combo_ClsoeCallAlertToneVolume
            // 
            this.combo_ClsoeCallAlertToneVolume.FormattingEnabled = true;
            this.combo_ClsoeCallAlertToneVolume.Location = new System.Drawing.Point(127, 73);
            this.combo_ClsoeCallAlertToneVolume.Name = "combo_ClsoeCallAlertToneVolume";
            this.combo_ClsoeCallAlertToneVolume.Size = new System.Drawing.Size(121, 24);
            this.combo_ClsoeCallAlertToneVolume.TabIndex = 3;
            // 
            // combo_ClsoeCallAlertLightPatten
            // 
            this.combo_ClsoeCallAlertLightPatten.FormattingEnabled = true;
            this.combo_ClsoeCallAlertLightPatten.Location = new System.Drawing.Point(127, 159);
            this.combo_ClsoeCallAlertLightPatten.Name = "combo_ClsoeCallAlertLightPatten";
            this.combo_ClsoeCallAlertLightPatten.Size = new System.Drawing.Size(121, 24);
            this.combo_ClsoeCallAlertLightPatten.TabIndex = 7;
            // 
            // combo_ClsoeCallAlertPauseTime
            // 
            this.combo_ClsoeCallAlertPauseTime.FormattingEnabled = true;
            this.combo_ClsoeCallAlertPauseTime.Location = new System.Drawing.Point(127, 201);
            this.combo_ClsoeCallAlertPauseTime.Name = "combo_ClsoeCallAlertPauseTime";
            this.combo_ClsoeCallAlertPauseTime.Size = new System.Drawing.Size(121, 24);
            this.combo_ClsoeCallAlertPauseTime.TabIndex = 9;
            // 
            // combo_ClsoeCallAlertToneType
            // 
            this.combo_ClsoeCallAlertToneType.FormattingEnabled = true;
            this.combo_ClsoeCallAlertToneType.Location = new System.Drawing.Point(127, 29);
            this.combo_ClsoeCallAlertToneType.Name = "combo_ClsoeCallAlertToneType";
            this.combo_ClsoeCallAlertToneType.Size = new System.Drawing.Size(121, 24);
            this.combo_ClsoeCallAlertToneType.TabIndex = 1;
            // 
            // combo_ClsoeCallAlertTLightColor
            // 
            this.combo_ClsoeCallAlertTLightColor.FormattingEnabled = true;
            this.combo_ClsoeCallAlertTLightColor.Location = new System.Drawing.Point(127, 116);
            this.combo_ClsoeCallAlertTLightColor.Name = "combo_ClsoeCallAlertTLightColor";
            this.combo_ClsoeCallAlertTLightColor.Size = new System.Drawing.Size(121, 24);
            this.combo_ClsoeCallAlertTLightColor.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(50, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "Tone Type";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(34, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Tone Volume";
            // 
            // label_PauseTime
            // 
            this.label_PauseTime.AutoSize = true;
            this.label_PauseTime.Location = new System.Drawing.Point(39, 205);
            this.label_PauseTime.Name = "label_PauseTime";
            this.label_PauseTime.Size = new System.Drawing.Size(77, 16);
            this.label_PauseTime.TabIndex = 8;
            this.label_PauseTime.Text = "Pause Time";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 162);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 16);
            this.label14.TabIndex = 6;
            this.label14.Text = "Light Pattern";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(46, 119);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 16);
            this.label13.TabIndex = 4;
            this.label13.Text = "Light Color";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Close Call Mode";
            // 
            // tabPage_WX
            // 
            this.tabPage_WX.Controls.Add(this.groupBox25);
            this.tabPage_WX.Controls.Add(this.groupBox24);
            this.tabPage_WX.Location = new System.Drawing.Point(4, 46);
            this.tabPage_WX.Name = "tabPage_WX";
            this.tabPage_WX.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_WX.Size = new System.Drawing.Size(756, 450);
            this.tabPage_WX.TabIndex = 15;
            this.tabPage_WX.Text = "WX";
            this.tabPage_WX.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            this.groupBox25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox25.Controls.Add(this.textBox_WxName4);
            this.groupBox25.Controls.Add(this.label37);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_3);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_1);
            this.groupBox25.Controls.Add(this.label38);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_2);
            this.groupBox25.Controls.Add(this.label55);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips4_3);
            this.groupBox25.Controls.Add(this.label56);
            this.groupBox25.Controls.Add(this.textBox_WxName3);
            this.groupBox25.Controls.Add(this.label60);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_8);
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips0_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_6);
            this.groupBox25.Controls.Add(this.label67);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_1);
            this.groupBox25.Controls.Add(this.label68);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_5);
            this.groupBox25.Controls.Add(this.label69);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_4);
            this.groupBox25.Controls.Add(this.textBox_WxName0);
            this.groupBox25.Controls.Add(this.textBox_WxFips3_3);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_3);
            this.groupBox25.Controls.Add(this.textBox_WxName2);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_4);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_6);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_1);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_7);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_5);
            this.groupBox25.Controls.Add(this.textBox_WxFips1_8);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_2);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_4);
            this.groupBox25.Controls.Add(this.textBox_WxName1);
            this.groupBox25.Controls.Add(this.textBox_WxFips2_3);
            this.groupBox25.Location = new System.Drawing.Point(9, 173);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(739, 210);
            this.groupBox25.TabIndex = 1;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "SAME";
            // 
            // textBox_WxName4
            // 
            this.textBox_WxName4.Location = new System.Drawing.Point(19, 160);
            this.textBox_WxName4.Name = "textBox_WxName4";
            this.textBox_WxName4.Size = new System.Drawing.Size(159, 22);
            this.textBox_WxName4.TabIndex = 49;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 28);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 16);
            this.label37.TabIndex = 0;
            this.label37.Text = "Name";
            // 
            // textBox_WxFips0_3
            // 
            this.textBox_WxFips0_3.Location = new System.Drawing.Point(300, 48);
            this.textBox_WxFips0_3.Name = "textBox_WxFips0_3";
            this.textBox_WxFips0_3.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_3.TabIndex = 12;
            this.textBox_WxFips0_3.Text = "999999";
            this.textBox_WxFips0_3.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_3.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_8
            // 
            this.textBox_WxFips4_8.Location = new System.Drawing.Point(590, 160);
            this.textBox_WxFips4_8.Name = "textBox_WxFips4_8";
            this.textBox_WxFips4_8.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_8.TabIndex = 57;
            this.textBox_WxFips4_8.Text = "999999";
            this.textBox_WxFips4_8.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_8.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_4
            // 
            this.textBox_WxFips0_4.Location = new System.Drawing.Point(358, 48);
            this.textBox_WxFips0_4.Name = "textBox_WxFips0_4";
            this.textBox_WxFips0_4.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_4.TabIndex = 13;
            this.textBox_WxFips0_4.Text = "999999";
            this.textBox_WxFips0_4.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_4.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_7
            // 
            this.textBox_WxFips4_7.Location = new System.Drawing.Point(532, 160);
            this.textBox_WxFips4_7.Name = "textBox_WxFips4_7";
            this.textBox_WxFips4_7.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_7.TabIndex = 56;
            this.textBox_WxFips4_7.Text = "999999";
            this.textBox_WxFips4_7.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_7.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_2
            // 
            this.textBox_WxFips0_2.Location = new System.Drawing.Point(242, 48);
            this.textBox_WxFips0_2.Name = "textBox_WxFips0_2";
            this.textBox_WxFips0_2.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_2.TabIndex = 11;
            this.textBox_WxFips0_2.Text = "999999";
            this.textBox_WxFips0_2.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_2.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_6
            // 
            this.textBox_WxFips4_6.Location = new System.Drawing.Point(474, 160);
            this.textBox_WxFips4_6.Name = "textBox_WxFips4_6";
            this.textBox_WxFips4_6.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_6.TabIndex = 55;
            this.textBox_WxFips4_6.Text = "999999";
            this.textBox_WxFips4_6.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_6.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_5
            // 
            this.textBox_WxFips0_5.Location = new System.Drawing.Point(416, 48);
            this.textBox_WxFips0_5.Name = "textBox_WxFips0_5";
            this.textBox_WxFips0_5.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_5.TabIndex = 14;
            this.textBox_WxFips0_5.Text = "999999";
            this.textBox_WxFips0_5.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_5.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_1
            // 
            this.textBox_WxFips4_1.Location = new System.Drawing.Point(184, 160);
            this.textBox_WxFips4_1.Name = "textBox_WxFips4_1";
            this.textBox_WxFips4_1.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_1.TabIndex = 50;
            this.textBox_WxFips4_1.Text = "999999";
            this.textBox_WxFips4_1.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_1.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(186, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(48, 16);
            this.label38.TabIndex = 1;
            this.label38.Text = "FIPS 1";
            // 
            // textBox_WxFips4_5
            // 
            this.textBox_WxFips4_5.Location = new System.Drawing.Point(416, 160);
            this.textBox_WxFips4_5.Name = "textBox_WxFips4_5";
            this.textBox_WxFips4_5.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_5.TabIndex = 54;
            this.textBox_WxFips4_5.Text = "999999";
            this.textBox_WxFips4_5.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_5.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_1
            // 
            this.textBox_WxFips0_1.Location = new System.Drawing.Point(184, 48);
            this.textBox_WxFips0_1.Name = "textBox_WxFips0_1";
            this.textBox_WxFips0_1.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_1.TabIndex = 10;
            this.textBox_WxFips0_1.Text = "999999";
            this.textBox_WxFips0_1.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_1.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_2
            // 
            this.textBox_WxFips4_2.Location = new System.Drawing.Point(242, 160);
            this.textBox_WxFips4_2.Name = "textBox_WxFips4_2";
            this.textBox_WxFips4_2.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_2.TabIndex = 51;
            this.textBox_WxFips4_2.Text = "999999";
            this.textBox_WxFips4_2.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_2.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(242, 28);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 16);
            this.label55.TabIndex = 2;
            this.label55.Text = "FIPS 2";
            // 
            // textBox_WxFips4_4
            // 
            this.textBox_WxFips4_4.Location = new System.Drawing.Point(358, 160);
            this.textBox_WxFips4_4.Name = "textBox_WxFips4_4";
            this.textBox_WxFips4_4.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_4.TabIndex = 53;
            this.textBox_WxFips4_4.Text = "999999";
            this.textBox_WxFips4_4.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_4.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_6
            // 
            this.textBox_WxFips0_6.Location = new System.Drawing.Point(474, 48);
            this.textBox_WxFips0_6.Name = "textBox_WxFips0_6";
            this.textBox_WxFips0_6.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_6.TabIndex = 15;
            this.textBox_WxFips0_6.Text = "999999";
            this.textBox_WxFips0_6.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_6.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips4_3
            // 
            this.textBox_WxFips4_3.Location = new System.Drawing.Point(300, 160);
            this.textBox_WxFips4_3.Name = "textBox_WxFips4_3";
            this.textBox_WxFips4_3.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips4_3.TabIndex = 52;
            this.textBox_WxFips4_3.Text = "999999";
            this.textBox_WxFips4_3.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips4_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips4_3.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(300, 28);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(48, 16);
            this.label56.TabIndex = 3;
            this.label56.Text = "FIPS 3";
            // 
            // textBox_WxName3
            // 
            this.textBox_WxName3.Location = new System.Drawing.Point(19, 132);
            this.textBox_WxName3.Name = "textBox_WxName3";
            this.textBox_WxName3.Size = new System.Drawing.Size(159, 22);
            this.textBox_WxName3.TabIndex = 39;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(358, 28);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(48, 16);
            this.label60.TabIndex = 4;
            this.label60.Text = "FIPS 4";
            // 
            // textBox_WxFips0_7
            // 
            this.textBox_WxFips0_7.Location = new System.Drawing.Point(532, 48);
            this.textBox_WxFips0_7.Name = "textBox_WxFips0_7";
            this.textBox_WxFips0_7.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_7.TabIndex = 16;
            this.textBox_WxFips0_7.Text = "999999";
            this.textBox_WxFips0_7.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_7.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips3_8
            // 
            this.textBox_WxFips3_8.Location = new System.Drawing.Point(590, 132);
            this.textBox_WxFips3_8.Name = "textBox_WxFips3_8";
            this.textBox_WxFips3_8.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_8.TabIndex = 47;
            this.textBox_WxFips3_8.Text = "999999";
            this.textBox_WxFips3_8.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_8.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(416, 28);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(48, 16);
            this.label61.TabIndex = 5;
            this.label61.Text = "FIPS 5";
            // 
            // textBox_WxFips3_7
            // 
            this.textBox_WxFips3_7.Location = new System.Drawing.Point(532, 132);
            this.textBox_WxFips3_7.Name = "textBox_WxFips3_7";
            this.textBox_WxFips3_7.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_7.TabIndex = 46;
            this.textBox_WxFips3_7.Text = "999999";
            this.textBox_WxFips3_7.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_7.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips0_8
            // 
            this.textBox_WxFips0_8.Location = new System.Drawing.Point(590, 48);
            this.textBox_WxFips0_8.Name = "textBox_WxFips0_8";
            this.textBox_WxFips0_8.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips0_8.TabIndex = 17;
            this.textBox_WxFips0_8.Text = "999999";
            this.textBox_WxFips0_8.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips0_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips0_8.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips3_6
            // 
            this.textBox_WxFips3_6.Location = new System.Drawing.Point(474, 132);
            this.textBox_WxFips3_6.Name = "textBox_WxFips3_6";
            this.textBox_WxFips3_6.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_6.TabIndex = 45;
            this.textBox_WxFips3_6.Text = "999999";
            this.textBox_WxFips3_6.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_6.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(474, 28);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(48, 16);
            this.label67.TabIndex = 6;
            this.label67.Text = "FIPS 6";
            // 
            // textBox_WxFips3_1
            // 
            this.textBox_WxFips3_1.Location = new System.Drawing.Point(184, 132);
            this.textBox_WxFips3_1.Name = "textBox_WxFips3_1";
            this.textBox_WxFips3_1.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_1.TabIndex = 40;
            this.textBox_WxFips3_1.Text = "999999";
            this.textBox_WxFips3_1.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_1.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(532, 28);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(48, 16);
            this.label68.TabIndex = 7;
            this.label68.Text = "FIPS 7";
            // 
            // textBox_WxFips3_5
            // 
            this.textBox_WxFips3_5.Location = new System.Drawing.Point(416, 132);
            this.textBox_WxFips3_5.Name = "textBox_WxFips3_5";
            this.textBox_WxFips3_5.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_5.TabIndex = 44;
            this.textBox_WxFips3_5.Text = "999999";
            this.textBox_WxFips3_5.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_5.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(590, 28);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(48, 16);
            this.label69.TabIndex = 8;
            this.label69.Text = "FIPS 8";
            // 
            // textBox_WxFips3_2
            // 
            this.textBox_WxFips3_2.Location = new System.Drawing.Point(242, 132);
            this.textBox_WxFips3_2.Name = "textBox_WxFips3_2";
            this.textBox_WxFips3_2.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_2.TabIndex = 41;
            this.textBox_WxFips3_2.Text = "999999";
            this.textBox_WxFips3_2.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_2.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips3_4
            // 
            this.textBox_WxFips3_4.Location = new System.Drawing.Point(358, 132);
            this.textBox_WxFips3_4.Name = "textBox_WxFips3_4";
            this.textBox_WxFips3_4.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_4.TabIndex = 43;
            this.textBox_WxFips3_4.Text = "999999";
            this.textBox_WxFips3_4.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_4.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxName0
            // 
            this.textBox_WxName0.Location = new System.Drawing.Point(19, 48);
            this.textBox_WxName0.Name = "textBox_WxName0";
            this.textBox_WxName0.Size = new System.Drawing.Size(159, 22);
            this.textBox_WxName0.TabIndex = 9;
            // 
            // textBox_WxFips3_3
            // 
            this.textBox_WxFips3_3.Location = new System.Drawing.Point(300, 132);
            this.textBox_WxFips3_3.Name = "textBox_WxFips3_3";
            this.textBox_WxFips3_3.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips3_3.TabIndex = 42;
            this.textBox_WxFips3_3.Text = "999999";
            this.textBox_WxFips3_3.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips3_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips3_3.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_3
            // 
            this.textBox_WxFips1_3.Location = new System.Drawing.Point(300, 76);
            this.textBox_WxFips1_3.Name = "textBox_WxFips1_3";
            this.textBox_WxFips1_3.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_3.TabIndex = 22;
            this.textBox_WxFips1_3.Text = "999999";
            this.textBox_WxFips1_3.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_3.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxName2
            // 
            this.textBox_WxName2.Location = new System.Drawing.Point(19, 104);
            this.textBox_WxName2.Name = "textBox_WxName2";
            this.textBox_WxName2.Size = new System.Drawing.Size(159, 22);
            this.textBox_WxName2.TabIndex = 29;
            // 
            // textBox_WxFips1_4
            // 
            this.textBox_WxFips1_4.Location = new System.Drawing.Point(358, 76);
            this.textBox_WxFips1_4.Name = "textBox_WxFips1_4";
            this.textBox_WxFips1_4.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_4.TabIndex = 23;
            this.textBox_WxFips1_4.Text = "999999";
            this.textBox_WxFips1_4.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_4.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_2
            // 
            this.textBox_WxFips1_2.Location = new System.Drawing.Point(242, 76);
            this.textBox_WxFips1_2.Name = "textBox_WxFips1_2";
            this.textBox_WxFips1_2.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_2.TabIndex = 21;
            this.textBox_WxFips1_2.Text = "999999";
            this.textBox_WxFips1_2.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_2.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_8
            // 
            this.textBox_WxFips2_8.Location = new System.Drawing.Point(590, 104);
            this.textBox_WxFips2_8.Name = "textBox_WxFips2_8";
            this.textBox_WxFips2_8.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_8.TabIndex = 37;
            this.textBox_WxFips2_8.Text = "999999";
            this.textBox_WxFips2_8.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_8.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_5
            // 
            this.textBox_WxFips1_5.Location = new System.Drawing.Point(416, 76);
            this.textBox_WxFips1_5.Name = "textBox_WxFips1_5";
            this.textBox_WxFips1_5.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_5.TabIndex = 24;
            this.textBox_WxFips1_5.Text = "999999";
            this.textBox_WxFips1_5.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_5.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_7
            // 
            this.textBox_WxFips2_7.Location = new System.Drawing.Point(532, 104);
            this.textBox_WxFips2_7.Name = "textBox_WxFips2_7";
            this.textBox_WxFips2_7.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_7.TabIndex = 36;
            this.textBox_WxFips2_7.Text = "999999";
            this.textBox_WxFips2_7.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_7.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_1
            // 
            this.textBox_WxFips1_1.Location = new System.Drawing.Point(184, 76);
            this.textBox_WxFips1_1.Name = "textBox_WxFips1_1";
            this.textBox_WxFips1_1.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_1.TabIndex = 20;
            this.textBox_WxFips1_1.Text = "999999";
            this.textBox_WxFips1_1.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_1.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_6
            // 
            this.textBox_WxFips2_6.Location = new System.Drawing.Point(474, 104);
            this.textBox_WxFips2_6.Name = "textBox_WxFips2_6";
            this.textBox_WxFips2_6.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_6.TabIndex = 35;
            this.textBox_WxFips2_6.Text = "999999";
            this.textBox_WxFips2_6.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_6.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_6
            // 
            this.textBox_WxFips1_6.Location = new System.Drawing.Point(474, 76);
            this.textBox_WxFips1_6.Name = "textBox_WxFips1_6";
            this.textBox_WxFips1_6.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_6.TabIndex = 25;
            this.textBox_WxFips1_6.Text = "999999";
            this.textBox_WxFips1_6.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_6.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_1
            // 
            this.textBox_WxFips2_1.Location = new System.Drawing.Point(184, 104);
            this.textBox_WxFips2_1.Name = "textBox_WxFips2_1";
            this.textBox_WxFips2_1.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_1.TabIndex = 30;
            this.textBox_WxFips2_1.Text = "999999";
            this.textBox_WxFips2_1.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_1.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_7
            // 
            this.textBox_WxFips1_7.Location = new System.Drawing.Point(532, 76);
            this.textBox_WxFips1_7.Name = "textBox_WxFips1_7";
            this.textBox_WxFips1_7.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_7.TabIndex = 26;
            this.textBox_WxFips1_7.Text = "999999";
            this.textBox_WxFips1_7.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_7.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_5
            // 
            this.textBox_WxFips2_5.Location = new System.Drawing.Point(416, 104);
            this.textBox_WxFips2_5.Name = "textBox_WxFips2_5";
            this.textBox_WxFips2_5.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_5.TabIndex = 34;
            this.textBox_WxFips2_5.Text = "999999";
            this.textBox_WxFips2_5.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_5.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips1_8
            // 
            this.textBox_WxFips1_8.Location = new System.Drawing.Point(590, 76);
            this.textBox_WxFips1_8.Name = "textBox_WxFips1_8";
            this.textBox_WxFips1_8.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips1_8.TabIndex = 27;
            this.textBox_WxFips1_8.Text = "999999";
            this.textBox_WxFips1_8.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips1_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips1_8.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_2
            // 
            this.textBox_WxFips2_2.Location = new System.Drawing.Point(242, 104);
            this.textBox_WxFips2_2.Name = "textBox_WxFips2_2";
            this.textBox_WxFips2_2.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_2.TabIndex = 31;
            this.textBox_WxFips2_2.Text = "999999";
            this.textBox_WxFips2_2.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_2.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxFips2_4
            // 
            this.textBox_WxFips2_4.Location = new System.Drawing.Point(358, 104);
            this.textBox_WxFips2_4.Name = "textBox_WxFips2_4";
            this.textBox_WxFips2_4.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_4.TabIndex = 33;
            this.textBox_WxFips2_4.Text = "999999";
            this.textBox_WxFips2_4.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_4.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // textBox_WxName1
            // 
            this.textBox_WxName1.Location = new System.Drawing.Point(19, 76);
            this.textBox_WxName1.Name = "textBox_WxName1";
            this.textBox_WxName1.Size = new System.Drawing.Size(159, 22);
            this.textBox_WxName1.TabIndex = 19;
            // 
            // textBox_WxFips2_3
            // 
            this.textBox_WxFips2_3.Location = new System.Drawing.Point(300, 104);
            this.textBox_WxFips2_3.Name = "textBox_WxFips2_3";
            this.textBox_WxFips2_3.Size = new System.Drawing.Size(55, 22);
            this.textBox_WxFips2_3.TabIndex = 32;
            this.textBox_WxFips2_3.Text = "999999";
            this.textBox_WxFips2_3.Click += new System.EventHandler(this.textBox_WxFips_Enter);
            this.textBox_WxFips2_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_WxFips_KeyDown);
            this.textBox_WxFips2_3.Enter += new System.EventHandler(this.textBox_WxFips_Enter);
            // 
            // groupBox24
            // 
            this.groupBox24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox24.Controls.Add(this.comboBox_WxAAgc);
            this.groupBox24.Controls.Add(this.label35);
            this.groupBox24.Controls.Add(this.comboBox_WxDelay);
            this.groupBox24.Controls.Add(this.label33);
            this.groupBox24.Controls.Add(this.comboBox_WxAtt);
            this.groupBox24.Controls.Add(this.label34);
            this.groupBox24.Controls.Add(this.comboBox_WxPriority);
            this.groupBox24.Controls.Add(this.label36);
            this.groupBox24.Location = new System.Drawing.Point(9, 7);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(741, 159);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Options";
            // 
            // comboBox_WxAAgc
            // 
            this.comboBox_WxAAgc.FormattingEnabled = true;
            this.comboBox_WxAAgc.Location = new System.Drawing.Point(111, 117);
            this.comboBox_WxAAgc.Name = "comboBox_WxAAgc";
            this.comboBox_WxAAgc.Size = new System.Drawing.Size(121, 24);
            this.comboBox_WxAAgc.TabIndex = 9;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(28, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(73, 16);
            this.label35.TabIndex = 4;
            this.label35.Text = "WX Priority";
            // 
            // comboBox_WxDelay
            // 
            this.comboBox_WxDelay.FormattingEnabled = true;
            this.comboBox_WxDelay.Location = new System.Drawing.Point(111, 86);
            this.comboBox_WxDelay.Name = "comboBox_WxDelay";
            this.comboBox_WxDelay.Size = new System.Drawing.Size(121, 24);
            this.comboBox_WxDelay.TabIndex = 8;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(33, 58);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 16);
            this.label33.TabIndex = 1;
            this.label33.Text = "Attenuator";
            // 
            // comboBox_WxAtt
            // 
            this.comboBox_WxAtt.FormattingEnabled = true;
            this.comboBox_WxAtt.Location = new System.Drawing.Point(111, 55);
            this.comboBox_WxAtt.Name = "comboBox_WxAtt";
            this.comboBox_WxAtt.Size = new System.Drawing.Size(121, 24);
            this.comboBox_WxAtt.TabIndex = 7;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(60, 89);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 16);
            this.label34.TabIndex = 2;
            this.label34.Text = "Delay";
            // 
            // comboBox_WxPriority
            // 
            this.comboBox_WxPriority.FormattingEnabled = true;
            this.comboBox_WxPriority.Location = new System.Drawing.Point(111, 24);
            this.comboBox_WxPriority.Name = "comboBox_WxPriority";
            this.comboBox_WxPriority.Size = new System.Drawing.Size(121, 24);
            this.comboBox_WxPriority.TabIndex = 6;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(22, 120);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 16);
            this.label36.TabIndex = 5;
            this.label36.Text = "Analog AGC";
            // 
            // tabPage_ToneOut
            // 
            this.tabPage_ToneOut.Location = new System.Drawing.Point(4, 46);
            this.tabPage_ToneOut.Name = "tabPage_ToneOut";
            this.tabPage_ToneOut.Size = new System.Drawing.Size(756, 450);
            this.tabPage_ToneOut.TabIndex = 11;
            this.tabPage_ToneOut.Text = "Tone Out";
            this.tabPage_ToneOut.UseVisualStyleBackColor = true;
            // 
            // tabPage_QuickKeys
            // 
            this.tabPage_QuickKeys.Location = new System.Drawing.Point(4, 46);
            this.tabPage_QuickKeys.Name = "tabPage_QuickKeys";
            this.tabPage_QuickKeys.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_QuickKeys.Size = new System.Drawing.Size(756, 450);
            this.tabPage_QuickKeys.TabIndex = 14;
            this.tabPage_QuickKeys.Text = "Quick Keys";
            this.tabPage_QuickKeys.UseVisualStyleBackColor = true;
            // 
            // tabPage_Discovery
            // 
            this.tabPage_Discovery.Controls.Add(this.splitContainer3);
            this.tabPage_Discovery.Location = new System.Drawing.Point(4, 46);
            this.tabPage_Discovery.Name = "tabPage_Discovery";
            this.tabPage_Discovery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Discovery.Size = new System.Drawing.Size(756, 450);
            this.tabPage_Discovery.TabIndex = 6;
            this.tabPage_Discovery.Text = "Discovery";
            this.tabPage_Discovery.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.Discover_ListBox);
            this.splitContainer3.Size = new System.Drawing.Size(750, 444);
            this.splitContainer3.SplitterDistance = 140;
            this.splitContainer3.TabIndex = 0;
            // 
            // Discover_ListBox
            // 
            this.Discover_ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Discover_ListBox.FormattingEnabled = true;
            this.Discover_ListBox.ItemHeight = 16;
            this.Discover_ListBox.Items.AddRange(new object[] {
            "Conventional",
            "Trunk"});
            this.Discover_ListBox.Location = new System.Drawing.Point(0, 0);
            this.Discover_ListBox.Name = "Discover_ListBox";
            this.Discover_ListBox.Size = new System.Drawing.Size(140, 436);
            this.Discover_ListBox.TabIndex = 0;
            this.Discover_ListBox.SelectedIndexChanged += new System.EventHandler(this.Discover_ListBox_SelectedIndexChanged);
            // 
            // tabPage_DisplayOptions
            // 
            this.tabPage_DisplayOptions.AutoScroll = true;
            this.tabPage_DisplayOptions.Controls.Add(this.groupBox15);
            this.tabPage_DisplayOptions.Controls.Add(this.groupBox4);
            this.tabPage_DisplayOptions.Controls.Add(this.groupBox5);
            this.tabPage_DisplayOptions.Location = new System.Drawing.Point(4, 46);
            this.tabPage_DisplayOptions.Name = "tabPage_DisplayOptions";
            this.tabPage_DisplayOptions.Size = new System.Drawing.Size(756, 450);
            this.tabPage_DisplayOptions.TabIndex = 4;
            this.tabPage_DisplayOptions.Text = "Display Options";
            this.tabPage_DisplayOptions.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label19);
            this.groupBox15.Controls.Add(this.comboBox_LightTimer);
            this.groupBox15.Controls.Add(this.comboBox_LightKeypress);
            this.groupBox15.Controls.Add(this.comboBox_LightSquelch);
            this.groupBox15.Controls.Add(this.comboBox_LightDimmer);
            this.groupBox15.Controls.Add(this.label54);
            this.groupBox15.Controls.Add(this.label53);
            this.groupBox15.Controls.Add(this.label52);
            this.groupBox15.Controls.Add(this.label51);
            this.groupBox15.Location = new System.Drawing.Point(386, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(290, 276);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Backlight";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(29, 146);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(124, 16);
            this.label19.TabIndex = 13;
            this.label19.Text = "(UBCD436 Only)";
            // 
            // comboBox_LightTimer
            // 
            this.comboBox_LightTimer.FormattingEnabled = true;
            this.comboBox_LightTimer.Location = new System.Drawing.Point(148, 127);
            this.comboBox_LightTimer.Name = "comboBox_LightTimer";
            this.comboBox_LightTimer.Size = new System.Drawing.Size(121, 24);
            this.comboBox_LightTimer.TabIndex = 7;
            // 
            // comboBox_LightKeypress
            // 
            this.comboBox_LightKeypress.FormattingEnabled = true;
            this.comboBox_LightKeypress.Location = new System.Drawing.Point(148, 94);
            this.comboBox_LightKeypress.Name = "comboBox_LightKeypress";
            this.comboBox_LightKeypress.Size = new System.Drawing.Size(121, 24);
            this.comboBox_LightKeypress.TabIndex = 6;
            // 
            // comboBox_LightSquelch
            // 
            this.comboBox_LightSquelch.FormattingEnabled = true;
            this.comboBox_LightSquelch.Location = new System.Drawing.Point(148, 61);
            this.comboBox_LightSquelch.Name = "comboBox_LightSquelch";
            this.comboBox_LightSquelch.Size = new System.Drawing.Size(121, 24);
            this.comboBox_LightSquelch.TabIndex = 5;
            // 
            // comboBox_LightDimmer
            // 
            this.comboBox_LightDimmer.FormattingEnabled = true;
            this.comboBox_LightDimmer.Location = new System.Drawing.Point(148, 28);
            this.comboBox_LightDimmer.Name = "comboBox_LightDimmer";
            this.comboBox_LightDimmer.Size = new System.Drawing.Size(121, 24);
            this.comboBox_LightDimmer.TabIndex = 4;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(32, 130);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(98, 16);
            this.label54.TabIndex = 3;
            this.label54.Text = "Backlight Timer";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(35, 97);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(95, 16);
            this.label53.TabIndex = 2;
            this.label53.Text = "Keypress Light";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(43, 64);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(87, 16);
            this.label52.TabIndex = 1;
            this.label52.Text = "Squelch Light";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(77, 31);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 16);
            this.label51.TabIndex = 0;
            this.label51.Text = "Dimmer";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Owners4_TextBox);
            this.groupBox4.Controls.Add(this.Owners3_TextBox);
            this.groupBox4.Controls.Add(this.Owners2_TextBox);
            this.groupBox4.Controls.Add(this.Owners1_TextBox);
            this.groupBox4.Location = new System.Drawing.Point(8, 285);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(372, 148);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Opening Message";
            // 
            // Owners4_TextBox
            // 
            this.Owners4_TextBox.Location = new System.Drawing.Point(49, 112);
            this.Owners4_TextBox.MaxLength = 24;
            this.Owners4_TextBox.Name = "Owners4_TextBox";
            this.Owners4_TextBox.Size = new System.Drawing.Size(305, 22);
            this.Owners4_TextBox.TabIndex = 3;
            this.Owners4_TextBox.Text = "555-010-0100";
            // 
            // Owners3_TextBox
            // 
            this.Owners3_TextBox.Location = new System.Drawing.Point(49, 84);
            this.Owners3_TextBox.MaxLength = 24;
            this.Owners3_TextBox.Name = "Owners3_TextBox";
            this.Owners3_TextBox.Size = new System.Drawing.Size(305, 22);
            this.Owners3_TextBox.TabIndex = 2;
            this.Owners3_TextBox.Text = "Sampletown, ST 00000";
            // 
            // Owners2_TextBox
            // 
            this.Owners2_TextBox.Location = new System.Drawing.Point(49, 56);
            this.Owners2_TextBox.MaxLength = 24;
            this.Owners2_TextBox.Name = "Owners2_TextBox";
            this.Owners2_TextBox.Size = new System.Drawing.Size(305, 22);
            this.Owners2_TextBox.TabIndex = 1;
            this.Owners2_TextBox.Text = "100 Example Street";
            // 
            // Owners1_TextBox
            // 
            this.Owners1_TextBox.Location = new System.Drawing.Point(49, 28);
            this.Owners1_TextBox.MaxLength = 24;
            this.Owners1_TextBox.Name = "Owners1_TextBox";
            this.Owners1_TextBox.Size = new System.Drawing.Size(305, 22);
            this.Owners1_TextBox.TabIndex = 0;
            this.Owners1_TextBox.Text = "John Sample";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.comboBox_DisplayMode);
            this.groupBox5.Controls.Add(this.TgidEdacs_ComboBox);
            this.groupBox5.Controls.Add(this.comboBox_LcdContrast);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.comboBox_UpsideDown);
            this.groupBox5.Controls.Add(this.TgidMot_ComboBox);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.comboBox_3LinrMode);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Location = new System.Drawing.Point(8, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(372, 276);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Display Options";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(66, 163);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(124, 16);
            this.label23.TabIndex = 13;
            this.label23.Text = "(UBCD536 Only)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(66, 246);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 16);
            this.label18.TabIndex = 12;
            this.label18.Text = "(UBCD536 Only)";
            // 
            // comboBox_DisplayMode
            // 
            this.comboBox_DisplayMode.FormattingEnabled = true;
            this.comboBox_DisplayMode.Location = new System.Drawing.Point(185, 185);
            this.comboBox_DisplayMode.Name = "comboBox_DisplayMode";
            this.comboBox_DisplayMode.Size = new System.Drawing.Size(169, 24);
            this.comboBox_DisplayMode.TabIndex = 9;
            // 
            // TgidEdacs_ComboBox
            // 
            this.TgidEdacs_ComboBox.FormattingEnabled = true;
            this.TgidEdacs_ComboBox.Location = new System.Drawing.Point(185, 62);
            this.TgidEdacs_ComboBox.Name = "TgidEdacs_ComboBox";
            this.TgidEdacs_ComboBox.Size = new System.Drawing.Size(169, 24);
            this.TgidEdacs_ComboBox.TabIndex = 3;
            // 
            // comboBox_LcdContrast
            // 
            this.comboBox_LcdContrast.FormattingEnabled = true;
            this.comboBox_LcdContrast.Location = new System.Drawing.Point(185, 103);
            this.comboBox_LcdContrast.Name = "comboBox_LcdContrast";
            this.comboBox_LcdContrast.Size = new System.Drawing.Size(169, 24);
            this.comboBox_LcdContrast.TabIndex = 5;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(100, 229);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(79, 16);
            this.label50.TabIndex = 10;
            this.label50.Text = "3 Line Mode";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(92, 188);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(87, 16);
            this.label49.TabIndex = 8;
            this.label49.Text = "Display Mode";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(95, 147);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(84, 16);
            this.label48.TabIndex = 6;
            this.label48.Text = "Upside Down";
            // 
            // comboBox_UpsideDown
            // 
            this.comboBox_UpsideDown.FormattingEnabled = true;
            this.comboBox_UpsideDown.Location = new System.Drawing.Point(185, 144);
            this.comboBox_UpsideDown.Name = "comboBox_UpsideDown";
            this.comboBox_UpsideDown.Size = new System.Drawing.Size(169, 24);
            this.comboBox_UpsideDown.TabIndex = 7;
            // 
            // TgidMot_ComboBox
            // 
            this.TgidMot_ComboBox.FormattingEnabled = true;
            this.TgidMot_ComboBox.Location = new System.Drawing.Point(185, 21);
            this.TgidMot_ComboBox.Name = "TgidMot_ComboBox";
            this.TgidMot_ComboBox.Size = new System.Drawing.Size(169, 24);
            this.TgidMot_ComboBox.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(48, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(131, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "EDACS TGID Format";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(163, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Motorola/P25 TGID Format";
            // 
            // comboBox_3LinrMode
            // 
            this.comboBox_3LinrMode.FormattingEnabled = true;
            this.comboBox_3LinrMode.Location = new System.Drawing.Point(185, 226);
            this.comboBox_3LinrMode.Name = "comboBox_3LinrMode";
            this.comboBox_3LinrMode.Size = new System.Drawing.Size(169, 24);
            this.comboBox_3LinrMode.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(122, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "Contrast";
            // 
            // tabPageBandDefaults
            // 
            this.tabPageBandDefaults.Location = new System.Drawing.Point(4, 46);
            this.tabPageBandDefaults.Name = "tabPageBandDefaults";
            this.tabPageBandDefaults.Size = new System.Drawing.Size(756, 450);
            this.tabPageBandDefaults.TabIndex = 9;
            this.tabPageBandDefaults.Text = "Band Defaults";
            this.tabPageBandDefaults.UseVisualStyleBackColor = true;
            // 
            // tabPage_Miscellaneous
            // 
            this.tabPage_Miscellaneous.AutoScroll = true;
            this.tabPage_Miscellaneous.Controls.Add(this.groupBox18);
            this.tabPage_Miscellaneous.Controls.Add(this.groupBox16);
            this.tabPage_Miscellaneous.Controls.Add(this.groupBox9);
            this.tabPage_Miscellaneous.Controls.Add(this.groupBox11);
            this.tabPage_Miscellaneous.Controls.Add(this.groupBox6);
            this.tabPage_Miscellaneous.Location = new System.Drawing.Point(4, 46);
            this.tabPage_Miscellaneous.Name = "tabPage_Miscellaneous";
            this.tabPage_Miscellaneous.Size = new System.Drawing.Size(756, 450);
            this.tabPage_Miscellaneous.TabIndex = 3;
            this.tabPage_Miscellaneous.Text = "Miscellaneous";
            this.tabPage_Miscellaneous.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button_IfExchange);
            this.groupBox18.Location = new System.Drawing.Point(380, 372);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(338, 66);
            this.groupBox18.TabIndex = 4;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Intermediate Frequency Exchange (IFX)";
            // 
            // button_IfExchange
            // 
            this.button_IfExchange.Location = new System.Drawing.Point(63, 23);
            this.button_IfExchange.Name = "button_IfExchange";
            this.button_IfExchange.Size = new System.Drawing.Size(217, 32);
            this.button_IfExchange.TabIndex = 0;
            this.button_IfExchange.Text = "Review && Edit";
            this.button_IfExchange.UseVisualStyleBackColor = true;
            this.button_IfExchange.Click += new System.EventHandler(this.button_IfExchange_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBox13);
            this.groupBox16.Controls.Add(this.comboBox_BatterySave);
            this.groupBox16.Controls.Add(this.comboBox_SystemSquelch);
            this.groupBox16.Controls.Add(this.comboBox_SystemVolume);
            this.groupBox16.Controls.Add(this.comboBox_KeyLock);
            this.groupBox16.Controls.Add(this.label66);
            this.groupBox16.Controls.Add(this.label65);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.label45);
            this.groupBox16.Location = new System.Drawing.Point(380, 4);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(338, 362);
            this.groupBox16.TabIndex = 3;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Options (UBCD436 Only)";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.textBox_BatteryAlertInterval);
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.comboBox_BatteryAlertVolume);
            this.groupBox13.Controls.Add(this.comboBox_BatteryAlertTone);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Location = new System.Drawing.Point(25, 206);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(272, 141);
            this.groupBox13.TabIndex = 17;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Battery Low Alert";
            // 
            // textBox_BatteryAlertInterval
            // 
            this.textBox_BatteryAlertInterval.Location = new System.Drawing.Point(136, 99);
            this.textBox_BatteryAlertInterval.Name = "textBox_BatteryAlertInterval";
            this.textBox_BatteryAlertInterval.Size = new System.Drawing.Size(121, 22);
            this.textBox_BatteryAlertInterval.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(62, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 16);
            this.label28.TabIndex = 7;
            this.label28.Text = "Alert Tone";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 102);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(112, 16);
            this.label29.TabIndex = 8;
            this.label29.Text = "Alert Interval (sec)";
            // 
            // comboBox_BatteryAlertVolume
            // 
            this.comboBox_BatteryAlertVolume.FormattingEnabled = true;
            this.comboBox_BatteryAlertVolume.Location = new System.Drawing.Point(136, 60);
            this.comboBox_BatteryAlertVolume.Name = "comboBox_BatteryAlertVolume";
            this.comboBox_BatteryAlertVolume.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BatteryAlertVolume.TabIndex = 1;
            // 
            // comboBox_BatteryAlertTone
            // 
            this.comboBox_BatteryAlertTone.FormattingEnabled = true;
            this.comboBox_BatteryAlertTone.Location = new System.Drawing.Point(136, 21);
            this.comboBox_BatteryAlertTone.Name = "comboBox_BatteryAlertTone";
            this.comboBox_BatteryAlertTone.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BatteryAlertTone.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(46, 63);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(82, 16);
            this.label31.TabIndex = 10;
            this.label31.Text = "Alert Volume";
            // 
            // comboBox_BatterySave
            // 
            this.comboBox_BatterySave.FormattingEnabled = true;
            this.comboBox_BatterySave.Location = new System.Drawing.Point(159, 145);
            this.comboBox_BatterySave.Name = "comboBox_BatterySave";
            this.comboBox_BatterySave.Size = new System.Drawing.Size(121, 24);
            this.comboBox_BatterySave.TabIndex = 3;
            // 
            // comboBox_SystemSquelch
            // 
            this.comboBox_SystemSquelch.FormattingEnabled = true;
            this.comboBox_SystemSquelch.Location = new System.Drawing.Point(159, 63);
            this.comboBox_SystemSquelch.Name = "comboBox_SystemSquelch";
            this.comboBox_SystemSquelch.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SystemSquelch.TabIndex = 1;
            // 
            // comboBox_SystemVolume
            // 
            this.comboBox_SystemVolume.FormattingEnabled = true;
            this.comboBox_SystemVolume.Location = new System.Drawing.Point(159, 22);
            this.comboBox_SystemVolume.Name = "comboBox_SystemVolume";
            this.comboBox_SystemVolume.Size = new System.Drawing.Size(121, 24);
            this.comboBox_SystemVolume.TabIndex = 0;
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Location = new System.Drawing.Point(159, 104);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(121, 24);
            this.comboBox_KeyLock.TabIndex = 2;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(95, 66);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 16);
            this.label66.TabIndex = 1;
            this.label66.Text = "Squelch";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(99, 25);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(51, 16);
            this.label65.TabIndex = 0;
            this.label65.Text = "Volume";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(68, 148);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(82, 16);
            this.label24.TabIndex = 5;
            this.label24.Text = "Battery Save";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(66, 107);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(84, 16);
            this.label45.TabIndex = 6;
            this.label45.Text = "Keypad Lock";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.RelayDuration_ComboBox);
            this.groupBox9.Location = new System.Drawing.Point(8, 372);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(365, 66);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Replay Option";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(90, 29);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 16);
            this.label32.TabIndex = 0;
            this.label32.Text = "Replay Duration";
            // 
            // RelayDuration_ComboBox
            // 
            this.RelayDuration_ComboBox.FormattingEnabled = true;
            this.RelayDuration_ComboBox.Location = new System.Drawing.Point(195, 26);
            this.RelayDuration_ComboBox.Name = "RelayDuration_ComboBox";
            this.RelayDuration_ComboBox.Size = new System.Drawing.Size(145, 24);
            this.RelayDuration_ComboBox.TabIndex = 1;
            this.RelayDuration_ComboBox.Text = "30sec";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Controls.Add(this.TimeZone_ComboBox);
            this.groupBox11.Location = new System.Drawing.Point(9, 256);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(365, 110);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Clock Options";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(122, 49);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 16);
            this.label26.TabIndex = 2;
            this.label26.Text = "Time Zone";
            // 
            // TimeZone_ComboBox
            // 
            this.TimeZone_ComboBox.FormattingEnabled = true;
            this.TimeZone_ComboBox.Location = new System.Drawing.Point(195, 46);
            this.TimeZone_ComboBox.Name = "TimeZone_ComboBox";
            this.TimeZone_ComboBox.Size = new System.Drawing.Size(145, 24);
            this.TimeZone_ComboBox.TabIndex = 3;
            this.TimeZone_ComboBox.Text = "Central (GMT -6)";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox22);
            this.groupBox6.Controls.Add(this.comboBox_KeyBeep);
            this.groupBox6.Controls.Add(this.comboBox_GlobalAttenuator);
            this.groupBox6.Controls.Add(this.comboBox_PriorityMaxChannels);
            this.groupBox6.Controls.Add(this.comboBox_PriorityInterval);
            this.groupBox6.Controls.Add(this.comboBox_PriorityScanMode);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Location = new System.Drawing.Point(9, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(365, 246);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "General Options";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label64);
            this.groupBox22.Controls.Add(this.label63);
            this.groupBox22.Controls.Add(this.label62);
            this.groupBox22.Location = new System.Drawing.Point(0, 317);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(347, 141);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Search Key";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(106, 110);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(87, 16);
            this.label64.TabIndex = 2;
            this.label64.Text = "Search Key 3";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(106, 68);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(87, 16);
            this.label63.TabIndex = 1;
            this.label63.Text = "Search Key 2";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(106, 26);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(87, 16);
            this.label62.TabIndex = 0;
            this.label62.Text = "Search Key 1";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBox_KeyBeep
            // 
            this.comboBox_KeyBeep.FormattingEnabled = true;
            this.comboBox_KeyBeep.Location = new System.Drawing.Point(195, 185);
            this.comboBox_KeyBeep.Name = "comboBox_KeyBeep";
            this.comboBox_KeyBeep.Size = new System.Drawing.Size(145, 24);
            this.comboBox_KeyBeep.TabIndex = 15;
            // 
            // comboBox_GlobalAttenuator
            // 
            this.comboBox_GlobalAttenuator.FormattingEnabled = true;
            this.comboBox_GlobalAttenuator.Location = new System.Drawing.Point(195, 142);
            this.comboBox_GlobalAttenuator.Name = "comboBox_GlobalAttenuator";
            this.comboBox_GlobalAttenuator.Size = new System.Drawing.Size(145, 24);
            this.comboBox_GlobalAttenuator.TabIndex = 12;
            // 
            // comboBox_PriorityMaxChannels
            // 
            this.comboBox_PriorityMaxChannels.FormattingEnabled = true;
            this.comboBox_PriorityMaxChannels.Location = new System.Drawing.Point(195, 102);
            this.comboBox_PriorityMaxChannels.Name = "comboBox_PriorityMaxChannels";
            this.comboBox_PriorityMaxChannels.Size = new System.Drawing.Size(145, 24);
            this.comboBox_PriorityMaxChannels.TabIndex = 11;
            // 
            // comboBox_PriorityInterval
            // 
            this.comboBox_PriorityInterval.FormattingEnabled = true;
            this.comboBox_PriorityInterval.Location = new System.Drawing.Point(195, 62);
            this.comboBox_PriorityInterval.Name = "comboBox_PriorityInterval";
            this.comboBox_PriorityInterval.Size = new System.Drawing.Size(145, 24);
            this.comboBox_PriorityInterval.TabIndex = 9;
            // 
            // comboBox_PriorityScanMode
            // 
            this.comboBox_PriorityScanMode.FormattingEnabled = true;
            this.comboBox_PriorityScanMode.Location = new System.Drawing.Point(195, 22);
            this.comboBox_PriorityScanMode.Name = "comboBox_PriorityScanMode";
            this.comboBox_PriorityScanMode.Size = new System.Drawing.Size(145, 24);
            this.comboBox_PriorityScanMode.TabIndex = 8;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(125, 188);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 16);
            this.label46.TabIndex = 7;
            this.label46.Text = "Key Beep";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(20, 105);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(170, 16);
            this.label42.TabIndex = 3;
            this.label42.Text = "Max Channels/Priority Scan";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(64, 65);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(125, 16);
            this.label41.TabIndex = 2;
            this.label41.Text = "Priority Interval Time";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(71, 25);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(119, 16);
            this.label40.TabIndex = 1;
            this.label40.Text = "Priority Scan Mode";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(82, 145);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(108, 16);
            this.label39.TabIndex = 0;
            this.label39.Text = "Global Attenuator";
            // 
            // createNewCountiesListToolStripMenuItem
            // 
            this.createNewCountiesListToolStripMenuItem.Name = "createNewCountiesListToolStripMenuItem";
            this.createNewCountiesListToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // removeFromCountiesListToolStripMenuItem
            // 
            this.removeFromCountiesListToolStripMenuItem.Name = "removeFromCountiesListToolStripMenuItem";
            this.removeFromCountiesListToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // activeCountiesListToolStripMenuItem
            // 
            this.activeCountiesListToolStripMenuItem.Name = "activeCountiesListToolStripMenuItem";
            this.activeCountiesListToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(269, 6);
            // 
            // collapseAllToolStripMenuItem1
            // 
            this.collapseAllToolStripMenuItem1.Name = "collapseAllToolStripMenuItem1";
            this.collapseAllToolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
            // 
            // AppentCountyToolStripMenuItem
            // 
            this.AppentCountyToolStripMenuItem.Name = "AppentCountyToolStripMenuItem";
            this.AppentCountyToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "BrareVio.chm";
            // 
            // QkeyStatus_ContextMenu
            // 
            this.QkeyStatus_ContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAllOnToolStripMenuItem,
            this.setAllOffToolStripMenuItem});
            this.QkeyStatus_ContextMenu.Name = "contextMenuStrip3";
            this.QkeyStatus_ContextMenu.Size = new System.Drawing.Size(136, 48);
            // 
            // setAllOnToolStripMenuItem
            // 
            this.setAllOnToolStripMenuItem.Name = "setAllOnToolStripMenuItem";
            this.setAllOnToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.setAllOnToolStripMenuItem.Text = "Set All On";
            this.setAllOnToolStripMenuItem.Click += new System.EventHandler(this.setAllOnToolStripMenuItem_Click);
            // 
            // setAllOffToolStripMenuItem
            // 
            this.setAllOffToolStripMenuItem.Name = "setAllOffToolStripMenuItem";
            this.setAllOffToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.setAllOffToolStripMenuItem.Text = "Set All Off";
            this.setAllOffToolStripMenuItem.Click += new System.EventHandler(this.setAllOffToolStripMenuItem_Click);
            // 
            // ProfileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::BrareVio.Properties.Settings.Default.ProfileWindow;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::BrareVio.Properties.Settings.Default, "ProfileWindow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(780, 560);
            this.Name = "ProfileForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.Load += new System.EventHandler(this.ProfileForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProfileForm_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_ScanSelection.ResumeLayout(false);
            this.splitContainer_FavoritesLists.Panel1.ResumeLayout(false);
            this.splitContainer_FavoritesLists.Panel2.ResumeLayout(false);
            this.splitContainer_FavoritesLists.Panel2.PerformLayout();
            this.splitContainer_FavoritesLists.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FList_ContextMenu.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.tabPage_ServiceTypes.ResumeLayout(false);
            this.ServiceType_SplitContainer.Panel1.ResumeLayout(false);
            this.ServiceType_SplitContainer.Panel2.ResumeLayout(false);
            this.ServiceType_SplitContainer.ResumeLayout(false);
            this.FuncTag_ContextMenu.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage_Location.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Poi_ContextMenu.ResumeLayout(false);
            this.tabPage_SearchCommon.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage_BroadcastScreen.ResumeLayout(false);
            this.BroadcastScreen_ContextMenu.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.tabPage_CloseCall.ResumeLayout(false);
            this.tabPage_CloseCall.PerformLayout();
            this.CloseCall_ContextMenu.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage_WX.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPage_Discovery.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.tabPage_DisplayOptions.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage_Miscellaneous.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.QkeyStatus_ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
