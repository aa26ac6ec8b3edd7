/*
 * A settings window built on a Windows Forms Form, holding wrapper arrays, custom list, grid and
 * panel objects, and a large set of plain controls spread over tab pages such as location, service
 * types, discovery, close call, weather and quick keys. Construction optionally records a tab
 * caption in openingPage. Loading then follows a fixed order: show a wait cursor, set the window
 * caption, run ProfileForm_Load_Core, select the tab whose Text equals the recorded caption, and
 * put the earlier cursor back. openingPage is the only state the constructors and the load path
 * share in the code here.
 */
using System;
using System.Windows.Forms;
using BrareVio;

namespace BrareVio
{
    public partial class ProfileForm : Form
    {
        /// <summary>
        /// The arrays let code handle each kind of wrapper as a group. Their length and contents
        /// are not set here, and, like every field in the class, they stay null until something
        /// assigns them.
        /// </summary>
        private UiTextBox[] GuiTextBoxs;    // array of textboxes in GUI
        private UiCombobox[] CombBoxs;      // array of combobox in GUI
        private UiCheckBox[] GuiCheckBoxs;  // array of checkboxes in GUI
        /// <summary>
        /// Checked-list-box counterpart to the three wrapper arrays above.
        /// </summary>
        private GuiCheckedListBox[] CheckedListBoxs;
        /// <summary>
        /// Named fields give direct access to the latitude and longitude wrappers without going
        /// through an array index.
        /// </summary>
        private UiTextBox GuiLatitudeTextBox;
        private UiTextBox GuiLongitudeTextBox;

        /// <summary>
        /// These wrapper fields are separate from the raw ListView fields Poi_ListView and
        /// FList_ListView declared further down, so the two sets must be kept apart when editing
        /// list code.
        /// </summary>
        private GuiFListListView FavoritesListView;
        private GuiPoiListView PoiListView;

        /// <summary>
        /// Two fields of the same generic grid panel type. Both take DiscoveryRoot as the first
        /// type argument and differ only in the second, dcvr_Conventional versus dcvr_Trunk.
        /// </summary>
        private GuiDcvryGridPanel<DiscoveryRoot, dcvr_Conventional> dcvryConventional_Panel;
        private GuiDcvryGridPanel<DiscoveryRoot, dcvr_Trunk> dcvryTrunk_Panel;

        /// <summary>
        /// Declared with no access modifier, so by C# default it is private, as is openingPage
        /// below.
        /// </summary>
        guiTagPage_QkeysStatus panelQuickKeys;

        /// <summary>
        /// Set only by the one-argument constructor. With the parameterless constructor it stays
        /// null, and SelectOpeningPage then leaves the tab selection alone. It is compared against
        /// each TabPage's Text caption, not against a control's Name or field name.
        /// </summary>
        string openingPage;

        /// <summary>
        /// Typed as IContainer, the usual Windows Forms holder for non-visual components such as
        /// the context menus and help provider declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here down are plain System.Windows.Forms controls, as opposed to the
        /// wrapper types above.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// The TabControl that SelectOpeningPage searches. Only pages in its TabPages collection
        /// can be chosen by caption.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// SelectOpeningPage ignores these field names and compares only each page's Text. Renaming
        /// a tabPage field does not affect it, but changing a page's caption breaks any caller that
        /// passes the old caption as page_name.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Location;
        private System.Windows.Forms.TextBox CurrentLongitude_TextBox;
        private System.Windows.Forms.TextBox CurrentLatitude_TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage_ServiceTypes;
        private System.Windows.Forms.TabPage tabPage_Miscellaneous;
        private System.Windows.Forms.TabPage tabPage_DisplayOptions;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox GpsBps_ComboBox;
        private System.Windows.Forms.ComboBox GpsFormat_ComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button RemovePoi_Button;
        private System.Windows.Forms.Button RecallPoi_Button;
        private System.Windows.Forms.Button AppendPoi_Button;
        private System.Windows.Forms.ComboBox CurrentRange_ComboBox;
        private System.Windows.Forms.ListView Poi_ListView;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ContextMenuStrip Poi_ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem recallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip FuncTag_ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem setAllServiceTypseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllServiceTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AppentCountyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createNewCountiesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromCountiesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem activeCountiesListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabPage tabPage_ScanSelection;
        private System.Windows.Forms.SplitContainer splitContainer_FavoritesLists;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton FlDwonloadOn_Button;
        private System.Windows.Forms.ToolStripButton FlDwonloadOff_Button;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ListView FList_ListView;
        private System.Windows.Forms.ContextMenuStrip FList_ContextMenu;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.Button EnterZip_Button;
        private System.Windows.Forms.TabPage tabPage_Discovery;
        private System.Windows.Forms.CheckBox MonitorHpdb_CheckBox;
        private System.Windows.Forms.SplitContainer ServiceType_SplitContainer;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ListBox Discover_ListBox;
        private System.Windows.Forms.CheckedListBox FuncTag_CheckedListBox;
        private System.Windows.Forms.CheckedListBox CustomFuncTag_CheckedListBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonitorOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MonitorOffToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton FlMonitorOn_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton FlMonitorOff_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.TabPage tabPage_CloseCall;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TabPage tabPage_CustomSearch;
        private System.Windows.Forms.TabPage tabPageBandDefaults;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckedListBox chkListBox_CloseCallBands;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox combo_CloseCallMode;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertLightPatten;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertTLightColor;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertToneVolume;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertToneType;
        private System.Windows.Forms.ComboBox combo_ClsoeCallAlertPauseTime;
        private System.Windows.Forms.Label label_PauseTime;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBox_KeyBeep;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.ComboBox comboBox_GlobalAttenuator;
        private System.Windows.Forms.ComboBox comboBox_PriorityMaxChannels;
        private System.Windows.Forms.ComboBox comboBox_PriorityInterval;
        private System.Windows.Forms.ComboBox comboBox_PriorityScanMode;
        private System.Windows.Forms.TabPage tabPage_SearchCommon;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage_ToneOut;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox comboBox_SrchCloP25Treshold;
        private System.Windows.Forms.ComboBox comboBox_SrchCloP25TresholMode;
        private System.Windows.Forms.ComboBox comboBox_SrchCloP25Wating;
        private System.Windows.Forms.ComboBox comboBox_SrchCloDAgc;
        private System.Windows.Forms.ComboBox comboBox_SrchCloAAgc;
        private System.Windows.Forms.ComboBox comboBox_SrchClo_Modulation;
        private System.Windows.Forms.ComboBox comboBox_SrchCloAttenuator;
        private System.Windows.Forms.ComboBox comboBox_RepeaterFind;
        private System.Windows.Forms.TabPage tabPage_BroadcastScreen;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckedListBox checked_ListBroadcastScreen;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        /// <summary>
        /// Broadcast screen bands are numbered 0 through 9, and each has a lower textbox, an upper
        /// textbox and a checkBox_BcsBand checkbox. Declaration order does not follow band order,
        /// so code that indexes them should go by the digit in the name.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_BcsUpperBand0;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand0;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand7;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand9;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand8;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand6;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand5;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand4;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand3;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand2;
        private System.Windows.Forms.TextBox textBox_BcsUpperBand1;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand9;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand8;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand7;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand6;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand5;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand4;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand3;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand2;
        private System.Windows.Forms.TextBox textBox_BcsLowerBand1;
        private System.Windows.Forms.CheckBox checkBox_BcsBand9;
        private System.Windows.Forms.CheckBox checkBox_BcsBand8;
        private System.Windows.Forms.CheckBox checkBox_BcsBand7;
        private System.Windows.Forms.CheckBox checkBox_BcsBand6;
        private System.Windows.Forms.CheckBox checkBox_BcsBand5;
        private System.Windows.Forms.CheckBox checkBox_BcsBand4;
        private System.Windows.Forms.CheckBox checkBox_BcsBand3;
        private System.Windows.Forms.CheckBox checkBox_BcsBand2;
        private System.Windows.Forms.CheckBox checkBox_BcsBand1;
        private System.Windows.Forms.CheckBox checkBox_BcsBand0;
        private System.Windows.Forms.CheckBox MonitorSws_CheckBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// Three search key combo boxes, suffixed 1 to 3.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SrchKey3;
        private System.Windows.Forms.ComboBox comboBox_SrchKey2;
        private System.Windows.Forms.ComboBox comboBox_SrchKey1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox RelayDuration_ComboBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox TimeZone_ComboBox;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox comboBox_LightTimer;
        private System.Windows.Forms.ComboBox comboBox_LightKeypress;
        private System.Windows.Forms.ComboBox comboBox_LightSquelch;
        private System.Windows.Forms.ComboBox comboBox_LightDimmer;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Four owner text boxes, suffixed 1 to 4.
        /// </summary>
        private System.Windows.Forms.TextBox Owners4_TextBox;
        private System.Windows.Forms.TextBox Owners3_TextBox;
        private System.Windows.Forms.TextBox Owners2_TextBox;
        private System.Windows.Forms.TextBox Owners1_TextBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox comboBox_DisplayMode;
        private System.Windows.Forms.ComboBox TgidEdacs_ComboBox;
        private System.Windows.Forms.ComboBox comboBox_LcdContrast;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboBox_UpsideDown;
        private System.Windows.Forms.ComboBox TgidMot_ComboBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_3LinrMode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox comboBox_SystemSquelch;
        private System.Windows.Forms.ComboBox comboBox_SystemVolume;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBox_SrchClo_Delay;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ContextMenuStrip CloseCall_ContextMenu;
        private System.Windows.Forms.ContextMenuStrip BroadcastScreen_ContextMenu;
        private System.Windows.Forms.ContextMenuStrip QkeyStatus_ContextMenu;
        /// <summary>
        /// Paired set-all and clear-all items exist for close call, preset, custom and broadcast
        /// screen bands, with a separate all-on and all-off pair further down.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem setAllCloseCallBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllCloseCallBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAllPresetBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllPresetBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem setAllCustomBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllCustomBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem setAllBroadcastScreenBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllBroadcastScreenBandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAllOnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAllOffToolStripMenuItem;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox comboBox_BatteryAlertVolume;
        private System.Windows.Forms.ComboBox comboBox_BatteryAlertTone;
        private System.Windows.Forms.ComboBox comboBox_BatterySave;
        private System.Windows.Forms.TextBox textBox_BatteryAlertInterval;
        private System.Windows.Forms.TabPage tabPage_WX;
        private System.Windows.Forms.ComboBox comboBox_WxAAgc;
        private System.Windows.Forms.ComboBox comboBox_WxDelay;
        private System.Windows.Forms.ComboBox comboBox_WxAtt;
        private System.Windows.Forms.ComboBox comboBox_WxPriority;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox25;
        /// <summary>
        /// Weather entries run from 0 to 4. Each has a textBox_WxName box and eight textBox_WxFips
        /// boxes suffixed _1 to _8, where the first digit picks the entry and the second picks the
        /// slot. Declaration order is mixed, for example textBox_WxFips1_3 comes before
        /// textBox_WxName2, so the names and not the order identify each box.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_WxName0;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_WxFips0_8;
        private System.Windows.Forms.TextBox textBox_WxFips0_7;
        private System.Windows.Forms.TextBox textBox_WxFips0_6;
        private System.Windows.Forms.TextBox textBox_WxFips0_1;
        private System.Windows.Forms.TextBox textBox_WxFips0_5;
        private System.Windows.Forms.TextBox textBox_WxFips0_2;
        private System.Windows.Forms.TextBox textBox_WxFips0_4;
        private System.Windows.Forms.TextBox textBox_WxFips0_3;
        private System.Windows.Forms.TextBox textBox_WxName4;
        private System.Windows.Forms.TextBox textBox_WxFips4_8;
        private System.Windows.Forms.TextBox textBox_WxFips4_7;
        private System.Windows.Forms.TextBox textBox_WxFips4_6;
        private System.Windows.Forms.TextBox textBox_WxFips4_1;
        private System.Windows.Forms.TextBox textBox_WxFips4_5;
        private System.Windows.Forms.TextBox textBox_WxFips4_2;
        private System.Windows.Forms.TextBox textBox_WxFips4_4;
        private System.Windows.Forms.TextBox textBox_WxFips4_3;
        private System.Windows.Forms.TextBox textBox_WxName3;
        private System.Windows.Forms.TextBox textBox_WxFips3_8;
        private System.Windows.Forms.TextBox textBox_WxFips3_7;
        private System.Windows.Forms.TextBox textBox_WxFips3_6;
        private System.Windows.Forms.TextBox textBox_WxFips3_1;
        private System.Windows.Forms.TextBox textBox_WxFips3_5;
        private System.Windows.Forms.TextBox textBox_WxFips3_2;
        private System.Windows.Forms.TextBox textBox_WxFips3_4;
        private System.Windows.Forms.TextBox textBox_WxFips3_3;
        private System.Windows.Forms.TextBox textBox_WxFips1_3;
        private System.Windows.Forms.TextBox textBox_WxName2;
        private System.Windows.Forms.TextBox textBox_WxFips1_4;
        private System.Windows.Forms.TextBox textBox_WxFips1_2;
        private System.Windows.Forms.TextBox textBox_WxFips2_8;
        private System.Windows.Forms.TextBox textBox_WxFips1_5;
        private System.Windows.Forms.TextBox textBox_WxFips2_7;
        private System.Windows.Forms.TextBox textBox_WxFips1_1;
        private System.Windows.Forms.TextBox textBox_WxFips2_6;
        private System.Windows.Forms.TextBox textBox_WxFips1_6;
        private System.Windows.Forms.TextBox textBox_WxFips2_1;
        private System.Windows.Forms.TextBox textBox_WxFips1_7;
        private System.Windows.Forms.TextBox textBox_WxFips2_5;
        private System.Windows.Forms.TextBox textBox_WxFips1_8;
        private System.Windows.Forms.TextBox textBox_WxFips2_2;
        private System.Windows.Forms.TextBox textBox_WxFips2_4;
        private System.Windows.Forms.TextBox textBox_WxName1;
        private System.Windows.Forms.TextBox textBox_WxFips2_3;
        private System.Windows.Forms.Button button_SwsOptions;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Button button_IfExchange;
        private System.Windows.Forms.Button button_GlobalAvoids;
        private System.Windows.Forms.TabPage tabPage_QuickKeys;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label18;

        #region overrides

        /// <summary>
        /// Leaves openingPage null, so loading keeps whichever tab tabControl1 already shows.
        /// </summary>
        public ProfileForm()    // constructor
        {
            InitializeComponent();
        }
        /// <summary>
        /// page_name is only stored here. It is applied at load time, after ProfileForm_Load_Core,
        /// and only by exact match: string == is ordinal and case-sensitive, so "location" would
        /// not select a page captioned "Location". Null or an empty string behaves like the
        /// parameterless constructor.
        /// </summary>
        public ProfileForm(string page_name)    // constructor
        {
            InitializeComponent();
            // Writing the field after InitializeComponent makes no difference to the result,
            // because nothing reads openingPage until ProfileForm_Load calls SelectOpeningPage.
            openingPage = page_name;
        }

        /// <summary>
        /// Its signature matches EventHandler. It takes the current cursor, shows the wait cursor
        /// while the core load and the page selection run, and then restores the saved cursor. The
        /// selection comes after ProfileForm_Load_Core, so it is the last change to the selected
        /// tab in this sequence.
        /// </summary>
        private void ProfileForm_Load(object sender, EventArgs e)
        {
            // Saving the current cursor, rather than resetting to Cursors.Default afterwards, puts
            // back whatever cursor was showing before the load began.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The caption is a fixed string set on every load, replacing any Text the form had
            // before this point.
            this.Text = "UBCDx36 Sentinel";
            // sender and e are passed through unchanged, so the core routine sees the same event
            // arguments this handler received.
            ProfileForm_Load_Core(sender, e);

            // Passes the field, which the method's parameter of the same name then shadows.
            SelectOpeningPage(openingPage);
            // Restoring only after SelectOpeningPage keeps the wait cursor up through any
            // selection handlers that the tab change triggers.
            Cursor.Current = current;
        }

        /// <summary>
        /// The parameter has the same name as the field and hides it inside this method, so the
        /// method works with whatever string the caller passes, not with the field directly.
        /// </summary>
        private void SelectOpeningPage(string openingPage)
        {
            // A null or empty name returns without touching tabControl1. The TabControl's existing
            // selection then stands, which is the normal path for the parameterless constructor.
            if (!String.IsNullOrEmpty(openingPage))
            {
                // The loop never breaks, so every page is compared. With captions "A", "B", "A"
                // and openingPage "A", the first page is selected and then replaced by the third,
                // which leaves the last matching page selected. With no match at all, SelectedTab
                // keeps its previous value.
                foreach (TabPage tp in tabControl1.TabPages)
                {
                    // The comparison does no trimming or case folding. A stored "Location " with a
                    // trailing space, or "LOCATION", fails against a caption "Location".
                    if (tp.Text == openingPage)
                    {
                        // Assigning SelectedTab switches the visible page and can raise the
                        // TabControl's selection events, so any handlers attached to tabControl1
                        // run at this point during load, once for each match.
                        tabControl1.SelectedTab = tp;
                    }
                }
            }
        }
        #endregion


    }
}
