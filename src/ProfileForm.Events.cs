/*
 * Handles the profile form's user actions and turns them into changes on the wrapped controls and
 * profile objects that the form's load code creates. GuiLatitudeTextBox, GuiLongitudeTextBox,
 * PoiListView and FavoritesListView are all built during loading, and several handlers here call
 * them. Location edits go from the text boxes through GetCurrentLoaction into a POI list refresh.
 * The favorite-list toggles keep download and monitor flags consistent under a download limit.
 * Bulk menu commands set or clear whole groups of check boxes, list entries or grid cells. The
 * Search Options buttons open modal editors and dispose them when they close.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BrareVio
{
    public partial class ProfileForm : Form
    {
        #region GUI部品のイベントリスナー

        /// <summary>
        /// Sets each entry in the preset and custom service-type lists to checked exactly when its
        /// own class reports the entry text as a default value. Only the check marks change here.
        /// The profile picks them up when the form closes, because the checked-list wrappers are
        /// read back then.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // サービスタイプ・フィルター

            for (int i = 0; i < FuncTag_CheckedListBox.Items.Count; ++i) {
                
                // The item's display text is the only key passed to IsDefaultValue, so the default
                // check depends on the text matching exactly.
                string service = FuncTag_CheckedListBox.Items[i].ToString();
                bool is_check = pf_PresetServiceType.IsDefaultValue(service);
                FuncTag_CheckedListBox.SetItemChecked(i, is_check);
            }


            for (int i = 0; i < CustomFuncTag_CheckedListBox.Items.Count; ++i) {
                
                string service = CustomFuncTag_CheckedListBox.Items[i].ToString();
                bool is_check = pf_CustomServiceType.IsDefaultValue(service);
                CustomFuncTag_CheckedListBox.SetItemChecked(i, is_check);
            }
        }

        // GPS表示形式

        private void GpsFormat_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's Tag must hold the ListItem for the format setting. The new format is
            // stored first, so the redraw of the coordinate boxes below uses it. The POI refresh
            // comes last, so it reads the reformatted text.
            ComboBox control = sender as ComboBox;
            ListItem list_item = control.Tag as ListItem;
            
            // 形式を更新
            list_item.FromGui(control.Text);

            // パターンの入力エリアを更新
            RefreshLocationInputBox();

            // 地域リストを更新
            PoiListView.Refresh( GetCurrentLoaction() );

        }

        // パターンの入力エリアを更新
        private void RefreshLocationInputBox()
        {
            // GUI値から入力エリアの形式を合わせる
            GuiLatitudeTextBox.SetToControl();
            GuiLongitudeTextBox.SetToControl();
        }

        // 現在地
        
        public pf_Poi GetCurrentLoaction()
        {
            // Builds a temporary POI with no parent from whatever is typed in the current-location
            // controls right now. It is never added to the POI list and only serves as the
            // reference point for PoiListView.
            pf_Poi poi_curent = new pf_Poi(null);

            // The typed text is read instead of ProfileDb.Current.Location, so edits the user has
            // not committed yet still affect the list.
            poi_curent.Latitude.Value = poi_curent.Latitude.Parse( CurrentLatitude_TextBox.Text );
            poi_curent.Longitude.Value = poi_curent.Longitude.Parse( CurrentLongitude_TextBox.Text );
            poi_curent.Range.Parse( CurrentRange_ComboBox.Text );

            return poi_curent;
        }

        /// <summary>
        /// A range change only redraws the POI list; the range reaches the profile through its
        /// combo wrapper when the form closes.
        /// </summary>
        private void CurrentRange_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 地域リストを更新
            PoiListView.Refresh( GetCurrentLoaction() );
        }

        /// <summary>
        /// Pulls the validated latitude and longitude text into the profile's Location fields and
        /// then redraws the POI list. The null check skips all of this until loading has created
        /// PoiListView. The coordinate wrappers are created earlier in that same load step.
        /// </summary>
        private void CurrenLocation_Validated(object sender, EventArgs e)
        {
            if (PoiListView != null) {

                GuiLatitudeTextBox.GetFormControl();
                GuiLongitudeTextBox.GetFormControl();

                PoiListView.Refresh( GetCurrentLoaction() );
            }
        }

        #region FAVORITE LIST MONITOR/DOWNLOAD STATUS

        /// <summary>
        /// The menu items and buttons below differ only in which shared routine they call and
        /// whether they pass true or false.
        /// </summary>
        private void MonitorOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeMonitorState(true);
        }

        private void MonitorOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeMonitorState(false);
        }

        private void FlMonitorOn_Button_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeMonitorState(true);
        }

        private void FlMonitorOff_Button_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeMonitorState(false);
        }

        private void FlDwonloadOn_Button_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeDownloadState(true);
        }

        private void FlDwonloadOff_Button_Click(object sender, EventArgs e)
        {
            ProcFavoList_ChangeDownloadState(false);
        }

        /// <summary>
        /// Shows a wait cursor while the core routine runs, then restores the cursor that was
        /// active before.
        /// </summary>
        private void ProcFavoList_ChangeMonitorState(bool value)
        {
            Cursor old_cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            ProcFavoList_ChangeMonitorStateCore(value);
            Cursor.Current = old_cursor;
        }
	
        /// <summary>
        /// Turning monitoring on also tries to turn downloading on. A list that is not yet
        /// downloading stays monitor-only once HowManyIsDL_On already reaches define.MaxDlFList.
        /// The count is queried again for every selected item. Turning monitoring off leaves the
        /// Download flags alone.
        /// </summary>
        private void ProcFavoList_ChangeMonitorStateCore(bool value)
        {
            // Nothing selected means no change, no refresh and no message.
            if (FList_ListView.SelectedItems.Count <= 0) {return;}
            
            bool is_overwere_download = false;

            // 選択中のリストに対して処理
            foreach (ListViewItem item in FList_ListView.SelectedItems) {
                
                // Each row's Tag carries its pf_FaveList; the flags are changed on that object,
                // not on the row.
                pf_FaveList faveList = item.Tag as pf_FaveList;
                faveList.Monitor = value;
                
                if (value) {
                    if (faveList.Download == false &&
                        Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList) {
                        
                        is_overwere_download = true;
                    }
                    else {
                        faveList.Download = value;
                    }
                }
            }

            // 画面更新
            FavoritesListView.Refresh();

            // However many lists hit the limit, one message is shown, and only after the view has
            // been redrawn.
            if (is_overwere_download) {
                SentinelMessage.Show(SntlMsgId.OverFaveListDownload);
            }
        }

        private void ProcFavoList_ChangeDownloadState(bool value)
        {
            Cursor old_cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            ProcFavoList_ChangeDownloadStateCore(value);
            Cursor.Current = old_cursor;
        }

        /// <summary>
        /// Turning downloading on stops at the first selected list that would go over
        /// define.MaxDlFList. Lists handled earlier in the loop keep their new state, and later
        /// ones are left untouched. Turning downloading off always clears Monitor too, so this path
        /// never leaves a list monitored without downloading.
        /// </summary>
        private void ProcFavoList_ChangeDownloadStateCore(bool value)
        {
            if (FList_ListView.SelectedItems.Count <= 0) {return;}
            
            // 選択中のリストに対して処理
            foreach (ListViewItem item in FList_ListView.SelectedItems) {
                
                pf_FaveList faveList = item.Tag as pf_FaveList;

                if (value &&
                    false == faveList.Download &&
                    Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList) {

                    // The break still falls through to the refresh below, so changes made before
                    // the limit was reached are shown.
                    SentinelMessage.Show(SntlMsgId.OverFaveListDownload);
                    break;
                }

                faveList.Download = value;

                // ダウンロードオフはモニターオフする
                if (value == false) {
                    faveList.Monitor = false;
                }
            }

            // 画面更新
            FavoritesListView.Refresh();
        }

        #endregion

        // ファベリスト・リスト選択

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate hold off redrawing while every row is marked selected, so
            // the list repaints once instead of once per row.
            Cursor old_cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            FList_ListView.BeginUpdate();

            for (int i = 0; i < FList_ListView.Items.Count; ++i) {
                FList_ListView.Items[i].Selected = true;
            }               
            
            FList_ListView.EndUpdate();

            Cursor.Current = old_cursor;            
        }

        // ディスカバリー項目を表示切替

        private void Discover_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both discovery panels are hidden first, so exactly one is visible afterwards. Index
            // 0 shows the conventional panel and index 1 the trunk panel. Any other index,
            // including -1 when nothing is selected, falls back to the conventional panel.
            ListBox ListBox = sender as ListBox;

            dcvryConventional_Panel.Visible = false;
            dcvryTrunk_Panel.Visible = false;

            Panel target;

            switch (ListBox.SelectedIndex) {
                case 0:
                    target = dcvryConventional_Panel;
                    break;
                case 1:
                    target = dcvryTrunk_Panel;
                    break;
                default:
                    target = dcvryConventional_Panel;
                    break;
            }

            // Dock is set to Fill on every switch, so the shown panel fills the split container
            // area both panels were added to.
            target.Dock = DockStyle.Fill;
            target.Visible = true;
        }
        
        // ブロードキャストスクリーン

        private void setAllCloseCallBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_CheckedListBox(chkListBox_CloseCallBands, true);
        }

        private void clearAllCloseCallBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_CheckedListBox(chkListBox_CloseCallBands, false);
        }

        /// <summary>
        /// Checks or unchecks every entry in the given list; an empty list is left as it is.
        /// </summary>
        private void Set_CheckedListBox(CheckedListBox list_box, bool status)
        {
            for (int i = 0; i < list_box.Items.Count; ++i) {
                list_box.SetItemChecked( i, status );
            }
        }

        private void setAllPresetBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_CheckedListBox(checked_ListBroadcastScreen, true);
        }

        private void clearAllPresetBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_CheckedListBox(checked_ListBroadcastScreen, false);
        }
        
        /// <summary>
        /// The ten check boxes 0 to 9 are the ones bound to CustomBandEnable[0] through [9] when
        /// the form loads.
        /// </summary>
        private void setAllCustomBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBox_BcsBand0.Checked = true;
            checkBox_BcsBand1.Checked = true;
            checkBox_BcsBand2.Checked = true;
            checkBox_BcsBand3.Checked = true;
            checkBox_BcsBand4.Checked = true;
            checkBox_BcsBand5.Checked = true;
            checkBox_BcsBand6.Checked = true;
            checkBox_BcsBand7.Checked = true;
            checkBox_BcsBand8.Checked = true;
            checkBox_BcsBand9.Checked = true;
        }

        private void clearAllCustomBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBox_BcsBand0.Checked = false;
            checkBox_BcsBand1.Checked = false;
            checkBox_BcsBand2.Checked = false;
            checkBox_BcsBand3.Checked = false;
            checkBox_BcsBand4.Checked = false;
            checkBox_BcsBand5.Checked = false;
            checkBox_BcsBand6.Checked = false;
            checkBox_BcsBand7.Checked = false;
            checkBox_BcsBand8.Checked = false;
            checkBox_BcsBand9.Checked = false;
        }

        /// <summary>
        /// The combined command covers the preset bands and the ten custom bands. The close-call
        /// band list is not included.
        /// </summary>
        private void setAllBroadcastScreenBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.setAllPresetBandsToolStripMenuItem_Click(sender, e);
            this.setAllCustomBandsToolStripMenuItem_Click(sender, e);
        }
        
        private void clearAllBroadcastScreenBandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.clearAllPresetBandsToolStripMenuItem_Click(sender, e);
            this.clearAllCustomBandsToolStripMenuItem_Click(sender, e);
        }


        // Qキーステータスフォーム

        private void setAllOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The target grid has to be stored in the context menu's Tag beforehand; if the Tag
            // holds no DataGridView, the command does nothing.
            System.Windows.Forms.ContextMenuStrip context_menu = this.QkeyStatus_ContextMenu;

            DataGridView data_grid = context_menu.Tag as DataGridView;
            if (data_grid != null) {

                for (int i = 0; i < data_grid.RowCount; ++i) {
                    for (int j = 0; j < data_grid.ColumnCount; ++j) {
                        // Every cell in every row and column gets the text "On". The indexer takes
                        // the column first and then the row.
                        data_grid[j, i].Value = "On";
                    }
                }
            }
        }

        private void setAllOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ContextMenuStrip context_menu = this.QkeyStatus_ContextMenu;

            DataGridView data_grid = context_menu.Tag as DataGridView;
            if (data_grid != null) {

                for (int i = 0; i < data_grid.RowCount; ++i) {
                    for (int j = 0; j < data_grid.ColumnCount; ++j) {
                        // "-" is the off marker that matches the "On" written by the set-all
                        // command.
                        data_grid[j, i].Value = "-";
                    }
                }
            }
        }

        #endregion
        // サーチオプション・ボタンイベント

        private void button_GlobalAvoids_Click(object sender, EventArgs e)
        {
            // グローバルアポイド画面 
            ViewFrequenciesListForm viewForm = new ViewFrequenciesListForm(
                ProfileDb.Current.Avoids.FrequenciesList,
                define.MaxGlobalAvoids,
                ProfileDb.Current.Avoids,
                "Avoided Frequencies for Search"
                );

            // ShowDialog does not dispose the form when it closes, so it is disposed here. The
            // editor gets the list, define.MaxGlobalAvoids as its maximum, the owning avoids
            // object and the title.
            viewForm.ShowDialog();
            viewForm.Dispose();
        }

        private void button_IfExchange_Click(object sender, EventArgs e)
        {
            // 中間IF交換 
            ViewFrequenciesListForm viewForm = new ViewFrequenciesListForm(
                ProfileDb.Current.IfExchanges.FrequenciesList,
                define.MaxIfxFrequencies,
                ProfileDb.Current.IfExchanges,
                "Intermediate Frequency Exchange"
                );

            // This uses the same editor as the avoids button, but with the IF exchange list and
            // define.MaxIfxFrequencies as the limit.
            viewForm.ShowDialog();
            viewForm.Dispose();
        }

        private void button_SwsOptions_Click(object sender, EventArgs e)
        {
            SwsOptionForm swsOptionForm = new SwsOptionForm();

            // The dialog is disposed after it closes, for the same reason as the frequency list
            // editors.
            swsOptionForm.ShowDialog();
            swsOptionForm.Dispose();
        }

        #region WX FIPSボタンイベント


        /// <summary>
        /// Selects the whole FIPS code when the box gets focus, so typing replaces it. An empty box
        /// is left with no selection.
        /// </summary>
        private void textBox_WxFips_Enter(object sender, EventArgs e)
        {
            TextBox box = sender as TextBox;
            int length = box.Text.Length;

            if (length > 0) {
                box.SelectionStart = 0;
                box.SelectionLength = length;
            }
        }

        private void textBox_WxFips_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape throws away the edit by putting back the text of the WxFipsCodeItem in the
            // box's Tag. A box without that Tag keeps its text.
            if (e.KeyCode == Keys.Escape) {
                TextBox box = sender as TextBox;
                WxFipsCodeItem item = box.Tag as WxFipsCodeItem;
                if (item != null) {
                    box.Text = item.ToString();
                }
            }
        }

        #endregion

        #region フォーム生成破棄

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
