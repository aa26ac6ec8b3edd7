/*
 * Favorites lists and avoids as the main window works them: append and remove, the download
 * limit, copy and rename, avoids kept in the profile, and the review of avoids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrareVio.Tests
{
    /// <summary>
    /// The Call helper looks a method up on the type it is given rather than on the object's
    /// runtime type. Reflection does not return private methods declared on a base class, so a
    /// handler such as the name box's button1_Click is found only through SntlCommonInputBox. A
    /// missing name gives a null method, and the call then fails on Invoke.
    /// </summary>
    public class FavoritesTests
    {
        private static object Call(object o, Type type, string method, params object[] args)
        {
            return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Only the runtime type of the object is searched, so the field must be declared there.
        /// The cast fails if the field holds some other type.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The sample's first state, loaded, and its department "Fire Dispatch".</summary>
        private static hpdbCGroup FireDispatch()
        {
            // The state's systems are filled only by the Load call below, so the path through the
            // first county's first system works only after it.
            StateDb state = Database.MasterDatabase.StateList[0];
            Database.MasterDatabase.Load(state);
            return ((hpdbConventional)state.CountyList[0].SystemList[0]).CGroupList[0];
        }

        /// <summary>Saves everything and reads the profile back from its files.</summary>
        private static void SaveAndReopen()
        {
            // Saving comes first so that Clear drops nothing unsaved. Load then reads the profile
            // back from the files just written.
            Database.Save();
            Database.Clear();
            Database.Load();
        }

        private static FavoriteRoot NewList(string name)
        {
            // The config is saved right away so that a later reopen still knows the new list.
            Database.FavoriteDatabase.FaveDbConfig.AppendFavoriteList(name, true);
            Database.FavoriteDatabase.FaveDbConfig.Save();
            return Database.FavoriteDatabase.GetFavoriteLits(name);
        }

        [Fact]
        public void AppendThenRemoveDepartmentKeepsListFile()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                hpdbCGroup fire = FireDispatch();
                hpdbConventional system = (hpdbConventional)fire.Parent;
                FavoriteRoot fr = NewList("Home");
                // Two departments of the same system are appended. After the reopen they sit under
                // a single system copy, in the order they were appended.
                fire.AppendFavorite(fr);
                system.CGroupList[1].AppendFavorite(fr);
                SaveAndReopen();

                fr = Database.FavoriteDatabase.GetFavoriteLits("Home");
                hpdbConventional copy = (hpdbConventional)Assert.Single(fr.flSystemList);
                Assert.Equal(new[] { "Fire Dispatch", "EMS" }, copy.CGroupList.ConvertAll(g => g.ToString()).ToArray());
                Assert.Equal(3, copy.CGroupList[0].CFrequencyList.Count);

                SntlDB_Node ems = copy.CGroupList[1];
                // The removal acts on the copy held in the list, reached through its ParentRoot,
                // and not on the master department.
                ems.Remove(ems.ParentRoot as FavoriteRoot);
                SaveAndReopen();
                copy = (hpdbConventional)Assert.Single(Database.FavoriteDatabase.GetFavoriteLits("Home").flSystemList);
                Assert.Equal("Fire Dispatch", Assert.Single(copy.CGroupList).ToString());
                Assert.Equal("154.4300", copy.CGroupList[0].CFrequencyList[0].Frequency.ToString());
            }
        }

        [Fact]
        public void DownloadOfThe257thListIsRefused()
        {
            using (TestFolder t = new TestFolder())
            {
                FaveConfig fc = Database.FavoriteDatabase.FaveDbConfig;
                // The loop is inclusive, so it makes MaxDlFList + 1 lists. The last one, at index
                // MaxDlFList, is the first past the download limit and is created with Download
                // already off.
                for (int i = 0; i <= define.MaxDlFList; i++) fc.AppendFavoriteList("L" + i, true);
                Assert.False(fc.FaveListArrary.List[define.MaxDlFList].Download);
                fc.FaveListArrary.List[define.MaxDlFList].Monitor = false;
                fc.Save();

                using (MainForm f = new MainForm())
                {
                    f.Show();
                    // The splash window is closed before Initialize fills the tree.
                    Field<Form>(f, "Splash").Close();
                    Call(f, typeof(MainForm), "Initialize");
                    TreeView tree = Field<TreeView>(f, "MainTreeView");
                    ListView list = Field<ListView>(f, "MainListView");
                    // The second root node holds the favorites lists, so the list view shows one
                    // row per list and row MaxDlFList is the extra list.
                    tree.SelectedNode = tree.Nodes[1];
                    list.Focus();
                    list.Items[define.MaxDlFList].Selected = true;
                    // The on item of the on/off menu is passed as sender, which asks to turn
                    // download on for the selected row.
                    Call(f, typeof(MainForm), "onoffFavorites_ToolStripMenuItem_Click", Field<ToolStripMenuItem>(f, "onToolStripMenuItem2"), EventArgs.Empty);
                }
                // The config is read again after the window is gone, so the asserts see it as the
                // window left it.
                fc = Database.FavoriteDatabase.FaveDbConfig;
                // The count of lists with download on stays at the limit, the extra list stays
                // off, and the over-limit message is recorded.
                Assert.Equal(define.MaxDlFList, fc.HowManyIsDL_On());
                Assert.False(fc.FaveListArrary.List[define.MaxDlFList].Download);
                Assert.Contains(SentinelMessage.GetMessage(SntlMsgId.OverFaveListDownload), t.Messages);
            }
        }

        [Fact]
        public void CopyAndRenameKeepContents()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                FireDispatch().AppendFavorite(NewList("Home"));
                Database.Save();
                Database.FavoriteDatabase.Copy("Home", "Trip");
                Database.FavoriteDatabase.RenameWithSave("Trip", "Weekend");

                // The name box refuses another list's name, and takes the list's own name back.
                NewFaveFileForm frm = new NewFaveFileForm("Weekend");
                frm.FileNameTextBox.Text = "Home";
                // The handler is declared on SntlCommonInputBox, so that type is the one handed to
                // Call.
                Call(frm, typeof(SntlCommonInputBox), "button1_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                Assert.Contains(SentinelMessage.GetMessage(SntlMsgId.ExistName), t.Messages);
                frm.FileNameTextBox.Text = "Weekend";
                Call(frm, typeof(SntlCommonInputBox), "button1_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, frm.DialogResult);

                SaveAndReopen();
                // After the rename the name Trip no longer exists. Home and Weekend each keep one
                // system holding Fire Dispatch with its three channels, and each list has its own
                // file.
                Assert.Null(Database.FavoriteDatabase.GetFavoriteLits("Trip"));
                foreach (string name in new[] { "Home", "Weekend" })
                {
                    hpdbConventional s = (hpdbConventional)Assert.Single(Database.FavoriteDatabase.GetFavoriteLits(name).flSystemList);
                    Assert.Equal(3, Assert.Single(s.CGroupList).CFrequencyList.Count);
                }
                Assert.NotEqual(Database.FavoriteDatabase.GetFle_FileName("Home"), Database.FavoriteDatabase.GetFle_FileName("Weekend"));
            }
        }

        [Fact]
        public void AvoidOnMasterDepartmentIsKeptInProfile()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                FireDispatch().SetAvoid(true);
                SaveAndReopen();
                // The avoid of a master department is stored in the profile's avoid file, as a
                // tab-separated line keyed by its CGroupId.
                Assert.Contains("Avoid\tCGroupId=1", File.ReadAllLines(SntlFile.ProfileFile(SntlFileType.Hpdb_Avoid)));
                hpdbCGroup fire = FireDispatch();
                Assert.True(fire.Avoid.Value);
                // Avoiding the department does not mark its channels.
                Assert.False(fire.CFrequencyList[0].Avoid.Value);

                fire.SetAvoid(false);
                SaveAndReopen();
                Assert.False(FireDispatch().Avoid.Value);
            }
        }

        [Fact]
        public void ReviewAvoidsClearsOneOfTwoAvoidedChannels()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                hpdbCGroup fire = FireDispatch();
                // Channels 0 and 2 are Fire Main and Fire Tac. Fire Ground, between them, is not
                // avoided and so is not listed.
                fire.CFrequencyList[0].SetAvoid(true);
                fire.CFrequencyList[2].SetAvoid(true);

                // The form is built from the department's tree node and lists each avoided channel
                // under it as "department / channel".
                ReviewAvoidForm frm = new ReviewAvoidForm(new List<GuiTreeNode> { new GuiTreeNode(fire.ToString(), fire) });
                CheckedListBox box = Field<CheckedListBox>(frm, "AvoidListBox");
                string[] lines = new string[box.Items.Count];
                box.Items.CopyTo(lines, 0);
                Assert.Equal(new[] { "Fire Dispatch / Fire Main", "Fire Dispatch / Fire Tac" }, lines);
                // Unchecking row 0 and pressing OK clears the avoid on Fire Main only. Fire Tac
                // stays checked and keeps its avoid across the reopen.
                box.SetItemChecked(0, false);
                Call(frm, typeof(ReviewAvoidForm), "OkButton_Click", null, EventArgs.Empty);

                Assert.True(frm.IsModified());
                SaveAndReopen();
                fire = FireDispatch();
                Assert.False(fire.CFrequencyList[0].Avoid.Value);
                Assert.True(fire.CFrequencyList[2].Avoid.Value);
            }
        }
    }
}
