/*
 * Runs the main window of the editor: a tree of master-database and favorites-list nodes on the
 * left and a list view of the selected node's children on the right. Load shows a splash form, and
 * SplashTimer_Tick then builds the database and both views in Initialize and fades the main window
 * in. Menu items, toolbar buttons and context-menu items all route to shared Proc* methods, and
 * ChangeButtonState syncs their enabled state with the node selected in whichever view has focus.
 * Tree children are loaded lazily: a lone child with a string tag is replaced by real nodes on
 * first expand or select. Most edits call Database.Save before opening a dialog and Initialize
 * afterwards, while timer1 rewrites the title every second to show unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    /* メインフォーム */
    public partial class MainForm : Form
    {
        /// <summary>
        /// Wrapper around MainTreeView; the field name hides the type name inside this class.
        /// Initialize creates a new instance each time it runs, so no tree state survives a
        /// rebuild.
        /// </summary>
        private GuiTreeView GuiTreeView;
        /// <summary>
        /// Holds whichever generic list binding TreeView_AfterSelectCore last created for the
        /// selected tree node. Refresh and Renewal calls elsewhere act on that binding, so they
        /// redraw the rows of the node last selected in the tree.
        /// </summary>
        private GuiListView GuiListView;
        /// <summary>
        /// Splash window shown during start-up; SplashTimer_Tick lowers its opacity while raising
        /// the main form's, then closes and disposes it.
        /// </summary>
        private SplashForm Splash;
        /// <summary>
        /// Start-up phase read by SplashTimer_Tick: 0 means Initialize has not run yet, 1 means the
        /// fade-in is in progress.
        /// </summary>
        private int StartStage;

        /// <summary>
        /// Only the designer controls are built here; data loading is left to the splash timer so
        /// the splash can paint before the slow work starts.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /* ＊＊＊ イベントハンドラ ＊＊＊ */

        // ロード
        private void MainForm_Load(object sender, EventArgs e)
        {
            #region SNTLフォルダの用意
            // Prepares the application folder first, because Initialize and every later load or
            // save depend on it.
            SntlFile.Initialize();
            #endregion

            // スプラッシュウィンドゥ立ち上げ
            this.Opacity = 0;
            // The main window is hidden and fully transparent, so the fade later starts from zero
            // and the splash is the only window visible.
            this.Visible = false;

            Splash = new SplashForm(); 
            Splash.Show();

            // Stage 0 makes the next tick run the build.
            StartStage = 0;
            // A 10 ms delay lets Load return and the splash paint before Initialize blocks the UI
            // thread.
            SplashTimer.Interval = 10;
            SplashTimer.Enabled = true;
        }

        // スプラッシュタイマー
        private void SplashTimer_Tick(object sender, EventArgs e)
        {
            // Stage 0 runs once: build everything, then switch to the fade phase.
            if (StartStage == 0)
            {
                Visible = false;
                Opacity = 0;
                // The timer is stopped while Initialize runs and re-armed below with a new
                // interval, so the fade ticks only begin after the build.
                SplashTimer.Enabled = false;

                // 構築
                Initialize();

                // 定期チェック「１秒」 
                timer1.Interval = 1000;
                // timer1 calls ModifiyTitle once a second, so the title's change marker follows
                // the data without explicit calls from every editor.
                timer1.Enabled = true;

                // メインタイマー停止
                StartStage = 1;

                // メインフォーム表示
                Opacity = 0;
                // The form is made visible while its opacity is still 0, so it appears only as the
                // fade raises the opacity.
                Visible = true;

                // メインタイマースタート
                SplashTimer.Interval = 1000;
                // The first fade tick comes one second after the window is shown; the fade branch
                // then shortens the interval to 50 ms.
                SplashTimer.Enabled = true;
            }
            else
            {
                // Each tick moves 0.05 of opacity from the splash to the main form, so about 20
                // ticks at 50 ms (roughly one second) take it from 0 to 1. Form clamps Opacity at
                // 1.0, so the else branch is eventually reached even with floating-point steps.
                if (Opacity < 1.0)
                {
                    SplashTimer.Interval = 50;
                    Opacity += 0.05;

                    Splash.Opacity -= 0.05;
                }
                else
                {
                    // Fade finished: the timer is stopped for good and the splash is released.
                    SplashTimer.Enabled = false;
                    Splash.Close();
                    Splash.Dispose();

                    // FirstUpdate is true only until this block has run once: the full-update
                    // prompt appears, and the flag is cleared and saved whether the user accepts
                    // or declines.
                    if (BrareVio.Properties.Settings.Default.FirstUpdate)
                    {
                        DialogResult ret = SentinelMessage.Show(SntlMsgId.FirstStartupMessage, SntlMsgLevel.Confirm);
                        if (ret == DialogResult.OK)
                        {
                            // Runs drive selection, the free-space check and the full update, and
                            // calls Initialize again only if the update form asks for it.
                            ProcUpdateAll();
                        }

                        BrareVio.Properties.Settings.Default.FirstUpdate = false;
                        BrareVio.Properties.Settings.Default.Save();
                    }
                }
            }
        }

        // 初期化（ロードから一回呼び出されるリレー、外部からも呼ぶ）
        private void Initialize()
        {
            // Rebuilds database state, title, tree, buttons and status bar. It is called at
            // start-up and after any operation that can replace data on disk, such as opening a
            // profile, reading from the scanner or importing.
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            #region Database
            // Clear and Load run only when Setup returns true. Clearing first keeps a repeated
            // Initialize from stacking a second copy of the data on the first.
            if (Database.Setup())
            {
                Database.Clear();
                Database.Load();
            }
            #endregion

            // タイトル
            ModifiyTitle();

            #region GUI
            // TreeView
            GuiTreeView = new GuiTreeView(MainTreeView);
            // The master database branch is added before the favorites lists, so it appears first
            // in the tree.
            GuiTreeView.AddHpdb(Database.MasterDatabase);
            GuiTreeView.AddFavoriteList();
            // Focus goes to the tree, so the keyboard shortcuts of the context menu act on tree
            // nodes first.
            GuiTreeView.Focus();

            // ボタンの状態設定
            ChangeButtonState(null);
            #endregion

            // ステータスバー「DB Version」設定
            HpdbVersionStatusLabel.Text = "Database Version : " + Database.MasterDatabase.hpdbFileInfo.GetHpdbVersion();
            // The application-version label is hidden; only the database version stays visible.
            AppVersionStatusLabel.Visible = false;

            // Restores the cursor saved on entry; Initialize can be nested inside handlers that
            // set their own wait cursor.
            Cursor.Current = currentCursor;
        }

        // タイトルにファイル名追記
        private  void ModifiyTitle()
        {
            // The title is a fixed product prefix plus the profile name, with a marker appended
            // while Database.IsModified() is true. Example: profile "Home" with unsaved edits
            // shows the name followed by " (updated)".
            string TitleMessage = "UBCDx36 Sentinel : " + Database.ProfileDatabase.ProfileName;

            if (Database.IsModified())
            {
                TitleMessage = TitleMessage + " (updated)";
            }

            this.Text = TitleMessage;
        }

        // 【イベント処理】
        // フォーム閉じる（編集中メッセージ表示とキャンセル）
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 正常終了のたびに設定ファイル保存
            // Settings are saved before the unsaved-data prompt. The window size and splitter
            // distance are bound to settings in the designer, so they persist even if the user
            // then cancels closing.
            BrareVio.Properties.Settings.Default.Save();
            #endregion

            #region プロファイルDBの保存
            // The prompt appears only when the profile has changes; Cancel keeps the window open,
            // and any other answer lets it close.
            if (Database.IsModified())
            {
                // ファイル保存確認メッセージ
                DialogResult ret = SentinelMessage.ShowSaveConfirmDialog();
                if (ret == DialogResult.Cancel) e.Cancel = true;
            }
            #endregion
        }

        /// 各処理-1 メニュー/ツールボタン方式
        #region プロファイルデータベースの処理
        // プロファイル新規
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu and toolbar handlers below are thin relays, so a behaviour change belongs
            // in the matching Proc* method and reaches both entry points.
            ProcNew();
        }

        // プロファイル開く
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcOpen();
        }

        // プロファイル保存
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcSave();
        }

        // プロファイル名称を付けて保存
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcSaveAs();
        }

        // プロファイル編集
        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcProfile();
        }

        // お気に入りリスト編集
        private void editFavoritesListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcFavoritesEditor();
        }

        // お気に入りリストを順序付ける
        private void sortFavoritesListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcSortFavorites();
        }
        #endregion

        #region スキャナとの送受信
        // スキャナからの受信
        private void readFromTallaViaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcReadFormHp();
        }

        // スキャナに送信
        private void writeToTallaViaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcWriteToHp();
        }

        // ファクトリーセッティングに戻す
        private void restoreFactorySettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcRestoreFactorySetting();
        }

        // スキャナのファームウェア更新
        private void updataeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcUpdateFirmwares();
        }
        #endregion

        #region システム系ホストとの送受信
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcUpdateHpdb();
        }
        #endregion

        #region その他
        // オプションの編集
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcOptionDialog();
        }

        // アプリのマニュアルを開く
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help file is opened by a relative name, so it is resolved against the process's
            // current directory.
            Help.ShowHelp(this, "BrareVio.chm");
        }

        // アプリケーションのバージョン情報
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About dialog is modal and returns before the handler ends.
            AboutBox AbBox = new AboutBox();
            AbBox.ShowDialog();
        }


        #endregion


        /// 各処理-2ショートカットボタン方式
        #region プロファイルデータベースの処理
        // プロファイル新規ボタン
        private void NewProfileToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar buttons call the same Proc* methods as the menu items above.
            ProcNew();
        }

        // プロファイル開くボタン
        private void OpenProfileToolStripButton_Click(object sender, EventArgs e)
        {
            ProcOpen();
        }

        // プロファイル保存ボタン
        private void SaveProfileToolStripButton_Click(object sender, EventArgs e)
        {
            ProcSave();
        }

        // プロファイル編集ボタン
        private void EditProfileToolStripButton_Click(object sender, EventArgs e)
        {
            ProcProfile();
        }
        #endregion
        #region スキャナとの送受信
        // スキャナからの受信ボタン
        private void ReadFormHptoolStripButton_Click(object sender, EventArgs e)
        {
            ProcReadFormHp();
        }

        // スキャナへの送信ボタン
        private void WriteToHpToolStripButton_Click(object sender, EventArgs e)
        {
            ProcWriteToHp();
        }

        // ファクトリーセッティングに戻すボタン
        private void RestoreFactorySettingToolStripButton_Click(object sender, EventArgs e)
        {
            ProcRestoreFactorySetting();
        }

        // スキャナファームウェア更新ボタン
        private void UpdateFirmwareToolStripButton_Click(object sender, EventArgs e)
        {
            ProcUpdateFirmwares();
        }
        #endregion
        #region システム系ホストとの送受信
        // システム系ホスト更新ボタン
        private void UpdateMasterHpdbToolStripButton_Click(object sender, EventArgs e)
        {
            ProcUpdateHpdb();
        }
        #endregion
        #region その他
        // オプションの編集ボタン
        private void OptionToolStripButton_Click(object sender, EventArgs e)
        {
            ProcOptionDialog();
        }

        // アプリのマニュアルを開くボタン
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "BrareVio.chm");
        }
        #endregion

        #region お気に入りリストの処理
        // お気に入りリスト新規作成ボタン
        private void NewFavoriteListTtoolStripButton_Click(object sender, EventArgs e)
        {
            ProcCreateFavoriteList();
        }

        // お気に入りコピーボタン
        private void CopyFavoriteListToolStripButton_Click(object sender, EventArgs e)
        {
            ProcCopyFavoriteList();
        }

        // お気に入りリスト名称変更ボタン
        private void RenameFavoriteListToolStripButton_Click(object sender, EventArgs e)
        {
            ProcRenameFavoriteList();
        }

        // お気に入りリストへの登録ボタン
        private void AddFavoriteToolStripButton_Click(object sender, EventArgs e)
        {
            ProcAppendFavorite();
        }

        // お気に入りリストからの削除ボタン
        private void RemoveFavoriteToolStripButton_Click(object sender, EventArgs e)
        {
            ProcRemoveFavorite();
        }
        #endregion

        #region AVOIDの処理

        // Avoid設定ボタン
        private void SetAvoidToolStripButton_Click(object sender, EventArgs e)
        {
            // true sets the avoid flag and false clears it, both through ProcChangeAvoid.
            ProcChangeAvoid(true);
        }

        // Avoid解除ボタン
        private void ClrAvoidToolStripButton_Click(object sender, EventArgs e)
        {
            ProcChangeAvoid(false);
        }

        // Avoid一括解除ボタン
        private void ReviewAvoidToolStripButton_Click(object sender, EventArgs e)
        {
            ProcReviewAvoid();
        }

        #endregion

        // ボタン活性非活性
        private void ChangeButtonState(SntlDB_Node obj)
        {
           // A null node means nothing usable is selected: every node-dependent button and menu
           // item is disabled, and the fleet-map and band-plan items are hidden rather than
           // greyed.
           if (obj == null)
            {
                #region ボタンの活性・非活性
                CopyFavoriteListToolStripButton.Enabled = false;
                RenameFavoriteListToolStripButton.Enabled = false;
                AddFavoriteToolStripButton.Enabled = false;
                RemoveFavoriteToolStripButton.Enabled = false;
                SetAvoidToolStripButton.Enabled = false;
                ClrAvoidToolStripButton.Enabled = false;
                ReviewAvoidToolStripButton.Enabled = false;

                addFavoritelistToolStripMenuItem.Enabled = false;
                deleteChannelToolStripMenuItem.Enabled = false;
                setAvoidToolStripMenuItem.Enabled = false;
                clearAvoidToolStripMenuItem.Enabled = false;
                reviewAvoidToolStripMenuItem.Enabled = false;
                programFavoritesListStripMenuItem.Enabled = false;
                monitorFavoritesListToolStripMenuItem.Enabled = false;
                downloadFavoritesToolStripMenuItem.Enabled = false;
                showFleetMapToolStripMenuItem.Visible = false;
                showBandPlanToolStripMenuItem.Visible = false; 
                #endregion
            }
            else
            {
                #region ボタンの活性・非活性
                // Each control mirrors an Enable* flag of the selected node, so the node type
                // decides which actions apply; adding a new action means adding a flag there and a
                // line here.
                CopyFavoriteListToolStripButton.Enabled = obj.EnableCopy;
                RenameFavoriteListToolStripButton.Enabled = obj.EnableRename;
                AddFavoriteToolStripButton.Enabled = obj.EnableAddFave;
                RemoveFavoriteToolStripButton.Enabled = obj.EnableDelFave;
                SetAvoidToolStripButton.Enabled = obj.EnableAvoid;
                // Set Avoid and Clear Avoid share one flag, so they are always enabled or disabled
                // together.
                ClrAvoidToolStripButton.Enabled = obj.EnableAvoid;

                ReviewAvoidToolStripButton.Enabled = obj.EnableRvAvoid;

                addFavoritelistToolStripMenuItem.Enabled = obj.EnableAddFave;
                deleteChannelToolStripMenuItem.Enabled = obj.EnableDelFave;
                setAvoidToolStripMenuItem.Enabled = obj.EnableAvoid;
                clearAvoidToolStripMenuItem.Enabled = obj.EnableAvoid;
                reviewAvoidToolStripMenuItem.Enabled = obj.EnableRvAvoid;
                // Program, Monitor and Download all follow EnableDlFave, so they become available
                // together for favorites-list nodes.
                programFavoritesListStripMenuItem.Enabled = obj.EnableDlFave;
                monitorFavoritesListToolStripMenuItem.Enabled = obj.EnableDlFave;
                downloadFavoritesToolStripMenuItem.Enabled = obj.EnableDlFave;

                // Gui3state gives three outcomes: Disable shows the item greyed out, Enable shows
                // it active, and any other value hides it.
                switch (obj.EnableFleetMap)
                {
                    case Gui3state.Disable:
                        showFleetMapToolStripMenuItem.Enabled = false;
                        showFleetMapToolStripMenuItem.Visible = true;
                        break;
                    case Gui3state.Enable:
                        showFleetMapToolStripMenuItem.Enabled = true;
                        showFleetMapToolStripMenuItem.Visible = true;
                        break;
                    default:
                        showFleetMapToolStripMenuItem.Visible = false;
                        break;
                }

                switch(obj.EnableBandPlan)
                {
                    case Gui3state.Disable:
                        showBandPlanToolStripMenuItem.Enabled = false;
                        showBandPlanToolStripMenuItem.Visible = true;
                        break;
                    case Gui3state.Enable:
                        showBandPlanToolStripMenuItem.Enabled = true;
                        showBandPlanToolStripMenuItem.Visible = true;
                        break;
                    default:
                        showBandPlanToolStripMenuItem.Visible = false;                          
                        break;
                }

                #endregion
            }
            #region 全て選択（ListViewがフォーカスのときのみ）
            // Select All is recomputed on every call and is enabled only while the list view has
            // focus; selecting tree nodes has no meaning here.
            selectAllToolStripMenuItem.Enabled = MainListView.Focused;
            #endregion
        }

        // リスト右クリック管理>お気に入りリストへ追加
        private void addFavoritelistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcAppendFavorite();
        }

        // リスト右クリック管理>お気に入りリストから削除
        private void deleteChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcRemoveFavorite();
        }

        // リスト右クリック管理>Avoid設定
        private void setAvoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcChangeAvoid(true);
        }

        // リスト右クリック管理>Avoid解除
        private void clearAvoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcChangeAvoid(false);
        }

        // リスト右クリック管理>Avoidチェック
        private void reviewAvoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcReviewAvoid();
        }

        /// <summary>
        /// Runs the shortcut keys of the tree and list context menu (Insert, Delete, Ctrl+L, Ctrl+U,
        /// Ctrl+A) while a view has focus; Mono runs them only while the menu is open.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (MainTreeView.Focused || MainListView.Focused)
            {
                foreach (ToolStripItem item in contextMenuStrip1.Items)
                {
                    ToolStripMenuItem mi = item as ToolStripMenuItem;
                    if (mi != null && mi.Enabled && mi.ShortcutKeys == keyData)
                    {
                        mi.PerformClick();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // リスト右クリック管理>Fleet Map
        private void showFleetMapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcViewFleetMap();
        }

        // リスト右クリック管理>バンドプラン
        private void showBandPlanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProcViewBandPlan();
        }

        // リスト右クリック管理>全て選択
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Focus is checked again when the item is clicked, because the Ctrl+A shortcut and the
            // menu can be reached after focus has moved.
            if (MainListView.Focused)
            {
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;


                // BeginUpdate and EndUpdate suppress repainting per row. Each Selected = true
                // still raises SelectedIndexChanged, and with it ChangeButtonState.
                MainListView.BeginUpdate();

                for (int i = 0; i < MainListView.Items.Count; ++i)
                    MainListView.Items[i].Selected = true;

                MainListView.EndUpdate();

                Cursor.Current = current;
            }
        }


        // 右クリック管理>全て折り畳む
        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Repainting is suspended while the whole tree collapses, to avoid redrawing once per
            // node.
            MainTreeView.BeginUpdate();

            MainTreeView.CollapseAll();

            MainTreeView.EndUpdate();

            Cursor.Current = current;
        }

        // MainTreeView がフォーカスを得たとき
        private void MainTreeView_Enter(object sender, EventArgs e)
        {
            #region 全体処理
            // A node that is not a GuiTreeNode, or has no SntlDB_Node tag, leaves obj null, which
            // disables every node-dependent action.
            GuiTreeNode node = MainTreeView.SelectedNode as GuiTreeNode;
            SntlDB_Node obj = null;

            if (node != null)
            {
                obj = node.Tag as SntlDB_Node;
            }

            // ボタン活性非活性
            ChangeButtonState(obj);
            #endregion
        }

        // TreeView に於けるノード変更後
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            #region 全体処理
            // The wait cursor covers lazy loading and list construction; any exception from either
            // is shown as a FailureOperation message instead of leaving the event handler.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // All the work runs in the Core method, so this wrapper only owns the cursor and
                // the error reporting.
                TreeView_AfterSelectCore(sender, e);
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, ex.Message);
            }
            finally
            {
                Cursor.Current = current;
            }

            #endregion
        }
        /// <summary>
        /// Loads the node's real children first, so the Nodes.Count test below sees them instead of
        /// the one-child placeholder. The list-view binding chosen here then decides which rows
        /// later Refresh calls redraw.
        /// </summary>
        private void TreeView_AfterSelectCore(object sender, TreeViewEventArgs e)
        {
            RenewalTreeNode(e.Node as GuiTreeNode);

            #region リストビュー
            SntlDB_Node obj =  e.Node.Tag as SntlDB_Node;
            if (obj != null)
            {
                // The list is shown again here because earlier selections of unsupported nodes may
                // have hidden it.
                MainListView.Visible = true;

                // ボタン活性非活性
                ChangeButtonState(obj);
                #region リスト生成
                // Gathers the tags of the tree children, so the list shows the same items as the
                // expanded node.
                List<SntlDB_Node> List = new List<SntlDB_Node>();

                // The favorites configuration node is handled first: its rows are the pf_FaveList
                // entries of FaveListArrary.List, not its tree children.
                if (obj is FaveConfig)
                {
                    #region お気に入り設定
                    FaveConfig fc = obj as FaveConfig;
                    // Binds the list view to the configuration's favorites lists, so each row's
                    // tag is a pf_FaveList, which the monitor and download handlers later rely on.
                    GuiListView = new GuiListView<SntlDB_Node , pf_FaveList>(MainListView, fc, fc.FaveListArrary.List);
                    GuiListView.SetToControl();
                    #endregion
                }
                else if (e.Node.Nodes.Count > 0)
                {
                    // 1.サブノードが生成済のとき

                    #region スキャナの設定
                    // HPDB_Nodeのサブ
                    foreach (GuiTreeNode n in e.Node.Nodes)
                    {
                        // Every child tag must be a SntlDB_Node or null here; the hard cast throws
                        // on any other tag, and that exception reaches the catch in
                        // TreeView_AfterSelect.
                        List.Add((SntlDB_Node)n.Tag);
                    }

                    // Rows are the child nodes, with obj as the list's parent.
                    GuiListView = new GuiListView<SntlDB_Node, SntlDB_Node>(MainListView, obj , List);
                    GuiListView.SetToControl();
                    #endregion
                }
                else
                {
                    // 2.サブノードが生成してないが、生成すれば処理可能なとき

                    #region スキャナの設定
                    // 以下 データベース固有の依存処理
                    switch (obj.MyId.IdType)
                    {
                        // Group and site nodes have no tree children of their own, so their rows
                        // come from the node's own collections: frequencies, unit IDs, TGIDs or
                        // trunk frequencies, each paired with its parent type.
                        case ID_TYPE.CGroupId:
                            hpdbCGroup cg = obj as hpdbCGroup;
                            GuiListView = new GuiListView<hpdbCGroup, hpdbCFrequency>(MainListView, cg, cg.CFrequencyList);
                            GuiListView.SetToControl();
                            break;
                        case ID_TYPE.UGroupId:
                            hpdbUGroup ug = obj as hpdbUGroup;
                            GuiListView = new GuiListView<hpdbUGroup, hpdbUnitId>(MainListView, ug, ug.UnitIdList);
                            GuiListView.SetToControl();
                            break;
                        case ID_TYPE.TGroupId:
                            hpdbTGroup tg = obj as hpdbTGroup;
                            GuiListView = new GuiListView<hpdbTGroup, hpdbTgid>(MainListView, tg, tg.TgidList);
                            GuiListView.SetToControl();
                            break;
                        case ID_TYPE.SiteId:
                            hpdbSite si = obj as hpdbSite;
                            GuiListView = new GuiListView<hpdbSite, hpdbTFrequency>(MainListView, si, si.TFrequencyList);
                            GuiListView.SetToControl();
                            break;
                        default:
                            // Any other ID type has no list form: the list is hidden, while the
                            // buttons keep the state set from obj above.
                            MainListView.Visible = false;
                            break;
                    }
                    #endregion
                }
                #endregion
            }
            else
            {
                // A tag that is not a SntlDB_Node, such as a placeholder string, hides the list
                // and disables every node-dependent action.
                MainListView.Visible = false;

                // ボタン活性非活性
                ChangeButtonState(null);
            }
            #endregion
        }

        // ツリービュー展開前
        private void TreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Loading the node's children just before the tree expands it means the placeholder
            // child is never shown as a real entry.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                RenewalTreeNode(e.Node as GuiTreeNode);
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, ex.Message);
            }
            finally
            {
                Cursor.Current = current;
            }
        }

        // ツリー全展開による更新処理
        private void RenewalTreeNodeAll(GuiTreeNode Node)
        {
            // Forces the entire subtree under Node to load, so callers such as ProcReviewAvoid see
            // every descendant rather than placeholders.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // RenewalTreeNodeの全展開
            RenewalTreeNode_RecursiveCall(Node);

            Cursor.Current = current;
        }

        // ツリー展開による更新処理リクーシブコール用
        private void RenewalTreeNode_RecursiveCall(GuiTreeNode Node)
        {
            // Loads a node before iterating its children, so the foreach walks the real children
            // rather than the placeholder. Recursion depth equals the depth of the tree below
            // Node.
            if (Node == null) return;
            RenewalTreeNode(Node);
            foreach (GuiTreeNode n in Node.Nodes)
            {
                RenewalTreeNode_RecursiveCall(n);
            }
        }

        // ツリー展開による更新処理
        private void RenewalTreeNode(GuiTreeNode Node)
        {
            // 処理対象外なら抜ける
            if( Node == null ) return;

            // カーソル・ウエイト
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            #region ダミーとエンティティの管理による依存処理個所を隠蔽する
            // Lazy-load rule: a node whose only child has a string tag has not been loaded yet,
            // and that string selects which loader runs. Each branch replaces the placeholder, so
            // the test fails afterwards and a node is loaded only once.
            if (Node.Nodes.Count == 1 && Node.Nodes[0].Tag is string)
            {
                string dummy = Node.Nodes[0].Tag as string;
                // The state marker loads that state's data into the master database, then builds
                // its subtree. Unlike the other branches, the placeholder is not cleared here; the
                // node is passed to AddHpdbRootNode as it is.
                if (dummy == GuiTreeView.StateRequest)
                {
                    StateDb standard = Node.Tag as StateDb;
                    Database.MasterDatabase.Load(standard);
                    // サブノード生成
                    GuiTreeView.AddHpdbRootNode(Node, standard);
                }
                else if(dummy == GuiTreeView.ListRequest)
                {
                    // The favorites list is looked up by the node's text, so a node's text must
                    // always equal its list name; ProcRenameFavoriteList keeps it in sync.
                    string FavoriteListName = Node.Text;
                    FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits(FavoriteListName);

                    // The placeholder is removed before the real children are added, so it never
                    // sits beside them.
                    Node.Nodes.Clear();
                    // サブノード生成
                    GuiTreeView.AddRootFavoriteListNode(Node ,fr);
                }
                else if (dummy == GuiTreeView.ScopeRequest)
                {
                    Node.Nodes.Clear();

                    // Only a CountyDb tag is expanded into scope nodes, using its parent StateDb;
                    // with any other tag the placeholder is removed and the node stays empty.
                    if (Node.Tag is CountyDb)
                    {
                        CountyDb c = (CountyDb)Node.Tag;
                        StateDb s = c.Parent as StateDb;
                        // サブノード生成
                        GuiTreeView.AddScope(Node, s, c);
                    }

                }
                else if (dummy == GuiTreeView.SystemRequest)
                {
                    Node.Nodes.Clear();

                    // Same pattern for systems: departments are added only when the tag is an
                    // hpdbSystem.
                    if (Node.Tag is hpdbSystem)
                    {
                        GuiTreeView.AppendScanDepartment(Node, (hpdbSystem)Node.Tag);
                    }
                }
            }
              #endregion

            // カーソル・格好
            Cursor.Current = current;
        }

        // 右クリックでノードを選択する
        private void MainTreeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click selects the node under the pointer before the context menu opens,
                // so the menu handlers act on that node through SelectedNode. Clicking empty space
                // gives null and clears the selection.
                MainTreeView.SelectedNode = MainTreeView.GetNodeAt(e.X, e.Y);
                // Clearing the selection raises no AfterSelect, so the list is hidden and the
                // buttons are disabled here, as for a node that holds no record.
                if (MainTreeView.SelectedNode == null)
                {
                    MainListView.Visible = false;
                    ChangeButtonState(null);
                }
            }
        }

        private void MainListView_Click(object sender, EventArgs e)
        {

        }

        // 右クリックでリストにフォーカスを移す
        private void MainListView_MouseDown(object sender, MouseEventArgs e)
        {
            // Mono leaves the focus where it was on a right click, and the context menu would then
            // act on the tree instead of the clicked rows.
            if (e.Button == MouseButtons.Right) MainListView.Focus();
            // Mono starts a label edit on any click of a selected row, and throws inside the
            // ListView (ending the program) when BeforeLabelEdit cancels it: only a left click in
            // a list of renamable rows may start one.
            MainListView.LabelEdit = e.Button == MouseButtons.Left && MainListView.Items.Count > 0
                && ((SntlDB_Node)MainListView.Items[0].Tag).EnableRnameChannel;
        }

        private void MainListView_DoubleClick(object sender, EventArgs e)
        {
            ProcDoubleClickListView();
        }

        private void MainListView_KeyDown(object sender, KeyEventArgs e)
        {
            // The Return key does the same as a double-click in the list.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                ProcDoubleClickListView();
            }
        }

        /// <summary>
        /// Moves down the tree from the list: with exactly one row selected, the tree node is
        /// expanded, never collapsed, and its child matching the row becomes the new selection. For
        /// a node with no children the context menu opens at the mouse pointer instead. Zero or
        /// several selected rows do nothing.
        /// </summary>
        private void ProcDoubleClickListView()
        {
            // 複数選択には対応しない
            if (MainListView.SelectedItems.Count == 1)
            {
                // リストビューで選択されているアイテム
                SntlDB_Node ListViewselectedItem = MainListView.SelectedItems[0].Tag as SntlDB_Node;

                // ツリービューで選択されているアイテム
                GuiTreeNode TreeViewselectedNode = MainTreeView.SelectedNode as GuiTreeNode;

                // ツリービューで選択されているアイテムを閉じるのは問題がある
                // ここでは展開だけのふるまいとする
                TreeViewselectedNode.Expand();

                // 子要素がないときはメニューを出す
                if (TreeViewselectedNode.Nodes.Count == 0)
                {
                    // Expand has already raised BeforeExpand and loaded any placeholder, so a
                    // count of zero here means a true leaf.
                    System.Drawing.Point p = Cursor.Position;
                    contextMenuStrip1.Show(p);
                }
                else
                {
                    // ツリービュー側を相手先と連動させる処理
                    GuiTreeNode gui = GuiTreeView.GetMatchNode(TreeViewselectedNode, ListViewselectedItem);
                    // GetMatchNode searches the selected tree node's children for the node
                    // belonging to the list row; if none matches, the selection stays where it is.
                    if (gui != null)
                    {
                        // Changing SelectedNode raises AfterSelect, which rebuilds the list for
                        // the child, so repeated double-clicks keep moving down one level.
                        MainTreeView.SelectedNode = gui;
                    }
                }
            }
        }

        // MainListView がフォーカスを得たとき
        private void MainListView_Enter(object sender, EventArgs e)
        {
            #region 全体処理

            // The first selected row decides the button state when the list gains focus; with no
            // selection, everything is disabled.
            SntlDB_Node listViewItem;

            if(MainListView.SelectedItems.Count > 0)
            {
                listViewItem = MainListView.SelectedItems[0].Tag as SntlDB_Node;

                // ボタン活性非活性
                ChangeButtonState(listViewItem);
            }
            else
            {
                // ボタン活性非活性
                ChangeButtonState(null);
            }
            #endregion
        }

        // MainListView  の、ラベルの編集を行ったとき
        private void MainListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled or left unchanged, and then nothing is
            // stored.
            if (e.Label != null)
            {
                #region リストビュー及びツリービューのアイテムの更新

                System.Windows.Forms.ListView LView = (System.Windows.Forms.ListView)sender;

                // The edited row is e.Item: under Mono a rename ended by a click on another row
                // arrives while no row is selected, and the row would show a name never stored.
                {
                    SntlDB_Node selectedItem = LView.Items[e.Item].Tag as SntlDB_Node;
                    // New names are checked in order: longer than 64 characters gives OverLength,
                    // non-ASCII gives InvalidAscii. Either case cancels the edit so the row keeps
                    // its old text. Example: a 65-character name is rejected before the ASCII
                    // check runs.
                    string NewNameTag = e.Label;

                    //＊ ＊ ＊ 入力チェック ＊ ＊ ＊
                    if (NewNameTag.Length > 64)
                    {
                        SentinelMessage.Show(SntlMsgId.OverLength);
                        e.CancelEdit = true;
                        return;
                    }

                    if (!SntlLib.IsAsciiString(NewNameTag))
                    {
                        SentinelMessage.Show(SntlMsgId.InvalidAscii);
                        e.CancelEdit = true;
                        return;
                    }

                    // NameTag の管理に合わせて　エディットする側がstringを受け渡してセットする
                    selectedItem.NameTag.FromGui(NewNameTag);
                    // The node stores the text through its NameTag and is flagged as changed, and
                    // the timer then adds the change marker to the title.
                    selectedItem.Modified = true;

                    // The row text is set to the accepted name, so the list shows what the node
                    // now stores.
                    LView.Items[e.Item].Text = NewNameTag;

                    MainListView.Refresh();
                }
                #endregion
            }
        }

        /// <summary>
        /// Collects the text of every row in lv and passes it, with ExceptString, to
        /// SntlLib.IsExist, which decides whether NewNameTag is already used.
        /// </summary>
        private bool IsExistFavoriteChannelName(string NewNameTag , System.Windows.Forms.ListView lv , string ExceptString)
        {
            List<string> list = new List<string>();

            for (int i = 0; i < lv.Items.Count; ++i)
            {
                list.Add(lv.Items[i].Text);
            }

            return SntlLib.IsExist(NewNameTag, list, ExceptString);
        }

        // MainListView  の、ラベルの編集前に使うイベント
        private void MainListView_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            #region リストビュー及びツリービューのアイテムの更新
            // 編集の可否判定
            bool editable = false;
            // Editing starts disabled and is allowed only when the first selected row's node
            // reports EnableRnameChannel; with no selection the edit is cancelled.
            System.Windows.Forms.ListView LView = (System.Windows.Forms.ListView)sender;

            if (LView.SelectedItems.Count > 0)
            {
                // リストビューのオブジェクトに紐づいているSNTLのオブジェクト
                SntlDB_Node selectedItem = LView.SelectedItems[0].Tag as SntlDB_Node;

                editable = selectedItem.EnableRnameChannel;
            }

            if (editable == false)
            {
                e.CancelEdit = true;
            }
                #endregion
        }

        private void MainListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region SELCT変更後の処理

            // With several rows selected, only the first row's node decides which actions are
            // enabled.
            if (MainListView.SelectedItems.Count > 0)
            {
                SntlDB_Node obj = MainListView.SelectedItems[0].Tag as SntlDB_Node;

                // ツールボタンの活性非活性変更
                ChangeButtonState(obj);
            }
            else
            {
                // ツールボタンの活性非活性変更
                ChangeButtonState(null);
            }
            #endregion
        }

        // 終了
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the settings and may prompt to save the
            // profile; Cancel there keeps the window.
            Close();
        }

        // タイマー
        private void timer1_Tick(object sender, EventArgs e)
        {
            // データ変更を感知しタイトルに追記
            ModifiyTitle();
        }


        #region ＊＊＊ メニューの呼び出し元　＊＊＊

        // プロフィール新規
        private void ProcNew()
        {
            #region 処放棄のためにプロファイルを保存するかを確認
            // Unsaved changes are offered for saving first, and only Cancel stops the new profile;
            // the same guard opens ProcOpen.
            DialogResult dret;
            if (Database.IsModified())
            {
                dret = SentinelMessage.ShowSaveConfirmDialog();
                // キャンセルでなかったら新規につなげる
                if (DialogResult.Cancel == dret) return;
            }
            #endregion

            // The form supplies NewName. After CreateNew, Initialize rebuilds every view from the
            // new profile; if creation throws, the message shows and the views keep the previous
            // profile.
            NewProfileForm frm = new NewProfileForm();
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                try
                {
                    // 作成
                    Database.ProfileDatabase.CreateNew(frm.NewName);

                    // 初期化
                    Initialize();
                }
                catch (Exception e)
                {
                    SentinelMessage.Show(SntlMsgId.FailureCreateNew, e.Message);
                }
            }
        }

        // プロフィールオープン
        private void ProcOpen()
        {
            DialogResult dret;
            if (Database.IsModified())
            {
                dret = SentinelMessage.ShowSaveConfirmDialog();
                // キャンセルでなかったらオープンにつなげる
                if (DialogResult.Cancel == dret) return;
            }

            // The false argument selects the open variant of the profile picker; ProcSaveAs passes
            // true.
            SelectProfileForm frm = new SelectProfileForm(false);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                try
                {
                    // A failure in Open or in the rebuild is reported as FailureLoadProfile.
                    string Name = frm.GetSelectedName();

                    // プロファイルのオープン
                    Database.ProfileDatabase.Open(Name);

                    // 初期化
                    Initialize();
                }
                catch (Exception e)
                {
                    SentinelMessage.Show(SntlMsgId.FailureLoadProfile, e.Message);
                }
            }
        }

        // プロフィール保存
        private void ProcSave()
        {
            // The title is refreshed right after saving, so the change marker disappears without
            // waiting for the next timer tick.
            try
            {
                // 保存
                Database.Save();

                // タイトルを書き換え
                ModifiyTitle(); 
            }
            catch (Exception e)
            {
                SentinelMessage.Show(SntlMsgId.FailureSaveProfile, e.Message);
            }

        }

        // プロフィール名称を付けて保存
        private void ProcSaveAs()
        {
            // The current name is taken before the dialog. If the user picks the same name, only
            // Save runs. Otherwise CreateNew for the new name runs before the folder copy from the
            // old name, and an exception in either returns before saving.
            string CurrentName = SntlFile.CurrentProfileName;

            SelectProfileForm frm = new SelectProfileForm(true);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                string NewName = frm.GetSelectedName();

                if (NewName != CurrentName)
                {
                    try
                    { 
                        // 新規作成
                        Database.ProfileDatabase.CreateNew(NewName);

                        // プロファイルをコピー
                        SntlFile.CopyProfileFolder(CurrentName, NewName);
                    }
                    catch (Exception e)
                    {
                        SentinelMessage.Show(SntlMsgId.FailureSave, e.Message);
                        return;
                    }
                }
                // 保存
                Database.Save();

                // タイトルを書き換え
                ModifiyTitle();            
            }
        }

        // プロフィール編集
        private void ProcProfile()
        {
            // After the modal profile editor closes, the title and the current list rows are
            // redrawn to show any edits.
            ProfileForm frm = new ProfileForm();
            frm.ShowDialog();
            frm.Dispose();

            // タイトルを書き換え
            ModifiyTitle();

            // リストビュー更新
            GuiListView.Refresh();
        }

        // スキャナから読み込み
        private void ProcReadFormHp()
        {
            // Pending edits are saved before reading, and Initialize then rebuilds everything,
            // because the read can replace the data on disk.
            Database.Save();

            AccessOptionForm frm = new AccessOptionForm(false);
            frm.ShowDialog();
            frm.Dispose();

            Initialize();
        }

        // スキャナへ送信
        private void ProcWriteToHp()
        {
            #region 送信不能な状態になるようなら返す
            // The profile is saved before writing. Writing is refused when more than 256 favorites
            // lists have Download on: the profile editor opens on its "Favorites Lists" page so
            // the user can switch some off, the result is saved, and the method returns without
            // writing. Example: 257 lists on is refused, 256 goes ahead.
            Database.Save();

            if (Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() > define.MaxDlFList)
            {
                SentinelMessage.Show(SntlMsgId.OverDownLoadListsWriteHp);

                ProfileForm frm = new ProfileForm("Favorites Lists");
                frm.ShowDialog();
                frm.Dispose();

                Database.Save();
                return;
            }
            #endregion

            // The true argument selects the write variant of the access dialog; unlike reading, no
            // rebuild follows.
            AccessOptionForm frm2 = new AccessOptionForm(true);
            frm2.ShowDialog();
            frm2.Dispose();
        }

        // ちょっと復帰（初期設定へ）
        private void ProcRestoreFactorySetting()
        {
            #region ドライブ選択画面
            // Clearing user data needs a drive selection and then two separate confirmations; any
            // answer other than OK at any step returns before the clearing form opens.
            SelectHpDriveForm SF = new SelectHpDriveForm(true);
            DialogResult ret = SF.ShowDialog();
            SF.Dispose();
            if (ret != DialogResult.OK)
            {
                return;
            }
            #endregion

            #region 初期設定に戻して良いのか確認
            ret = SentinelMessage.Show(SntlMsgId.ConfirmRestoreSetting, SntlMsgLevel.Confirm);
            if (ret != DialogResult.OK) return;

            ret = SentinelMessage.Show(SntlMsgId.ConfirmRestoreSetting2nd, SntlMsgLevel.Confirm);
            if (ret != DialogResult.OK) return;
            #endregion

            #region 初期設定へ戻す
            RestoreFactorySettingForm frm = new RestoreFactorySettingForm();
            frm.ShowDialog();
            frm.Dispose();
            #endregion
        }

        // まとめて更新（ユーザー側から見てインターネット経由での全コンテンツ更新）
        private void ProcUpdateAll()
        {
            #region ドライブ選択画面
            // The full update needs a scanner drive to be chosen first; cancelling the drive
            // dialog ends the operation.
            SelectHpDriveForm SF = new SelectHpDriveForm(false);
            DialogResult ret = SF.ShowDialog();
            SF.Dispose();
            if (ret != DialogResult.OK)
            {
                return;
            }
            #endregion

            // The free-space check runs between drive selection and the update form.
            SntlFile.CheckSdFreeSpace();

            // まとめて更新を行う
            UpdateAllForm frm = new UpdateAllForm();
            frm.ShowDialog();
            frm.Dispose();

            #region 画面初期化要求があった場合
            // Initialize runs only when the update form asks for it, so an update that changed
            // nothing keeps the current tree and selection.
            if (frm.IsInitializeRequest())
            {
                Initialize();
            }
            #endregion
        }

        // ファームウェア更新
        private void ProcUpdateFirmwares()
        {
            #region ドライブ選択画面
            // The firmware update follows the same sequence as ProcUpdateAll: drive selection,
            // free-space check, update form, then an optional rebuild.
            SelectHpDriveForm SF = new SelectHpDriveForm(false);
            DialogResult ret = SF.ShowDialog();
            SF.Dispose();
            if (ret != DialogResult.OK)
            {
                return;
            }
            #endregion

            SntlFile.CheckSdFreeSpace();

            // ファームウェア更新を行う
            UpdateForm frm = new UpdateForm();
            frm.ShowDialog();
            frm.Dispose();

            #region 画面初期化要求があった場合
            if (frm.IsInitializeRequest())
            {
                Initialize();
            }
            #endregion
        }

        // システム系ホスト更新
        private void ProcUpdateHpdb()
        {
            // まとめて更新を行う
            UpdateHpdbForm frm = new UpdateHpdbForm();
            // The database update needs no drive selection; it opens its form directly and
            // rebuilds only on request.
            frm.ShowDialog();
            frm.Dispose();

            #region 画面初期化要求があった場合
            if (frm.IsInitializeRequest())
            {
                Initialize();
            }
            #endregion
        }

        // オプション
        private void ProcOptionDialog()
        {
            // Options can change what the views show, so the form's initialize request triggers a
            // full rebuild.
            OptionForm frm = new OptionForm();
            frm.ShowDialog();
            frm.Dispose();

            #region 画面初期化要求があった場合
            if (frm.IsInitializeRequest())
            {
                Initialize();
            }
            #endregion
        }

        // お気に入りリストを新規
        private void ProcCreateFavoriteList()
        {
            // A null argument opens the name dialog empty for a new list; ProcRenameFavoriteList
            // passes the current name instead.
            NewFaveFileForm frm = new NewFaveFileForm(null);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                try
                {
                    // The list is added to the favorites configuration and the configuration
                    // saved, then the tree's favorites branch and the current list rows are
                    // rebuilt, so the new list appears in both views.
                    FaveConfig fc = Database.FavoriteDatabase.FaveDbConfig;

                    // ファイル配置とオープン
                    fc.AppendFavoriteList(frm.NewName, true);

                    // リストのマッピング
                    fc.Save();

                    // ツリーを更新する
                    GuiTreeView.RefreshFavoriteList();
                    // リストを更新する
                    GuiListView.Renewal();

                }
                catch (Exception e)
                {
                    // Any failure in adding, saving or refreshing is reported as
                    // FailureCreateFaveList.
                    SentinelMessage.Show(SntlMsgId.FailureCreateFaveList, e.Message);
                }

            }
        }

        // お気に入りリストを複写
        private void ProcCopyFavoriteList()
        {
            // Copying uses the same name dialog as creating, with the selected tree node as the
            // source.
            NewFaveFileForm frm = new NewFaveFileForm(null);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                #region コピー処理
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try                
                {
                    // 保存
                    Database.Save();
                    
                    // The source list name is the selected tree node's text, so the selection must
                    // be a favorites-list root. Saving before the copy makes the copy include
                    // pending edits, and saving after it stores the new list.
                    GuiTreeNode node = MainTreeView.SelectedNode as GuiTreeNode;

                    // 旧名称
                    string CurrentName = node.Text;

                    // 新名称
                    string NewName = frm.NewName;

                    // コピー
                    Database.FavoriteDatabase.Copy(CurrentName, NewName);
                    Database.Save();

                    // ツリーを更新する
                    GuiTreeView.RefreshFavoriteList(frm.NewName);

                }
                catch (Exception e)
                {
                    SentinelMessage.Show(SntlMsgId.FailureCopyFaveList, e.Message);
                }
                Cursor.Current = current;
            #endregion

            }
        }

        // お気に入りリストを名称変更
        private void ProcRenameFavoriteList()
        {
            #region 更新前の名称取得
            // The node is read before the dialog so the dialog can show its current name.
            GuiTreeNode yourNode = MainTreeView.SelectedNode as GuiTreeNode;
            #endregion

            NewFaveFileForm frm = new NewFaveFileForm(yourNode.Text);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                #region リネーム処理
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Pending window messages are processed so the closed dialog is repainted away
                    // before the save starts.
                    SntlLib.DoEvents();

                    // 保存
                    Database.Save();

                    #region ツリービューノード再設定
                    // The selected node is read again after DoEvents and Save, and its text is the
                    // old name passed to the rename.
                    yourNode = MainTreeView.SelectedNode as GuiTreeNode;
                    #endregion

                    #region Favoriteの依存処理を隠蔽・集約する@FavoriteDatabase
                    // 編集前の名称
                    string CurrentName = yourNode.Text;

                    // 新名称
                    string NewName = frm.NewName;

                    // リネーム処理
                    Database.FavoriteDatabase.RenameWithSave(CurrentName, NewName);
                    Database.Save();
                    #endregion

                    #region ツリービューを一気に書き換えると挙動がおかしいため１アイテムのみ書き換える
                    // Only this node's text is changed, instead of rebuilding the tree. Lazy
                    // loading looks lists up by node text, so the text must match the new name.
                    yourNode.Text = NewName;
                    #endregion

                 }
                catch (Exception e)
                {
                    SentinelMessage.Show(SntlMsgId.FailureRenameFaveList, e.Message);
                }
                Cursor.Current = current;
                #endregion
            }
        }

        // お気に入りリストへの登録の呼び出し
        private void ProcAppendFavorite()
        {
            // The target list is chosen first; the source items then come from whichever view has
            // focus. When neither has focus, nothing is added. Mono gives the focus back only after
            // the dialog has closed, so the focus is read before it opens.
            bool listFocused = MainListView.Focused;
            bool treeFocused = MainTreeView.Focused;
            SelectFavoritesForm frm = new SelectFavoritesForm();
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits(frm.Selected);

                #region リストビュー側
                if (listFocused)
                {
                    // Keeps the parent system of the last selected row that has one (a county has
                    // none); if there is none it stays empty and the tree is not refreshed.
                    string ParentSystemTag = "";

                    #region リストビュー登録処理
                    foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                    {
                        SntlDB_Node obj = item.Tag as SntlDB_Node;
                        // お気に入りへ登録
                        obj.AppendFavorite(fr);
                        // The parent system's string form identifies which part of the favorites
                        // list the tree refresh rebuilds.
                        if (obj.ParentSystem != null) ParentSystemTag = obj.ParentSystem.ToString();
                    }
                    #endregion

                    #region ツリービューを更新する

                    if (ParentSystemTag != "")
                    {
                        GuiTreeView.RefreshFavoriteList(fr.DispName, ParentSystemTag);
                    }
                    #endregion
                }
                #endregion

                #region ツリービュー側
                else if (treeFocused)
                {
                    #region お気に入りへ登録
                    // From the tree, the selected node itself is added, and the tree refresh
                    // covers its parent system.
                    GuiTreeNode node = MainTreeView.SelectedNode as GuiTreeNode;
                    SntlDB_Node obj = node.Tag as SntlDB_Node;
                    // お気に入りへ登録
                    obj.AppendFavorite(fr);
                #endregion

                    #region ツリービューを更新する
                    string ParentSystemTag = obj.ParentSystem.ToString();
                    // Pending messages run before the tree is rebuilt.
                    SntlLib.DoEvents();

                    GuiTreeView.RefreshFavoriteList(fr.DispName, ParentSystemTag);
                    #endregion


                }
                #endregion
            }    

        }

        // お気に入りリストからの削除の呼び出し
        private void ProcRemoveFavorite()
        {
            // The focus is read before the confirmation, which Mono gives it back only after.
            bool listFocused = MainListView.Focused;
            bool treeFocused = MainTreeView.Focused;

            // 削除の確認
            DialogResult ret = SentinelMessage.Show(SntlMsgId.ConfirmDeleteFavoriteList, SntlMsgLevel.Confirm);

            // Nothing is removed unless the user confirms; every branch below shares one wait
            // cursor and one failure message.
            if (ret == DialogResult.OK)
            {
                // ウエイトカーソル
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    #region ＊＊＊ ListViewからの削除処理 ＊＊＊
                    // In the list, the meaning depends on the tree selection: under the favorites
                    // configuration node the rows are whole lists, to be deleted with their files;
                    // anywhere else they are entries inside one list.
                    if (listFocused)
                    {
                        GuiTreeNode parentNode = MainTreeView.SelectedNode as GuiTreeNode;

                        SntlDB_Node parentObj = parentNode.Tag as SntlDB_Node;

                        // お気に入り設定そのものから削除
                        if (parentObj == Database.FavoriteDatabase.FaveDbConfig)
                        {
                            // 保存
                            Database.Save();

                            #region Favoriteの依存処理を隠蔽・集約する@FavoriteDatabase
                            // List names come from each row node's string form, and the same names
                            // are used to remove the matching tree nodes.
                            List<string> FavoritesListName = new List<string>();
                            foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                            {
                                SntlDB_Node obj = item.Tag as SntlDB_Node;
                                string name = obj.ToString();

                                FavoritesListName.Add( name);
                            }

                            //　FavoriteDatabase内で隠蔽した関数を呼び出す
                            Database.FavoriteDatabase.RemoveWithSave(FavoritesListName);
                            #endregion

                            #region ツリービューのアイテム更新(New)
                            // Tree nodes are removed by name instead of rebuilding the favorites
                            // branch.
                            GuiTreeView.RemovedFavoritesLisEntryNode(FavoritesListName);
                            #endregion

                            // 保存
                            Database.Save();

                            // リストビュー更新
                            GuiListView.Renewal();

                            // リストビュー更新時、0件になったらツリービューにフォーカスを戻す
                            if (MainListView.Items.Count == 0)
                            {
                                // An empty list gives focus back to the tree, so the next keyboard
                                // shortcut acts on a real selection.
                                MainTreeView.Focus();
                            }
                        }
                        else
                        {
                            DeleteOnListView();
                        }
                    }
                    #endregion

                    #region ツリービュー・選択>削除
                    else if (treeFocused)
                    {
                        GuiTreeNode yourNode = MainTreeView.SelectedNode as GuiTreeNode;
                        SntlDB_Node yourObj = yourNode.Tag as SntlDB_Node;

                        #region お気に入りリストをまるごと削除
                        // A root-level node is a whole favorites list and is deleted by its text;
                        // any deeper node is a single entry.
                        if (yourObj.Sdbn_Level == SDBN_LEVEL.Root)
                        {
                            DeleteFavoriteListRoot(yourNode.Text);
                        }
                        #endregion
                        #region ツリービュー ファイルポイント削除
                        else
                        {
                            DeleteOnTreeView();
                        }
                        #endregion
                    }
                    #endregion

                }
                catch (Exception e)
                {
                    SentinelMessage.Show(SntlMsgId.FailureRemoveFaveList, e.Message);
                }

                Cursor.Current = current;
            }
        }

        /// <summary>
        /// Removes each selected row's node from the favorites list it belongs to, then its
        /// matching node under the selected tree node. The rows are collected first and removed
        /// after the loop, because removing them inside the loop would change SelectedItems while
        /// it is being enumerated.
        /// </summary>
        private void DeleteOnListView()
        {
            GuiTreeNode yourNode = MainTreeView.SelectedNode as GuiTreeNode;
            FavoriteRoot favfolder =null;

            #region ＊＊＊ ListViewから削除処理 ＊＊＊
            // 一時的にアイテムをリストアップし最終的に削除
            List<ListViewItem> RemoveItems = new List<ListViewItem>();

            foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
            {
                #region サブノードツリー構成全体に関わる情報
                SntlDB_Node ListViewLineItem = item.Tag as SntlDB_Node;

                // The list an entry belongs to is its ParentRoot; the entry is removed from the
                // data only when both the entry node and a FavoriteRoot parent are present.
                favfolder = ListViewLineItem.ParentRoot as FavoriteRoot;
                #endregion

                #region お気に入りリストから削除
                if (ListViewLineItem != null && favfolder != null)
                {
                    ListViewLineItem.Remove(favfolder);
                }
                #endregion

                #region 一つリストを保存する
                RemoveItems.Add(item);
                #endregion

                #region ツリービューのアイテム更新(New)

                // The matching tree child is located through the row's node tag, not its text.
                GuiTreeNode TreeViewLineNode = GuiTreeView.GetMatchNode(yourNode, (SntlDB_Node)item.Tag);

                if (TreeViewLineNode != null)
                {
                    TreeViewLineNode.Remove();
                }
                #endregion
            }

            // The rows are removed only now, after the enumeration of SelectedItems has finished.
            foreach (System.Windows.Forms.ListViewItem item in RemoveItems)
            {
                MainListView.Items.Remove(item);
            }

            // リストビュー更新時、0件になったらツリービューにフォーカスを戻す
            if (MainListView.Items.Count == 0)
            {
                MainTreeView.Focus();
            }
            #endregion


        }

        // #ツリービューでの削除処理
        private void DeleteOnTreeView()
        {
            // Removes the selected entry from its parent favorites list, then removes its tree
            // node; the list view is not touched here.
            GuiTreeNode yourNode = MainTreeView.SelectedNode as GuiTreeNode;
            SntlDB_Node yourObj = yourNode.Tag as SntlDB_Node;

            FavoriteRoot favfolder = yourObj.ParentRoot as FavoriteRoot;

            #region お気に入りリストから削除

            if (yourObj != null && favfolder != null)
            {
                yourObj.Remove(favfolder);
            }
            #endregion

            #region ツリービューのアイテム更新(New)

            yourNode.Remove();


            #endregion
        }

        // #お気に入りリストの削除
        private void DeleteFavoriteListRoot(string FavoriteListName)
        {
            // Saves before the deletion so pending edits to other lists are stored, then saves
            // again afterwards. The list's tree node is removed by name instead of rebuilding the
            // branch.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // 保存
            Database.Save();

            Database.FavoriteDatabase.RemoveWithSave(FavoriteListName);

            // 保存
            Database.Save();

            #region ツリービューのアイテム更新(New)
            GuiTreeView.RemovedFavoritesLisEntryNode(FavoriteListName);
            #endregion

            Cursor.Current = current;
        }

        // AVOIDの変更
        private void ProcChangeAvoid( bool value)
        {
            // Sets or clears the avoid flag on the selection in whichever view has focus.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            #region Avoid設定/解除処理
            if (MainListView.Focused)
            {
                // From the list, every selected row's node changes, then the rows are redrawn.
                foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                {
                    SntlDB_Node sDB_node = item.Tag as SntlDB_Node;
                    sDB_node.SetAvoid(value);
                }

                // リストビュー更新
                GuiListView.Refresh();

                #region ツリービューのアイテム更新(New)
                // ツリービュー選択中のノードをサブノードごと刷新する
                GuiTreeNode parentNode = MainTreeView.SelectedNode as GuiTreeNode;
                // The selected tree node and all its subnodes are redrawn, since the changed rows
                // are its children.
                parentNode.RefreshWithSubnodes();
                #endregion
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode yourNode = MainTreeView.SelectedNode as GuiTreeNode;
                // From the tree, only the selected node's own flag changes and only that node is
                // redrawn.
                SntlDB_Node yourObj = yourNode.Tag as SntlDB_Node;
                yourObj.SetAvoid(value );

                #region ツリービューのアイテム更新(New)
                yourNode.Refresh();
                #endregion

            }
            #endregion
            // カーソル復帰
            Cursor.Current = current;
        }

        // AVOIDIの確認
        private void ProcReviewAvoid()
        { 
            // Collects the tree nodes to check, loads their whole subtrees, and opens
            // ReviewAvoidForm on them. If the form reports changes, the list and each collected
            // node are redrawn; the form is disposed in finally in every case.
            ReviewAvoidForm frm = null;

            try
            {

                // AvoidCheckが終わったあとにgui.RefleshWithSubnodes() させないとAVOIDの更新が見えない
                List<GuiTreeNode> renewals = new List<GuiTreeNode>();


                #region リストビューのとき
                if (MainListView.Focused)
                {

                    #region 必要なノードのみを列挙する
                    // Rows are matched to children of the selected tree node by display text, so
                    // every child whose text equals a selected row's text is collected.
                    foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                    {
                        GuiTreeNode parentNode = MainTreeView.SelectedNode as GuiTreeNode;

                        foreach (GuiTreeNode n in parentNode.Nodes)
                        {
                            if (n.Text == item.Text)
                            {
                                renewals.Add(n);
                            }
                        }
                    }
                    #endregion

                }
                else if (MainTreeView.Focused)
                {
                    #region 必要なノードのみを列挙する
                    GuiTreeNode parentNode = MainTreeView.SelectedNode as GuiTreeNode;

                    // From the tree, the selected node alone is the starting point, and its
                    // subtree is loaded below.
                    renewals.Add(parentNode);
                    #endregion
                }
                #endregion

                #region お気に入りリスト管理ノードをループさせる
                foreach (GuiTreeNode node in renewals)
                {
                    // Each subtree is fully loaded first, so the form sees every descendant rather
                    // than unloaded placeholders.
                    RenewalTreeNodeAll(node);
                }
                #endregion

                frm = new ReviewAvoidForm(renewals);
                frm.ShowDialog();

                // A redraw happens only when the form reports a change; the node comment at the
                // top of the try explains why the tree nodes need it.
                if (frm.IsModified())
                {
                    // リストビュー更新
                    GuiListView.Refresh();

                    #region ツリービューのアイテム更新(New)
                    foreach (GuiTreeNode node in renewals)
                    {
                        node.RefreshWithSubnodes();
                    }
                    #endregion
                }
            }
            catch (Exception e)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, e.Message);
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }
            }

        }

        // FLEETMAPを表示する
        private void ProcViewFleetMap()
        {
            // The fleet map is shown only when the first selected row, or the selected tree node,
            // is an hpdbTrunk; any other selection does nothing.
            hpdbTrunk trunk = null;

            if (MainListView.Focused)
            {
                if (MainListView.SelectedItems.Count >= 1)
                {
                    System.Windows.Forms.ListViewItem item = MainListView.SelectedItems[0];
                    trunk = item.Tag as hpdbTrunk;
                }
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                trunk = Node.Tag as hpdbTrunk;
            }

            if (trunk != null)
            {
                VewFleetMapForm frm = new VewFleetMapForm(trunk);
                frm.ShowDialog();
                frm.Dispose();
            }

        }

        // バンドプランを表示する
        private void ProcViewBandPlan()
        {
            // The band plan needs an hpdbSite from the first selected row or the tree node. The
            // form is chosen by the type of the site's parent trunk system: one type has its own
            // form and the two P25 types share ViewBandPlanP25Form. Any other type shows nothing.
            hpdbSite site = null;

            if (MainListView.Focused)
            {
                if (MainListView.SelectedItems.Count >= 1)
                {
                    System.Windows.Forms.ListViewItem item = MainListView.SelectedItems[0];
                    site = item.Tag as hpdbSite;
                }
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                site = Node.Tag as hpdbSite;
            }

            if (site != null)
            {
                hpdbTrunk trunk = site.ParentSystem as hpdbTrunk;

                switch (trunk.SystemType.SystemType)
                {
                    case SystemTypes.Motorola :
                        // モトローラー専用の表示
                        ViewBandPlanMotForm frm = new ViewBandPlanMotForm(site);
                        frm.ShowDialog();
                        frm.Dispose();
                        break;

                    case SystemTypes.P25_Standard :
                    case SystemTypes.P25X2_TDMA :
                        // P25の表示
                        ViewBandPlanP25Form frm2 = new ViewBandPlanP25Form(site);
                        frm2.ShowDialog();
                        frm2.Dispose();
                        break;
                }
            }
        }

        // お気に入りリストをエディターで編集するボタン
        private void ProgramFaveToolStripButton_Click(object sender, EventArgs e)
        {
            ProcFavoritesEditor();
        }

        // #コンテキストメニュー>プログラムするお気に入りを変えるのを含む
        private void ProcFavoritesEditor()
        {
            // Finds the favorites list that the current selection belongs to and preselects it in
            // the picker, after saving. If a list is chosen it is opened in the editor, and
            // Initialize runs afterwards whether or not the editor asked for a rebuild.
            SntlDB_Node sntl = null;

            string selectedFavoritesListName = getSelectedFavoritesListName();

            Database.Save();

            SelectFavoritesForm frm = new SelectFavoritesForm(selectedFavoritesListName);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();

            if (ret == DialogResult.OK)
            {
                sntl = Database.FavoriteDatabase.GetFavoriteLits( frm.Selected);
            }

            if (sntl != null)
            {
                ProcProgramFavoritesList(sntl);
                Initialize();
            }
        }



        /// <summary>
        /// Returns the name of the favorites list that owns the focused selection: the first
        /// selected row, or the selected tree node. The owner is the node's ParentRoot cast to
        /// pf_FaveList or FavoriteRoot. Returns null when nothing is selected or the owner is
        /// neither type, and the pickers then open with no preselection.
        /// </summary>
        private string getSelectedFavoritesListName()
        {
            string ret = null;

            // 選択中のアイテムから所属するお気に入りリストを引き出す
            SntlDB_Node selectedItem = null;

            if (MainListView.Focused)
            {
                // リストビュー側から
                if (MainListView.SelectedItems.Count > 0)
                {
                    selectedItem = MainListView.SelectedItems[0].Tag as SntlDB_Node;
                }
             }
            else if (MainTreeView.Focused)
            {
                // ツリービュー側から
                selectedItem = MainTreeView.SelectedNode.Tag as SntlDB_Node;
            }

            if (selectedItem != null)
            {
                SntlDB_Node parent = selectedItem.ParentRoot;
 
                pf_FaveList pfl = parent as pf_FaveList;
                if (pfl != null) ret = pfl.ToString();

                FavoriteRoot fr = parent as FavoriteRoot;
                if( fr != null) ret = fr.ToString();
            }

            return ret;
        }


        // リスト右クリック管理>プログラム
        private void programFavoritesListStripMenuItem_Click(object sender, EventArgs e)
        {
            #region どのファボをプログラムするか
            SntlDB_Node sntl = null;

            // Programs the list of the first selected row or of the selected tree node; the name
            // comes from the node's string form in ProcProgramFavoritesList.
            if (MainListView.Focused)
            {
                // リストビュー側から
                if (MainListView.SelectedItems.Count > 0)
                {
                    sntl = MainListView.SelectedItems[0].Tag as SntlDB_Node;

                    // プログラム処理
                    ProcProgramFavoritesList(sntl);
                }
            }
            else if (MainTreeView.Focused)
            {
                // ツリービュー側から
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                sntl = Node.Tag as SntlDB_Node;

                // プログラム処理
                ProcProgramFavoritesList(sntl);
            }
            #endregion
        }

        // #プログラム
        private void ProcProgramFavoritesList(SntlDB_Node Source)
        {
            FavoritesEditor frm = null;
            try
            {
                #region エディタ表示

                // 保存
                Database.Save();

                // The editor is opened by name, so Source's ToString must give the favorites-list
                // name. Saving first lets the editor read current data from disk.
                string RootName = Source.ToString();

                frm = new FavoritesEditor(RootName);
                frm.ShowDialog();
                #endregion

                #region 画面初期化要求があった場合
                // A rebuild happens only if the editor requests it.
                if (frm.IsInitializeRequest())
                {
                    Initialize();
                }
                #endregion
            }
            catch (Exception e)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, e.Message );
            }
            finally 
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, even after an exception.
                if (frm != null)
                {
                    frm.Dispose();
                    frm = null;
                }
            }

        }

        // お気に入りリストのソートを行う
        private void ProcSortFavorites()
        {
            // Saves first so the sort dialog works on stored data; Initialize runs only when the
            // dialog returns OK and asks for it.
            try
            {
                // 保存
                Database.Save();

                SortFavoritesList sfl = new SortFavoritesList();

                if (sfl.ShowDialog() == DialogResult.OK)
                {
                    if (sfl.InitializeRequest)
                    {
                        Initialize();
                    }
                }
            }
            catch (Exception e)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, e.Message);
            }
        }

        #region ＊＊＊ インポート・エキスポート処理  ＊＊＊
        // HPE インポート        
        private void importFromHpeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves first, then the user picks the target list (preselected from the current
            // selection) and an .hpe file. The file is imported into that list, the list saved,
            // and the views rebuilt. Any exception is reported as FailureImportHpe.
            try
            {
                // 保存
                Database.Save();

                // 選択ファボを取ってくる
                string selectedFavoritesListName = getSelectedFavoritesListName();
                SelectFavoritesForm FaveForm = new SelectFavoritesForm( selectedFavoritesListName);

                DialogResult ret0 = FaveForm.ShowDialog();
                FaveForm.Dispose();

                if (ret0 == DialogResult.OK)
                {
                    #region インポートファイルを取ってくる
                    // Setting FileName to the pattern puts "*.hpe" in the dialog's name box.
                    this.OpenFileDialog_ImportHpe.FileName = "*.hpe";
                    this.OpenFileDialog_ImportHpe.Filter = "hpe files (*.hpe)|*.hpe";

                    DialogResult ret = this.OpenFileDialog_ImportHpe.ShowDialog();

                    if (ret == System.Windows.Forms.DialogResult.OK)
                    {
                        #region ファボを材料にインポート

                        FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits( FaveForm.Selected);
                        string FileName = this.OpenFileDialog_ImportHpe.FileName;
                        TallaViaExportFile.Import(FileName, fr);

                        fr.Save();

                        Initialize();
                        #endregion

                        SentinelMessage.Show(SntlMsgId.CompleteImportHpe, SntlMsgLevel.Information);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureImportHpe, ex.Message);
            }
        }

        // HPE エキスポート
        private void exportToHpeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // 保存
                Database.Save();

                // 選択ファボを取ってくる
                string selectedFavoritesListName = getSelectedFavoritesListName();
                // The false argument selects another variant of the picker than the import's
                // one-argument call.
                SelectFavoritesForm FaveForm = new SelectFavoritesForm( selectedFavoritesListName , false);

                DialogResult ret0 = FaveForm.ShowDialog();
                FaveForm.Dispose();

                if (ret0 == DialogResult.OK)
                {
                    FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits( FaveForm.Selected);

                    // 出力するシステムを選択する
                    SelectSystemsForExport frm = new SelectSystemsForExport(fr);
                    DialogResult ret = frm.ShowDialog();
                    if (ret == DialogResult.OK)
                    {
                        // The system-selection form returns the list to export, which replaces the
                        // picked one, so only the systems chosen there are written.
                        fr = frm.SelectedFavoritesList;

                        // The default file name is the list's display name, passed through
                        // FileLib.ForceValidFileName, plus ".hpe".
                        SaveFileDialog_ExportHpe.FileName = FileLib.ForceValidFileName(fr.DispName) + ".hpe"; 

                        this.SaveFileDialog_ExportHpe.Filter = "hpe files (*.hpe)|*.hpe";

                        ret = SaveFileDialog_ExportHpe.ShowDialog();
                        if (ret == System.Windows.Forms.DialogResult.OK)
                        {
                            #region ファボをもとに出力

                            // 念のため
                            string path = SaveFileDialog_ExportHpe.FileName;
                            // The export runs only with a non-empty path.
                            if (!string.IsNullOrEmpty(path))
                            {
                                TallaViaExportFile.Export(path, fr);
                            }

                            #endregion
                            SentinelMessage.Show(SntlMsgId.CompleteExportHpe, SntlMsgLevel.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureExportHpe, ex.Message );
            }
        }

        // KML エキスポート
        private void exportToKmlFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves so the export reads current data, then takes range and open-after-export
            // options from ConditionKml and a target path. ExportKmlProgressForm writes the file;
            // on OK with the option set the file is opened through the shell, and on any other
            // result the path is deleted.
            try
            {
                // データを一時保存して変わった状態が見れるようにする
                Database.Save();

                ConditionKml frm = new ConditionKml();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    #region 出力ファイルを取ってくる
                    this.SaveFileDialog_ExportKml.Filter = "kml files (*.kml)|*.kml";

                    if (SaveFileDialog_ExportKml.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        #region 条件をもとに出力

                        // 念のため
                        string path = SaveFileDialog_ExportKml.FileName;
                        if (!string.IsNullOrEmpty(path))
                        {
                            bool autorun = frm.Checkd_GoogleEarth;

                            // The progress form receives the negation of the open-after-export flag
                            // as its third argument.
                            ExportKmlProgressForm pform = new ExportKmlProgressForm(path, frm.Range, !autorun);
                            if (pform.ShowDialog() == DialogResult.OK)
                            {
                                if (autorun)
                                {
                                    try
                                    {
                                        // Process.Start on a file path opens it with the program
                                        // associated with its extension; if that fails, only a
                                        // message is shown and the exported file stays.
                                        System.Diagnostics.Process.Start(path);
                                    }
                                    catch (Exception e2)
                                    {
                                        SentinelMessage.Show(SntlMsgId.FailureGoogleEarth,e2.Message );
                                    }
                                }
                            }
                            else
                            {
                                // A cancelled or failed export deletes whatever was written at
                                // path.
                                FileLib.ForceDelete(path);
                            }
                            pform.Dispose();
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureExportKml, ex.Message );
            }
        }

        #endregion

        #region ＊＊＊ 範囲内のチャンネル追加 ＊＊＊
        /// <summary>
        /// Saves the profile, takes the location conditions and a target list, saves the favorites
        /// database, then adds channels through AddChannelsOnRangForm and saves again on OK. The
        /// tree is refreshed before and after the form. The finally block reloads the profile from
        /// disk in every outcome.
        /// </summary>
        private void addChannelsOnRangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ProfileDb.Current.Save();

                #region 条件入力
                ConditionDialog_Loc frm = new ConditionDialog_Loc();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    #region 追加リストが選択されていれば追加
                    string selectedFavoritesListName = getSelectedFavoritesListName();
                    // The true argument selects another picker variant than the import call; the
                    // picker is preselected from the current selection.
                    SelectFavoritesForm FaveForm = new SelectFavoritesForm( selectedFavoritesListName,true);
                    if (FaveForm.ShowDialog() == DialogResult.OK)
                    {
                        // 最後のファイルチェック
                        Database.FavoriteDatabase.Save();

                        FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits( FaveForm.Selected);

                        #region ツリービューを更新する
                        GuiTreeView.RefreshFavoriteList(fr.DispName);
                        #endregion

                        AddChannelsOnRangForm af = new AddChannelsOnRangForm(fr);
                        if (af.ShowDialog() == DialogResult.OK)
                        {
                            #region ファイル保存
                            // The favorites are saved only when the add form returns OK.
                            Database.FavoriteDatabase.Save();
                            #endregion

                            #region ツリービューを更新する
                            GuiTreeView.RefreshFavoriteList(fr.DispName);
                            #endregion

                        }

                    }
                    FaveForm.Dispose();
                    #endregion
                }
                frm.Dispose();
                #endregion
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, ex.Message);
            }
            finally
            {
                // Clear followed by Load replaces the in-memory profile with what is on disk, even
                // after an exception.
                ProfileDb.Current.Clear();
                ProfileDb.Current.Load();
            }
        }
        #endregion


        #region ビューメニュー

        private void discoveryLogViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The viewer is modal and disposed right after it closes.
            DiscoveryLogViewer frm = new DiscoveryLogViewer();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void activeLogViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ActivityLogViewer frm = new ActivityLogViewer();
            frm.ShowDialog();
            frm.Dispose();
        }

        #region TGID形式設定

        #region モトローラーTGID設定
        private void motorolaTGIDFormatToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The check marks are synced with Database.MotTgidFormat every time the submenu opens;
            // any value other than Decimal shows Hexadecimal checked.
            if (Database.MotTgidFormat == MotTgidFormat.Decimal)
            {
                decimalToolStripMenuItem.Checked = true;
                hexDecimalToolStripMenuItem.Checked = false;
            }
            else
            {
                decimalToolStripMenuItem.Checked = false;
                hexDecimalToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Stores the format, sets the checks and redraws the rows so displayed TGIDs change at
        /// once.
        /// </summary>
        private void decimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 値の保持・切り替え
            Database.MotTgidFormat = MotTgidFormat.Decimal;

            // メニューチェック処理
            decimalToolStripMenuItem.Checked = true;
            hexDecimalToolStripMenuItem.Checked = false;

            // リストビュー更新
            GuiListView.Refresh();

        }

        /// <summary>
        /// Same as the decimal handler with the Hex value.
        /// </summary>
        private void hexDecimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 値の保持・切り替え
            Database.MotTgidFormat = MotTgidFormat.Hex;

            // メニューチェック処理
            decimalToolStripMenuItem.Checked = false;
            hexDecimalToolStripMenuItem.Checked = true;

            // リストビュー更新
            GuiListView.Refresh();
        }
        #endregion

        #region E/EDACS TGID設定

        private void eDACSTGIDFormatToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Any value other than Afs shows Decimal Format checked.
            if (Database.EdcTgidFormat == EdcTgidFormat.Afs)
            {
                afsFormatToolStripMenuItem.Checked = true;
                decimalFormatToolStripMenuItem.Checked = false;
            }
            else
            {
                afsFormatToolStripMenuItem.Checked = false;
                decimalFormatToolStripMenuItem.Checked = true;
            }
        }

        private void afsFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check marks are set from the value read back after assignment, so they show what
            // Database stores.
            Database.EdcTgidFormat = EdcTgidFormat.Afs;

            if (Database.EdcTgidFormat == EdcTgidFormat.Afs)
            {
                afsFormatToolStripMenuItem.Checked = true;
                decimalFormatToolStripMenuItem.Checked = false;
            }
            else
            {
                afsFormatToolStripMenuItem.Checked = false;
                decimalFormatToolStripMenuItem.Checked = true;
            }

            // リストビュー更新
            GuiListView.Refresh();
        }

        private void decimalFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the AFS handler with the Dec value.
            Database.EdcTgidFormat = EdcTgidFormat.Dec;

            if( Database.EdcTgidFormat == EdcTgidFormat.Afs )
            {
                afsFormatToolStripMenuItem.Checked = true;
                decimalFormatToolStripMenuItem.Checked = false;
            }
            else
            {
                afsFormatToolStripMenuItem.Checked = false;
                decimalFormatToolStripMenuItem.Checked = true;
            }

            // リストビュー更新
            GuiListView.Refresh();
        }
        #endregion

        #endregion

        #region お気に入り編集系
        #region モニター・ダウンロード代表

        // リスト右クリック管理>モニター
        private void monitorFavoritesListToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Both checks are cleared first. With several rows selected neither is checked,
            // because their values can differ; only a single row, or the selected tree node, sets
            // them.
            bool x=false;

            on_monitorFavoritesListToolStripMenuItem.Checked = false;
            off_monitorFavoritesListToolStripMenuItem.Checked = false;

            if (MainListView.Focused)
            {
                if( MainListView.SelectedItems.Count == 1 )
                {
                    // The row tag must be a pf_FaveList here, which the list holds when the
                    // favorites configuration node is selected.
                    pf_FaveList pfl = MainListView.SelectedItems[0].Tag as pf_FaveList;

                    x = pfl.Monitor;

                    on_monitorFavoritesListToolStripMenuItem.Checked = x;
                    off_monitorFavoritesListToolStripMenuItem.Checked = !x;
                }
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                // The tree branch reads the Monitor flag of the selected FavoriteRoot.
                FavoriteRoot fr = Node.Tag as FavoriteRoot;

                x = fr.Monitor;
                on_monitorFavoritesListToolStripMenuItem.Checked = x;
                off_monitorFavoritesListToolStripMenuItem.Checked = !x;
            }
        }

        // リスト右クリック管理>モニターのオンオフ
        private void onoff_monitorFavoritesList_Click(object sender, EventArgs e)
        {
            // どちらがクリックされたかの処理
            System.Windows.Forms.ToolStripDropDownItem ddi = sender as System.Windows.Forms.ToolStripDropDownItem;
            // On and Off share this handler and are told apart by the item's text.
            bool turnOn = (ddi.Text == "On");

            bool dlLimit = false;     // DLリミットオーバー用
            #region リストビュー・ツリービュー分岐
            if (MainListView.Focused)
            {
                foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                {
                    pf_FaveList pfl = item.Tag as pf_FaveList;
                    // Turning Monitor on also turns Download on, since a monitored list must be
                    // downloaded. When a list's Download is off and 256 lists are already on,
                    // Monitor is still set but Download stays off and a warning is shown. Example:
                    // with 256 lists on, switching monitor on for a list that is off leaves its
                    // download off.
                    pfl.Monitor = turnOn;

                    // ダウンロードも有効に変更するときのリストリミット判定
                    if (turnOn == true)
                    {
                        if (pfl.Download == false && Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList)
                        {
                            dlLimit = true;
                        }
                        else
                        {
                            pfl.Download = true;
                        }
                    }
                }

                // リストビュー更新
                GuiListView.Refresh();
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                FavoriteRoot fr= Node.Tag as FavoriteRoot;

                fr.Monitor = turnOn;

                // ダウンロードも有効に変更するときのリストリミット判定
                if (turnOn == true)
                {
                    // The same 256-list limit applies to the selected tree node.
                    if (fr.Download == false && Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList)
                    {
                        dlLimit = true;
                    }
                    else
                    {
                        fr.Download = true;
                    }
                }
            }
            #endregion
            // At most one warning is shown, however many rows hit the limit.
            if (dlLimit)
            {
                SentinelMessage.Show(SntlMsgId.OverFaveListDownload);
            }
        }

        // リスト右クリック管理>ダウンロード
        private void downloadFavoritesToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The Download submenu syncs its checks the same way as the Monitor submenu.
            bool x = false;

            onToolStripMenuItem2.Checked = false;
            offToolStripMenuItem2.Checked = false;

            if (MainListView.Focused)
            {
                if (MainListView.SelectedItems.Count == 1)
                {
                    pf_FaveList pfl = MainListView.SelectedItems[0].Tag as pf_FaveList;

                    x = pfl.Download;

                    onToolStripMenuItem2.Checked = x;
                    offToolStripMenuItem2.Checked = !x;
                }
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                FavoriteRoot fr = Node.Tag as FavoriteRoot;

                x = fr.Download;
                onToolStripMenuItem2.Checked = x;
                offToolStripMenuItem2.Checked = !x;
            }
        }

        // リスト右クリック管理>ダウンロードのオンオフ
        private void onoffFavorites_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // どちらがクリックされたかの処理
            bool dlLimit = false;
            System.Windows.Forms.ToolStripDropDownItem ddi = sender as System.Windows.Forms.ToolStripDropDownItem;
            // On and Off are told apart by the item's text.
            bool turnOn = (ddi.Text == "On");

            if (MainListView.Focused)
            {
                foreach (System.Windows.Forms.ListViewItem item in MainListView.SelectedItems)
                {
                    #region on・off処理
                    pf_FaveList pfl = item.Tag as pf_FaveList;

                    #region on処理のときの例外処理
                    // Switching an off list on is refused once 256 lists are on; the loop then
                    // stops, so earlier rows keep their new value and later rows stay unchanged.
                    if (turnOn == true && pfl.Download == false && Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList)
                    {
                        dlLimit = true;
                        break;
                    }
                    #endregion
                    pfl.Download = turnOn;
                    #endregion

                    // ダウンロードOffに変更されたらモニターもOFFに変更する
                    if (turnOn == false)
                    {
                        // Turning Download off also turns Monitor off, which together with the
                        // monitor handler keeps every monitored list downloaded.
                        pfl.Monitor = false;
                    }

                }

                // リストビュー更新
                GuiListView.Refresh();
            }
            else if (MainTreeView.Focused)
            {
                GuiTreeNode Node = MainTreeView.SelectedNode as GuiTreeNode;
                FavoriteRoot fr = Node.Tag as FavoriteRoot;

                #region on・off処理

                #region on処理のときの例外処理
                // The tree node follows the same limit: over it, Download stays off and only the
                // warning appears.
                if (turnOn == true && fr.Download == false && Database.FavoriteDatabase.FaveDbConfig.HowManyIsDL_On() >= define.MaxDlFList)
                {
                    dlLimit = true;
                }
                #endregion
                else
                {
                    fr.Download = turnOn;
                }
                #endregion

                // ダウンロードOffに変更されたらモニターもOFFに変更する
                if (turnOn == false)
                {
                    // Off also clears Monitor on the tree node.
                    fr.Monitor = false;
                }

            }
            if (dlLimit)   // DLリミットオーバー用
            {
                SentinelMessage.Show(SntlMsgId.OverFaveListDownload);
            }
        }
        #endregion
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// One comparer serves every column click; only its Column changes between clicks.
        /// </summary>
        private ListViewItemComparer listViewItemSorter = new ListViewItemComparer();

        // ListView に対するソート
        private void MainListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Set the ListViewItemSorter property to a new ListViewItemComparer object. Setting this property immediately sorts the ListView using the ListViewItemComparer object.
            listViewItemSorter.Column = e.Column;
            // Rows are sorted once at the click. Clearing the sorter again on the next line means
            // rows added later are not kept sorted.
            MainListView.ListViewItemSorter = listViewItemSorter;
            MainListView.ListViewItemSorter = null;
        }
    }
}
