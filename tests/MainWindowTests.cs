/*
 * Drives the main window on the sample data the way a user would. Open loads the sample, shows the
 * form and runs its private Initialize. The tests then expand and select tree nodes and read the
 * list view, click menu items, or invoke private mouse and label handlers through reflection. The
 * tree's first root holds the master states and its second holds the favorites lists. The checks
 * cover lazy tree loading, reloading, TGID display formats, renaming rows in favorites lists, and
 * the prompt shown when closing with unsaved changes.
 */
using System.Reflection;
using System.Windows.Forms;
using BrareVio.Properties;
using Xunit;

namespace BrareVio.Tests
{
    /// <summary>The main window's tree, list and display formats, driven as a user drives them.</summary>
    public class MainWindowTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static MainForm Open(TestFolder t)
        {
            t.LoadSample();
            Settings.Default.FirstUpdate = false;
            MainForm form = new MainForm();
            form.Show();
            // Initialize is private and fills the tree. Callers own the returned form and dispose
            // of it.
            typeof(MainForm).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return form;
        }

        [Fact]
        public void TreeLoadsStatesLazilyAndListShowsChannels()
        {
            using (TestFolder t = new TestFolder())
            using (MainForm form = Open(t))
            {
                TreeView tree = Field<TreeView>(form, "MainTreeView");
                ListView list = Field<ListView>(form, "MainListView");
                TreeNode state = tree.Nodes[0].Nodes[0];
                // Until the state is expanded, its first child carries a string Tag in place of a
                // record. After Expand, that child is the state-wide system.
                Assert.IsType<string>(state.Nodes[0].Tag);
                state.Expand();
                Assert.Equal("State Radio Net", state.Nodes[0].Text);
                // The state's second node is its county. The county's first node is North County
                // Fire, whose first node is the Fire Dispatch department; its channels fill the
                // list with the frequency in the second column.
                TreeNode county = state.Nodes[1];
                county.Expand();
                TreeNode fire = county.Nodes[0];
                fire.Expand();
                tree.SelectedNode = fire.Nodes[0];
                Assert.Equal(new[] { "Fire Main", "Fire Ground", "Fire Tac" },
                    new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text });
                Assert.Equal("154.4300", list.Items[0].SubItems[1].Text);

                // A right click on the tree's empty space clears the selection and its actions.
                ToolStripButton avoid = Field<ToolStripButton>(form, "SetAvoidToolStripButton");
                Assert.True(avoid.Enabled);
                // The point near the bottom left hits no node, which is the case the right-click
                // handler treats as empty space.
                Assert.Null(tree.GetNodeAt(5, tree.ClientSize.Height - 5));
                typeof(MainForm).GetMethod("MainTreeView_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { tree, new MouseEventArgs(MouseButtons.Right, 1, 5, tree.ClientSize.Height - 5, 0) });
                Assert.Null(tree.SelectedNode);
                // Clearing the selection also disables the avoid button and hides the list.
                Assert.False(avoid.Enabled);
                Assert.False(list.Visible);
            }
        }

        [Fact]
        public void ReloadShowsTheNewRecordsInTheList()
        {
            using (TestFolder t = new TestFolder())
            using (MainForm form = Open(t))
            {
                TreeView tree = Field<TreeView>(form, "MainTreeView");
                ListView list = Field<ListView>(form, "MainListView");
                TreeNode state = tree.Nodes[0].Nodes[0];
                state.Expand();
                tree.SelectedNode = state.Nodes[1];
                // With the county selected, the list shows its systems.
                Assert.Equal("North County Fire", list.Items[0].Text);
                typeof(MainForm).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                // After Initialize runs again, the county's rows are gone and the list's first row
                // is the state's name.
                Assert.Equal("Sample State", list.Items[0].Text);
            }
        }

        [Fact]
        public void TgidFormatMenusRedrawTheList()
        {
            using (TestFolder t = new TestFolder())
            using (MainForm form = Open(t))
            {
                TreeView tree = Field<TreeView>(form, "MainTreeView");
                ListView list = Field<ListView>(form, "MainListView");
                TreeNode state = tree.Nodes[0].Nodes[0];
                state.Expand();
                state.Nodes[1].Expand();
                // The county's second node is North City Radio, and its second node is the City
                // Police group. Its first TGID reads "16" in the default format.
                TreeNode city = state.Nodes[1].Nodes[1];
                city.Expand();
                tree.SelectedNode = city.Nodes[1];
                Assert.Equal("16", list.Items[0].SubItems[1].Text);
                // Clicking a format item redraws the current list at once, with no new selection.
                Field<ToolStripMenuItem>(form, "hexDecimalToolStripMenuItem").PerformClick();
                Assert.Equal("1h", list.Items[0].SubItems[1].Text);

                state.Nodes[2].Expand();
                TreeNode edacs = state.Nodes[2].Nodes[1];
                edacs.Expand();
                tree.SelectedNode = edacs.Nodes[1];
                // The first row of this system's second group reads "02-034" until the decimal
                // format is chosen, and "284" after.
                Assert.Equal("02-034", list.Items[0].SubItems[1].Text);
                Field<ToolStripMenuItem>(form, "decimalFormatToolStripMenuItem").PerformClick();
                Assert.Equal("284", list.Items[0].SubItems[1].Text);
            }
        }
    
        [Fact]
        public void ListRenamesOnlyFavoritesRowsAndStoresTheEditedRow()
        {
            using (TestFolder t = new TestFolder())
            using (MainForm form = Open(t))
            {
                TreeView tree = Field<TreeView>(form, "MainTreeView");
                ListView list = Field<ListView>(form, "MainListView");
                MethodInfo down = typeof(MainForm).GetMethod("MainListView_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                TreeNode state = tree.Nodes[0].Nodes[0];
                state.Expand();
                state.Nodes[1].Expand();
                TreeNode fire = state.Nodes[1].Nodes[0];
                fire.Expand();
                tree.SelectedNode = fire.Nodes[0];
                // A click on a row of a master channel leaves label editing off.
                down.Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.False(list.LabelEdit);

                Database.FavoriteDatabase.FaveDbConfig.AppendFavoriteList("Mine", true);
                ((SntlDB_Node)fire.Nodes[0].Tag).AppendFavorite(Database.FavoriteDatabase.GetFavoriteLits("Mine"));
                Database.Save();
                typeof(MainForm).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                TreeNode mine = tree.Nodes[1].Nodes[0];
                mine.Expand();
                mine.Nodes[0].Expand();
                tree.SelectedNode = mine.Nodes[0].Nodes[0];
                // The same click on a row of the list's copy turns label editing on.
                down.Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.True(list.LabelEdit);
                // Under Mono a rename ended by a click on another row comes with no row selected.
                list.SelectedItems.Clear();
                // Even with no row selected, the handler renames the row given by the event's
                // index, 0, and marks the database modified.
                typeof(MainForm).GetMethod("MainListView_AfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { list, new LabelEditEventArgs(0, "Main Renamed") });
                Assert.Equal("Main Renamed", list.Items[0].Tag.ToString());
                Assert.True(Database.IsModified());
            }
        }

        [Fact]
        public void ClosingWithChangesAsksAndCancelKeepsTheWindow()
        {
            using (TestFolder t = new TestFolder(DialogResult.Cancel))
            using (MainForm form = Open(t))
            {
                // Changing an option leaves unsaved changes, and exiting asks about them.
                ProfileDb.Current.GlobalOption.KeyLock.FromGui("On");
                // The test folder answers the prompt with Cancel. The one question is recorded,
                // the window stays open and the change stays unsaved.
                Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
                Assert.Single(t.Messages);
                Assert.True(Database.IsModified());
            }
            using (TestFolder t = new TestFolder(DialogResult.Yes))
            using (MainForm form = Open(t))
            {
                ProfileDb.Current.GlobalOption.KeyLock.FromGui("On");
                // When the prompt is answered with Yes, closing saves. Clearing and reloading the
                // profile then reads KeyLock back as on.
                form.Close();
                Assert.False(Database.IsModified());
                ProfileDb.Current.Clear();
                ProfileDb.Current.Load();
                Assert.True(ProfileDb.Current.GlobalOption.KeyLock.Value);
            }
        }
    }
}
