/*
 * Builds the profile form's live state when it loads, then copies it back when the form closes,
 * and handles the saved-location (POI) commands. Loading wraps each control together with its
 * ProfileDb.Current field in a UiTextBox, UiCombobox, UiCheckBox or GuiCheckedListBox, and pushes
 * every value into the GUI through SetToControl. It then builds the favorites and POI list views
 * and the two discovery panels. It also swaps four designer tab pages for generated grid pages at
 * the same positions. On closing, GetFormControl on the same wrapper arrays and panels writes the
 * GUI values back into the profile. The POI handlers change ProfileDb.Current.Location and PoiList
 * directly and then redraw PoiListView from the typed current location.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrareVio;
using System.Media;

namespace BrareVio{
public partial class ProfileForm : Form{

    /// <summary>
    /// The latitude and longitude wrappers are kept in their own fields and also placed in
    /// GuiTextBoxs. That way the event handlers and the bulk load and close loops use the same
    /// objects. Values go into the controls before PoiListView is built, so its first draw sees the
    /// loaded coordinates.
    /// </summary>
    private void ProfileForm_Load_Core(object sender, EventArgs e)
        {
            /* Text Box Control*/
            GuiLatitudeTextBox = new UiTextBox(CurrentLatitude_TextBox   , ProfileDb.Current.Location.Latitude);
            GuiLongitudeTextBox = new UiTextBox(CurrentLongitude_TextBox  , ProfileDb.Current.Location.Longitude);

            // Each entry pairs one text box with its profile field. The array holds four
            // owner-message lines, ten lower and ten upper custom broadcast-screen band limits,
            // and the battery alert interval. It also holds five WX entries, each with a name and
            // eight FIPS codes (5 × 8 = 40 FIPS boxes). Entries can be in any order, because the
            // load and close loops simply walk the whole array.
            this.GuiTextBoxs = new UiTextBox[]{
                GuiLatitudeTextBox,
                GuiLongitudeTextBox,
                new UiTextBox( Owners1_TextBox, ProfileDb.Current.OwnersOpt.OwnsersMessage[0]),
                new UiTextBox( Owners2_TextBox, ProfileDb.Current.OwnersOpt.OwnsersMessage[1]),
                new UiTextBox( Owners3_TextBox, ProfileDb.Current.OwnersOpt.OwnsersMessage[2]),
                new UiTextBox( Owners4_TextBox, ProfileDb.Current.OwnersOpt.OwnsersMessage[3]),

                new UiTextBox( textBox_BcsLowerBand0 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[0] ),
                new UiTextBox( textBox_BcsLowerBand1 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[1] ),
                new UiTextBox( textBox_BcsLowerBand2 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[2] ),
                new UiTextBox( textBox_BcsLowerBand3 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[3] ),
                new UiTextBox( textBox_BcsLowerBand4 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[4] ),
                new UiTextBox( textBox_BcsLowerBand5 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[5] ),
                new UiTextBox( textBox_BcsLowerBand6 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[6] ),
                new UiTextBox( textBox_BcsLowerBand7 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[7] ),
                new UiTextBox( textBox_BcsLowerBand8 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[8] ),
                new UiTextBox( textBox_BcsLowerBand9 , ProfileDb.Current.CustomBroadcastScreen.CustomBandLower[9] ),
                new UiTextBox( textBox_BcsUpperBand0 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[0] ),
                new UiTextBox( textBox_BcsUpperBand0 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[0] ),
                new UiTextBox( textBox_BcsUpperBand1 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[1] ),
                new UiTextBox( textBox_BcsUpperBand2 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[2] ),
                new UiTextBox( textBox_BcsUpperBand3 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[3] ),
                new UiTextBox( textBox_BcsUpperBand4 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[4] ),
                new UiTextBox( textBox_BcsUpperBand5 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[5] ),
                new UiTextBox( textBox_BcsUpperBand6 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[6] ),
                new UiTextBox( textBox_BcsUpperBand7 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[7] ),
                new UiTextBox( textBox_BcsUpperBand8 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[8] ),
                new UiTextBox( textBox_BcsUpperBand9 , ProfileDb.Current.CustomBroadcastScreen.CustomBandUpper[9] ),

                new UiTextBox( textBox_BatteryAlertInterval             , ProfileDb.Current.BatteryOpton.AlertInterval ),

                // WX
                new UiTextBox( textBox_WxName0 , ProfileDb.Current.WxSames.List[0].NameTag     ),
                new UiTextBox( textBox_WxName1 , ProfileDb.Current.WxSames.List[1].NameTag     ),
                new UiTextBox( textBox_WxName2 , ProfileDb.Current.WxSames.List[2].NameTag     ),
                new UiTextBox( textBox_WxName3 , ProfileDb.Current.WxSames.List[3].NameTag     ),
                new UiTextBox( textBox_WxName4 , ProfileDb.Current.WxSames.List[4].NameTag     ),
                new UiTextBox( textBox_WxFips0_1 , ProfileDb.Current.WxSames.List[0].WxFips[0]     ),
                new UiTextBox( textBox_WxFips0_2 , ProfileDb.Current.WxSames.List[0].WxFips[1]     ),
                new UiTextBox( textBox_WxFips0_3 , ProfileDb.Current.WxSames.List[0].WxFips[2]     ),
                new UiTextBox( textBox_WxFips0_4 , ProfileDb.Current.WxSames.List[0].WxFips[3]     ),
                new UiTextBox( textBox_WxFips0_5 , ProfileDb.Current.WxSames.List[0].WxFips[4]     ),
                new UiTextBox( textBox_WxFips0_6 , ProfileDb.Current.WxSames.List[0].WxFips[5]     ),
                new UiTextBox( textBox_WxFips0_7 , ProfileDb.Current.WxSames.List[0].WxFips[6]     ),
                new UiTextBox( textBox_WxFips0_8 , ProfileDb.Current.WxSames.List[0].WxFips[7]     ),
                new UiTextBox( textBox_WxFips1_1 , ProfileDb.Current.WxSames.List[1].WxFips[0]     ),
                new UiTextBox( textBox_WxFips1_2 , ProfileDb.Current.WxSames.List[1].WxFips[1]     ),
                new UiTextBox( textBox_WxFips1_3 , ProfileDb.Current.WxSames.List[1].WxFips[2]     ),
                new UiTextBox( textBox_WxFips1_4 , ProfileDb.Current.WxSames.List[1].WxFips[3]     ),
                new UiTextBox( textBox_WxFips1_5 , ProfileDb.Current.WxSames.List[1].WxFips[4]     ),
                new UiTextBox( textBox_WxFips1_6 , ProfileDb.Current.WxSames.List[1].WxFips[5]     ),
                new UiTextBox( textBox_WxFips1_7 , ProfileDb.Current.WxSames.List[1].WxFips[6]     ),
                new UiTextBox( textBox_WxFips1_8 , ProfileDb.Current.WxSames.List[1].WxFips[7]     ),
                new UiTextBox( textBox_WxFips2_1 , ProfileDb.Current.WxSames.List[2].WxFips[0]     ),
                new UiTextBox( textBox_WxFips2_2 , ProfileDb.Current.WxSames.List[2].WxFips[1]     ),
                new UiTextBox( textBox_WxFips2_3 , ProfileDb.Current.WxSames.List[2].WxFips[2]     ),
                new UiTextBox( textBox_WxFips2_4 , ProfileDb.Current.WxSames.List[2].WxFips[3]     ),
                new UiTextBox( textBox_WxFips2_5 , ProfileDb.Current.WxSames.List[2].WxFips[4]     ),
                new UiTextBox( textBox_WxFips2_6 , ProfileDb.Current.WxSames.List[2].WxFips[5]     ),
                new UiTextBox( textBox_WxFips2_7 , ProfileDb.Current.WxSames.List[2].WxFips[6]     ),
                new UiTextBox( textBox_WxFips2_8 , ProfileDb.Current.WxSames.List[2].WxFips[7]     ),
                new UiTextBox( textBox_WxFips3_1 , ProfileDb.Current.WxSames.List[3].WxFips[0]     ),
                new UiTextBox( textBox_WxFips3_2 , ProfileDb.Current.WxSames.List[3].WxFips[1]     ),
                new UiTextBox( textBox_WxFips3_3 , ProfileDb.Current.WxSames.List[3].WxFips[2]     ),
                new UiTextBox( textBox_WxFips3_4 , ProfileDb.Current.WxSames.List[3].WxFips[3]     ),
                new UiTextBox( textBox_WxFips3_5 , ProfileDb.Current.WxSames.List[3].WxFips[4]     ),
                new UiTextBox( textBox_WxFips3_6 , ProfileDb.Current.WxSames.List[3].WxFips[5]     ),
                new UiTextBox( textBox_WxFips3_7 , ProfileDb.Current.WxSames.List[3].WxFips[6]     ),
                new UiTextBox( textBox_WxFips3_8 , ProfileDb.Current.WxSames.List[3].WxFips[7]     ),
                new UiTextBox( textBox_WxFips4_1 , ProfileDb.Current.WxSames.List[4].WxFips[0]     ),
                new UiTextBox( textBox_WxFips4_2 , ProfileDb.Current.WxSames.List[4].WxFips[1]     ),
                new UiTextBox( textBox_WxFips4_3 , ProfileDb.Current.WxSames.List[4].WxFips[2]     ),
                new UiTextBox( textBox_WxFips4_4 , ProfileDb.Current.WxSames.List[4].WxFips[3]     ),
                new UiTextBox( textBox_WxFips4_5 , ProfileDb.Current.WxSames.List[4].WxFips[4]     ),
                new UiTextBox( textBox_WxFips4_6 , ProfileDb.Current.WxSames.List[4].WxFips[5]     ),
                new UiTextBox( textBox_WxFips4_7 , ProfileDb.Current.WxSames.List[4].WxFips[6]     ),
                new UiTextBox( textBox_WxFips4_8 , ProfileDb.Current.WxSames.List[4].WxFips[7]     ),
            };

            /* Combo Box Control */
            this.CombBoxs = new UiCombobox[]
            {
                // Global Option
                new UiCombobox(comboBox_PriorityScanMode   ,ProfileDb.Current.GlobalOption.PriorityScanMode        ),
                new UiCombobox(comboBox_PriorityInterval   ,ProfileDb.Current.GlobalOption.PriorityInterval        ),
                new UiCombobox(comboBox_PriorityMaxChannels,ProfileDb.Current.GlobalOption.PriorityMaxChannel      ),
                new UiCombobox(comboBox_GlobalAttenuator   ,ProfileDb.Current.GlobalOption.Attenuator             ),
                new UiCombobox(comboBox_KeyLock            ,ProfileDb.Current.GlobalOption.KeyLock             ),
                new UiCombobox(comboBox_KeyBeep            ,ProfileDb.Current.GlobalOption.KeyBeep             ),
                new UiCombobox(comboBox_SrchKey1           ,ProfileDb.Current.GlobalOption.SrchKey1            ),
                new UiCombobox(comboBox_SrchKey2           ,ProfileDb.Current.GlobalOption.SrchKey2            ),
                new UiCombobox(comboBox_SrchKey3           ,ProfileDb.Current.GlobalOption.SrchKey3            ),
                // Display Option
                new UiCombobox(comboBox_LcdContrast        ,ProfileDb.Current.DisplayOpt.Contrast              ),
                new UiCombobox(comboBox_UpsideDown         ,ProfileDb.Current.DisplayOpt.UpsideDown            ),
                new UiCombobox(comboBox_DisplayMode        ,ProfileDb.Current.DisplayOpt.ScanDisplayMode       ),
                new UiCombobox(comboBox_3LinrMode          ,ProfileDb.Current.DisplayOpt.Scan3lineMode         ),
                // Gps Setting
                new UiCombobox(GpsFormat_ComboBox          ,ProfileDb.Current.GpsOpt.GpsFormatOpt              ),
                new UiCombobox(GpsBps_ComboBox             ,ProfileDb.Current.GpsOpt.Baudrate                  ),
                // Display/Clock/Recording
                new UiCombobox(comboBox_LcdContrast        ,ProfileDb.Current.DisplayOpt.Contrast              ),
                new UiCombobox(TimeZone_ComboBox           ,ProfileDb.Current.ClockOpt.Zone                    ),
                new UiCombobox(RelayDuration_ComboBox      ,ProfileDb.Current.RecordingOpt.ReplayDuration      ),
                new UiCombobox(CurrentRange_ComboBox       ,ProfileDb.Current.Location.Range                   ),
                new UiCombobox(TgidMot_ComboBox            ,ProfileDb.Current.DisplayOpt.TgidFormatMot         ),
                new UiCombobox(TgidEdacs_ComboBox          ,ProfileDb.Current.DisplayOpt.TgidFormatEdace       ),
                // Back Light
                new UiCombobox(comboBox_LightDimmer        ,ProfileDb.Current.BacklightOption.Dimmer           ),
                new UiCombobox(comboBox_LightSquelch       ,ProfileDb.Current.BacklightOption.SqLight          ),
                new UiCombobox(comboBox_LightKeypress      ,ProfileDb.Current.BacklightOption.KeypressLight    ),
                new UiCombobox(comboBox_LightTimer         ,ProfileDb.Current.BacklightOption.BacklightTimer   ),
                // System Off
                new UiCombobox(comboBox_SystemVolume       ,ProfileDb.Current.GlobalOption.SystemVolume        ),
                new UiCombobox(comboBox_SystemSquelch      ,ProfileDb.Current.GlobalOption.SystemSquelch       ),
                // Search Common
                new UiCombobox(comboBox_RepeaterFind       ,ProfileDb.Current.SearchCommon.RepeaterFind        ),
                new UiCombobox(comboBox_SrchCloAttenuator  ,ProfileDb.Current.SearchCommon.Attenuator          ),
                new UiCombobox(comboBox_SrchClo_Modulation ,ProfileDb.Current.SearchCommon.Modulation          ),
                new UiCombobox(comboBox_SrchClo_Delay      ,ProfileDb.Current.SearchCommon.Delay               ),
                new UiCombobox(comboBox_SrchCloAAgc        ,ProfileDb.Current.SearchCommon.AnalogAgc           ),
                new UiCombobox(comboBox_SrchCloDAgc        ,ProfileDb.Current.SearchCommon.DigitalAgc          ),
                new UiCombobox(comboBox_SrchCloP25Wating   ,ProfileDb.Current.SearchCommon.P25WaitingTime      ),
                new UiCombobox(comboBox_SrchCloP25TresholMode,ProfileDb.Current.SearchCommon.P25ThresholdMode   ),
                new UiCombobox(comboBox_SrchCloP25Treshold ,ProfileDb.Current.SearchCommon.P25ThresholdLevel   ),
                // Close Call
                new UiCombobox(combo_CloseCallMode         ,ProfileDb.Current.GlobalOption.CloseCallMode       ),
                new UiCombobox(combo_ClsoeCallAlertToneType,ProfileDb.Current.CloseCall.AlertToneOption.AlertTone  ),
                new UiCombobox(combo_ClsoeCallAlertToneVolume,ProfileDb.Current.CloseCall.AlertToneOption.AlertVolume ),
                new UiCombobox(combo_ClsoeCallAlertTLightColor ,ProfileDb.Current.CloseCall.AlertLightOption.AlertColor ),
                new UiCombobox(combo_ClsoeCallAlertLightPatten ,ProfileDb.Current.CloseCall.AlertLightOption.AlertPattern ),
                new UiCombobox(combo_ClsoeCallAlertPauseTime    ,ProfileDb.Current.CloseCall.PauseTime  ),
                // BatteryOption
                new UiCombobox(comboBox_BatterySave         ,ProfileDb.Current.BatteryOpton.BatterySave   ),
                new UiCombobox(comboBox_BatteryAlertTone    ,ProfileDb.Current.BatteryOpton.AlertTone     ),
                new UiCombobox(comboBox_BatteryAlertVolume  ,ProfileDb.Current.BatteryOpton.AlertVolume   ),

                new UiCombobox(comboBox_WxPriority           ,ProfileDb.Current.GlobalOption.WxPriority       ),
                new UiCombobox(comboBox_WxAtt                ,ProfileDb.Current.WeatherOpt.Attenuator         ),
                new UiCombobox(comboBox_WxDelay              ,ProfileDb.Current.WeatherOpt.Delay              ),
                new UiCombobox(comboBox_WxAAgc               ,ProfileDb.Current.WeatherOpt.AnalogAgc          ),
            };

            // Two monitor options plus the ten custom band enables. The band check boxes share the
            // indices 0 to 9 of CustomBandEnable, and the set-all and clear-all custom band
            // commands change these same boxes.
            this.GuiCheckBoxs = new UiCheckBox[]
            {
                new UiCheckBox(MonitorHpdb_CheckBox               ,ProfileDb.Current.GlobalOption.ActiveChanList   ),
                new UiCheckBox(MonitorSws_CheckBox                ,ProfileDb.Current.GlobalOption.SearchWithScanList   ),
                new UiCheckBox(checkBox_BcsBand0    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[0]   ),
                new UiCheckBox(checkBox_BcsBand1    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[1]   ),
                new UiCheckBox(checkBox_BcsBand2    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[2]   ),
                new UiCheckBox(checkBox_BcsBand3    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[3]   ),
                new UiCheckBox(checkBox_BcsBand4    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[4]   ),
                new UiCheckBox(checkBox_BcsBand5    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[5]   ),
                new UiCheckBox(checkBox_BcsBand6    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[6]   ),
                new UiCheckBox(checkBox_BcsBand7    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[7]   ),
                new UiCheckBox(checkBox_BcsBand8    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[8]   ),
                new UiCheckBox(checkBox_BcsBand9    ,ProfileDb.Current.CustomBroadcastScreen.CustomBandEnable[9]   ),
            };

            // These four lists are also the targets of the service-type reset, set-all and
            // clear-all commands and of the band set and clear commands. Those commands only
            // change check marks, which are saved through these wrappers at close.
            this.CheckedListBoxs = new GuiCheckedListBox[]
            {
                new GuiCheckedListBox(FuncTag_CheckedListBox  ,ProfileDb.Current.PresetServiceType.ServiceTypes  ),
                new GuiCheckedListBox(CustomFuncTag_CheckedListBox  ,ProfileDb.Current.CustomServiceType.ServiceTypes  ),
                new GuiCheckedListBox(chkListBox_CloseCallBands ,ProfileDb.Current.CloseCall.ccBands ),
                new GuiCheckedListBox(checked_ListBroadcastScreen ,ProfileDb.Current.PresetBroadcastScreen.BroadcastBands ),
            };

            // The four wrapper arrays are filled in this order. FormClosing reads back the same
            // four arrays, so a control left out of an array is neither loaded nor saved by these
            // loops.
            foreach (UiTextBox a in GuiTextBoxs) { a.SetToControl(); }
            foreach (UiCombobox a in CombBoxs) { a.SetToControl(); }
            foreach (UiCheckBox a in GuiCheckBoxs) { a.SetToControl(); }
            foreach (GuiCheckedListBox a in CheckedListBoxs) { a.SetToControl(); }

            // FavoritesListView wraps the favorites database's list. The monitor and download
            // commands change the pf_FaveList objects held by its rows and then call Refresh on
            // it.
            FavoritesListView = new GuiFListListView(FList_ListView, Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List);
            FavoritesListView.SetToControl();

        // POI List Start
            PoiListView = new GuiPoiListView(Poi_ListView  , ProfileDb.Current.PoiList.List );
            // GetCurrentLoaction reads the coordinate text boxes, which already hold the loaded
            // values because of the loops above.
            PoiListView.SetToControl( GetCurrentLoaction() );
        // POI List End

        // Discovery Start

            this.dcvryConventional_Panel = new GuiDcvryGridPanel<DiscoveryRoot, dcvr_Conventional>( DiscoveryDb.Current, DiscoveryDb.Current.ConventionalList, 128 );
            // Both discovery panels go into splitContainer3.Panel2 with the same third argument.
            // The discovery list handler then switches which one is visible.
            this.dcvryTrunk_Panel        = new GuiDcvryGridPanel<DiscoveryRoot, dcvr_Trunk       >( DiscoveryDb.Current, DiscoveryDb.Current.TrunkList       , 128 );

             this.splitContainer3.Panel2.Controls.Add( this.dcvryConventional_Panel );
             this.splitContainer3.Panel2.Controls.Add( this.dcvryTrunk_Panel );

             this.dcvryConventional_Panel.SetToControl();
             this.dcvryTrunk_Panel.SetToControl();

             // The item order must match the handler's switch, where index 0 is Conventional and
             // index 1 is Trunk.
             this.Discover_ListBox.Items.Clear();
             this.Discover_ListBox.Items.Add( "Conventional" );
             this.Discover_ListBox.Items.Add( "Trunk" );

             // Both panels start hidden. When the selection handler is attached, setting
             // SelectedIndex to 0 runs it, and it shows the conventional panel docked to fill.
             this.dcvryConventional_Panel.Visible = false;
             this.dcvryTrunk_Panel       .Visible = false;
             this.Discover_ListBox.SelectedIndex = 0;

        // Discovery End

            /* Original Custom Search */
            {
                // The index is read before the designer page is disposed. Disposing the page
                // removes it from the tab control, and the generated page is then inserted at the
                // same index, so the tab order stays the same. The designer must contain a page
                // with this name; if it does not, the indexer gives null and the Dispose call
                // fails.
                int CsTabPageIndex = tabControl1.TabPages.IndexOf( tabControl1.TabPages["tabPage_CustomSearch"] );
                tabControl1.TabPages["tabPage_CustomSearch"].Dispose();
                // The grid is built over the custom search list with 10 rows, and true is passed
                // as the last argument.
                GuiGridPanel<pf_CustumSearchs, pf_CustumSearch> panelCustomSearch = new GuiGridPanel<pf_CustumSearchs, pf_CustumSearch>(ProfileDb.Current.CustomSearchs, ProfileDb.Current.CustomSearchs.List, 10, true);
                panelCustomSearch.SetToControl();

                TabPage tab = new TabPage("Custom Search");
                tab.Controls.Add(panelCustomSearch);
                tab.Name = "tabPage_CustomSearch";
                tabControl1.TabPages.Insert(CsTabPageIndex, tab);
            }

            /* ToneOut Start */
            {
                // Same replacement pattern as the custom search page, with the row count taken
                // from define.NumberOfToneoutChannels.
                int CsTabPageIndex = tabControl1.TabPages.IndexOf( tabControl1.TabPages["tabPage_ToneOut"] );
                tabControl1.TabPages["tabPage_ToneOut"].Dispose();
                GuiGridPanel<pf_ToneOut, pf_ToneOutChannel> panelCustomSearch = new GuiGridPanel<pf_ToneOut, pf_ToneOutChannel>(ProfileDb.Current.ToneOut, ProfileDb.Current.ToneOut.List, define.NumberOfToneoutChannels);
                panelCustomSearch.SetToControl();
                TabPage tab = new TabPage("Tone Out");
                tab.Controls.Add(panelCustomSearch);
                tab.Name = "tabPage_ToneOut";
                tabControl1.TabPages.Insert(CsTabPageIndex, tab);
            }
            /* ToneOut End */

/* Quick Keys */
            {
                int CsTabPageIndex = tabControl1.TabPages.IndexOf( tabControl1.TabPages["tabPage_QuickKeys"] );
                tabControl1.TabPages["tabPage_QuickKeys"].Dispose();
                // The quick-key page object is itself a TabPage, so it is inserted directly. It is
                // also stored in panelQuickKeys, because FormClosing reads its values back through
                // that field. It takes both the quick-key status list and the favorites list.
                panelQuickKeys = new guiTagPage_QkeysStatus(ProfileDb.Current.QuickKeysStatusOpton.QKeysList, Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List);
                panelQuickKeys.SetToControl();
                panelQuickKeys.Title = "Quick Keys Status";
                panelQuickKeys.Name  = "tabPage_QuickKeys";
                // Attaching QkeyStatus_ContextMenu makes the set-all On and Off commands available
                // on this page. Those commands still need the grid stored in the menu's Tag.
                panelQuickKeys.ContextMenuStrip = QkeyStatus_ContextMenu;
                tabControl1.TabPages.Insert(CsTabPageIndex, panelQuickKeys);
            }
            /* Quick Keys End */

/* Band Defaults */
            {
                int CsTabPageIndex = tabControl1.TabPages.IndexOf( tabControl1.TabPages["tabPageBandDefaults"] );
                tabControl1.TabPages["tabPageBandDefaults"].Dispose();
                // The row count is the band default list's current size, so every existing entry
                // gets a row.
                GuiGridPanel<pf_BandDefaults, pf_BandDefaultElement> panelCustomSearch = new GuiGridPanel<pf_BandDefaults, pf_BandDefaultElement>(ProfileDb.Current.BandDefaults, ProfileDb.Current.BandDefaults.List, ProfileDb.Current.BandDefaults.List.Count );
                panelCustomSearch.SetToControl();
                TabPage tab = new TabPage("Band Defaults");
                tab.Controls.Add(panelCustomSearch);
                tab.Name = "tabPageBandDefaults";
                tabControl1.TabPages.Insert(CsTabPageIndex, tab);
                toolStrip3.Visible = true;
            }
/* Band Defaults End */
        }

        /// <summary>
        /// Copies every wrapped control's value back into ProfileDb.Current, along with the
        /// quick-key page and both discovery panels. This runs on every close, because FormClosing
        /// does not check how the form is being closed.
        /// </summary>
        private void ProfileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach( UiTextBox      a in this.GuiTextBoxs   ) { a.GetFormControl(); }
            foreach( UiCombobox     a in this.CombBoxs      ) { a.GetFormControl(); }
            foreach( UiCheckBox     a in this.GuiCheckBoxs  ) { a.GetFormControl(); }
            foreach( GuiCheckedListBox a in this.CheckedListBoxs ) { a.GetFormControl(); }
            this.panelQuickKeys.GetFormControl();
            this.dcvryConventional_Panel.GetFormControl();
            this.dcvryTrunk_Panel       .GetFormControl();
        }


        /// <summary>
        /// Only an OK result changes anything. The dialog's coordinates are written to the profile,
        /// the location is marked modified, and the text boxes are refilled from the stored values
        /// before the POI list is redrawn. The dialog is disposed after either result.
        /// </summary>
        private void EnterZip_Button_Click(object sender, EventArgs e)
        {
            EnterZipForm form = new EnterZipForm();

            DialogResult result = form.ShowDialog();
            if (result == DialogResult.OK)
            {
                ProfileDb.Current.Location.Latitude.Value  = form.Latitude;
                ProfileDb.Current.Location.Longitude.Value = form.Longitude;
                ProfileDb.Current.Location.Modified = true;
                CurrentLatitude_TextBox.Text = ProfileDb.Current.Location.Latitude.ToString();
                CurrentLongitude_TextBox.Text = ProfileDb.Current.Location.Longitude.ToString();

                PoiListView.Refresh( GetCurrentLoaction() ); // C_20150819_1 // 20150918
            }
            form.Dispose();
        }

        private void AppendPoi_Button_Click(object sender, EventArgs e)
        {
            // The limit is checked before the dialog opens. With define.MaxPoi entries already
            // stored, the user gets an over-limit message that includes the maximum, and nothing
            // else happens.
            if ( ProfileDb.Current.PoiList.List.Count >= define.MaxPoi )
            {
                SentinelMessage.Show( SntlMsgId.OverLimit, "( Max Locations are " + define.MaxPoi.ToString() + " )" );
                return;
            }

            // The names of all existing POIs, taken from each one's ToString, are given to the
            // name dialog. null is passed as its first argument.
            List<string> Names = new List<string>();
            foreach( pf_Poi pf in ProfileDb.Current.PoiList.List ) {
                Names.Add( pf.ToString() );
            }

            InputPoiNameForm nameForm = new InputPoiNameForm( null, Names );
            var result = nameForm.ShowDialog();
            if (result == DialogResult.OK){
                pf_Poi pf = new pf_Poi( ProfileDb.Current.PoiList.Parent );
                pf.NameTag.FromGui( nameForm.NewName );

                // The new POI takes its coordinates from the stored profile location, not the text
                // boxes. Coordinates typed but not yet validated are therefore not used. The
                // range, however, comes straight from the combo text.
                pf.Latitude.Value   = ProfileDb.Current.Location.Latitude.Value;
                pf.Longitude.Value  = ProfileDb.Current.Location.Longitude.Value;
                pf.Range.FromGui( this.CurrentRange_ComboBox.Text );
                ProfileDb.Current.PoiList.List.Add( pf );
                PoiListView.Renewal( GetCurrentLoaction() );// C_20150627_1
            }
            nameForm.Dispose();
            // The POI list is redrawn after the dialog closes, whatever the result; after an OK,
            // Renewal has already run above.
            PoiListView.Refresh( GetCurrentLoaction() ); // C_20150819_1
        }

        private void RecallPoi_Button_Click(object sender, EventArgs e)
        {
            ProcRecallPoi();
        }
        private void recallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcRecallPoi();
        }

        /// <summary>
        /// Recall works only when exactly one POI is selected. With zero or several selected, the
        /// system Hand sound plays and nothing changes. A recall copies the POI's coordinates into
        /// the profile location, marks it modified, and shows the coordinates and range in the
        /// current-location controls.
        /// </summary>
        private void ProcRecallPoi()
        {
            ListView lv = this.Poi_ListView;
            if ( lv.SelectedItems.Count == 1 )
            {
                pf_Poi a = lv.SelectedItems[0].Tag as pf_Poi;
                ProfileDb.Current.Location.Latitude.Value   = a.Latitude .Value;
                ProfileDb.Current.Location.Longitude.Value  = a.Longitude.Value;
                ProfileDb.Current.Location.Modified = true;
                CurrentLatitude_TextBox .Text       = ProfileDb.Current.Location.Latitude.ToString();
                CurrentLongitude_TextBox.Text       = ProfileDb.Current.Location.Longitude.ToString();
                CurrentRange_ComboBox.Text          = a.Range.ToString();
                PoiListView.Refresh( GetCurrentLoaction() ); // C_20150819_1
            }
            else
            {
                SystemSounds.Hand.Play();
            }
        }

        private void RemovePoi_Button_Click(object sender, EventArgs e)
        {
            ProcRemovePoi();
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcRemovePoi();
        }

        /// <summary>
        /// Walks the selection from its last entry to its first, so entries still to be removed
        /// keep their positions. Each POI object and its list index are read before the row is
        /// removed. For example, with rows 2 and 5 selected, row 5 is removed first and then row 2.
        /// With nothing selected the loop is skipped, but Renewal still runs.
        /// </summary>
        private void ProcRemovePoi()
        {
            ListView lv = this.Poi_ListView;
            int Count = lv.SelectedItems.Count;
            while( Count > 0 ) {
                Count--;
                pf_Poi a = lv.SelectedItems[Count].Tag as pf_Poi;
                ProfileDb.Current.PoiList.List.Remove(  a );
                ProfileDb.Current.PoiList.Modified = true;
                int DelIndex = lv.SelectedIndices[ Count ];
                lv.Items.RemoveAt( DelIndex );
            }
            PoiListView.Renewal( GetCurrentLoaction() ); // C_20150819_1
        }

        private void Poi_ListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // A null Label means the edit ended without any new text, so the handler does nothing.
            if ( e.Label != null ) {
                ListView lv = (ListView)sender;
                { // the edited row is e.Item; a click on another row ends the edit with none selected
                    SntlDB_Node pf = lv.Items[e.Item].Tag as SntlDB_Node;
                    var eLabel = e.Label;
                    // Trailing spaces are trimmed before the checks. The trimmed text is what gets
                    // stored, so for example "Home   " is saved as "Home".
                    eLabel = eLabel.TrimEnd( ' ' );
                    // The limit applies after trimming. A 65-character name is rejected with an
                    // over-length message, and the old label comes back because CancelEdit is set.
                    if ( eLabel.Length > 64 ) {
                        SentinelMessage.Show( SntlMsgId.OverLength );
                        e.CancelEdit = true;
                        return;
                    }
                    // Any name that SntlLib.IsAsciiString rejects is refused the same way.
                    if ( !SntlLib.IsAsciiString( eLabel ) ) {
                        SentinelMessage.Show( SntlMsgId.InvalidAscii );
                        e.CancelEdit = true;
                        return;
                    }
                    // The row's current text is passed as the exception, so keeping a POI's own
                    // name is not counted as a duplicate.
                    if ( IsExistPoiName( eLabel, lv.Items[e.Item].Text ) ) { // C_20081116_1
                        SentinelMessage.Show( SntlMsgId.ExistLoactionName );
                        e.CancelEdit = true;
                        return;
                    }
                    // The row's Tag object is renamed only after the length, ASCII and duplicate
                    // checks all pass.
                    pf.NameTag.FromGui( eLabel );
                }
            }
        }

        /// <summary>
        /// Collects every stored POI's ToString and asks SntlLib.IsExist about the new name against
        /// that list, leaving out the given exception string.
        /// </summary>
        private bool IsExistPoiName( string NewNameTag, string ExceptString )
        {
            List<string> Names = new List<string>();
            foreach( pf_Poi pf in ProfileDb.Current.PoiList.List ) {
                Names.Add( pf.ToString() );
            }

            return SntlLib.IsExist( NewNameTag, Names, ExceptString );
        }

        /// <summary>
        /// Checks every entry in both service-type lists. The profile gets the result at close,
        /// through the checked-list wrappers.
        /// </summary>
        private void setAllServiceTypseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for( int i = 0; i < this.FuncTag_CheckedListBox.Items.Count; i++ ) {
                this.FuncTag_CheckedListBox.SetItemChecked( i, true );
            }

            for( int i = 0; i < this.CustomFuncTag_CheckedListBox.Items.Count; i++ ) {
                this.CustomFuncTag_CheckedListBox.SetItemChecked( i, true );
            }
        }

        /// <summary>
        /// Unchecks every entry in both service-type lists; as with set-all, only the check marks
        /// change until the form closes.
        /// </summary>
        private void clearAllServiceTypesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for( int i = 0; i < this.FuncTag_CheckedListBox.Items.Count; i++ ) {
                this.FuncTag_CheckedListBox.SetItemChecked( i, false );
            }

            for( int i = 0; i < this.CustomFuncTag_CheckedListBox.Items.Count; i++ ) {
                this.CustomFuncTag_CheckedListBox.SetItemChecked( i, false );
            }
        }
    }

}
