/*
 * Drives the favorites list editor and two of its tab pages through real Windows Forms controls,
 * reading private fields and invoking private handlers by reflection. Each test builds a saved
 * list from the sample master database inside a TestFolder, then either opens the whole editor or
 * hosts a single page in a shown form. It edits grid cells or combo boxes and checks the objects
 * behind them, and in one case a copy reloaded from file. Refused input is checked two ways: by
 * the message text collected in the TestFolder's Messages, and by the value left unchanged.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrareVio.Tests
{
    /// <summary>The favorites list editor and its pages, on a list made from the sample master database.</summary>
    public class FavoritesEditorTests
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with these flags
        /// does not return private fields declared on a base class. It returns default (null for a
        /// reference type) when no class declares the name, so a misspelled name fails later, not
        /// here.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            for (System.Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            return default(T);
        }

        private static void Call(object o, string method, params object[] args)
        {
            // The lookup covers only the runtime type, with no walk up the base types. A name not
            // found makes GetMethod return null and the Invoke throw; args are passed in order, as
            // a handler's sender and event arguments.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>A list "Test List" holding every system of the sample's first state, saved.</summary>
        private static FavoriteRoot MakeList(TestFolder t)
        {
            t.LoadSample();
            StateDb state = Database.MasterDatabase.StateList[0];
            Database.MasterDatabase.Load(state);
            Database.FavoriteDatabase.FaveDbConfig.AppendFavoriteList("Test List", true);
            FavoriteRoot fr = Database.FavoriteDatabase.GetFavoriteLits("Test List");
            // State-level systems are appended before each county's, so the flSystemList indices
            // the tests use (1 for a conventional system, 2 for a trunked one) follow this order
            // and the sample's contents.
            foreach (hpdbSystem s in state.SystemList) s.AppendFavorite(fr);
            foreach (CountyDb c in state.CountyList)
            {
                foreach (hpdbSystem s in c.SystemList) s.AppendFavorite(fr);
            }
            // The list is saved before any editor or page touches it.
            Database.Save();
            return fr;
        }

        private static Form Host(fle_GuiTabPage page)
        {
            Form form = new Form();
            TabControl tabs = new TabControl();
            tabs.TabPages.Add(page);
            form.Controls.Add(tabs);
            // Showing the form creates the hosted controls, which the grid and combo box events
            // rely on; callers dispose the form through using.
            form.Show();
            return form;
        }

        [Fact]
        public void ChannelNameAndDepartmentOptionEditedInTheEditorAreSaved()
        {
            using (TestFolder t = new TestFolder())
            {
                MakeList(t);
                using (FavoritesEditor editor = new FavoritesEditor("Test List"))
                {
                    editor.Show();
                    TreeView tree = Field<TreeView>(editor, "TreeView_FE");
                    TabControl tabs = Field<TabControl>(editor, "TabControlView");
                    tree.Nodes[0].Expand();
                    // Second system under the list root; selecting its first department switches
                    // the tabs to the three expected pages.
                    TreeNode fire = tree.Nodes[0].Nodes[1];
                    fire.Expand();
                    tree.SelectedNode = fire.Nodes[0];
                    Assert.Equal(new[] { "Channels", "Options", "Location" },
                        new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });

                    DataGridView grid = (DataGridView)tabs.TabPages[0].Controls[0];
                    grid[0, 1].Value = "Fire Ground East";
                    // Modified is already set by the cell edit, before any save.
                    Assert.True(Field<FavoriteRoot>(editor, "FavoritesList").Modified);
                    foreach (Control c in tabs.TabPages[1].Controls)
                    {
                        // Only the option control tagged with a DeptQuickKeyItem is set; other
                        // controls on the page are skipped.
                        if (c.Tag is DeptQuickKeyItem) ((ComboBox)c).SelectedItem = "7";
                    }
                    Call(editor, "saveToolStripMenuItem_Click", null, null);
                    Assert.True(editor.IsInitializeRequest());
                }
                // A fresh FavoriteRoot loaded from the list's file, so the checks below see saved
                // content, not the editor's objects.
                FavoriteRoot back = new FavoriteRoot("Test List", Database.FavoriteDatabase.GetFle_FileName("Test List"));
                back.Load();
                hpdbCGroup dept = ((hpdbConventional)back.flSystemList[1]).CGroupList[0];
                Assert.Equal("Fire Ground East", dept.CFrequencyList[1].ToString());
                Assert.Equal("7", dept.QuickKey.ToString());
            }
        }

        [Fact]
        public void PastedTabSeparatedLinesFillRowsAndRefusedFieldsStay()
        {
            using (TestFolder t = new TestFolder())
            {
                FavoriteRoot fr = MakeList(t);
                hpdbCGroup dept = ((hpdbConventional)fr.flSystemList[1]).CGroupList[0];
                fle_GridPage<hpdbCGroup, hpdbCFrequency> page = new fle_GridPage<hpdbCGroup, hpdbCFrequency>(null, dept, dept.CFrequencyList);
                page.SetToControl();
                using (Host(page))
                {
                    DataGridView grid = Field<DataGridView>(page, "dataGrid");
                    grid.CurrentCell = grid[0, 0];
                    fleGridView<hpdbCGroup, hpdbCFrequency> view = Field<fleGridView<hpdbCGroup, hpdbCFrequency>>(page, "gridView");
                    // Pasting starts at row 0: each CRLF line fills one row, and tab-separated
                    // fields go column by column. In "Two\t9999" the name is taken but 9999 is
                    // refused, so row 1 keeps 154.2800.
                    view.Paste("One\t155.1000\r\nTwo\t9999\r\n");

                    // A whole row copied pastes field for field; its name, taken by that row, is refused as typed.
                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                    // Row 0 now holds One and 155.1000. Pasted at row 2, the name is refused with
                    // ExistName because row 0 holds it, while the frequency is taken, leaving Fire
                    // Tac at 155.1000.
                    string row = grid.GetClipboardContent().GetText();
                    grid.CurrentCell = grid[0, 2];
                    view.Paste(row);
                }
                Assert.Equal("Fire Tac", dept.CFrequencyList[2].ToString());
                Assert.Equal("155.1000", dept.CFrequencyList[2].Frequency.ToString());
                Assert.Equal("FM", dept.CFrequencyList[2].Modulation.ToString());
                Assert.Contains(SentinelMessage.GetMessage(SntlMsgId.ExistName), t.Messages);
                Assert.Equal("One", dept.CFrequencyList[0].ToString());
                Assert.Equal("155.1000", dept.CFrequencyList[0].Frequency.ToString());
                Assert.Equal("Two", dept.CFrequencyList[1].ToString());
                Assert.Equal("154.2800", dept.CFrequencyList[1].Frequency.ToString());
                Assert.True(fr.Modified);
            }
        }

        [Fact]
        public void MotorolaCustomBandPlanRowSetTo0MHzReturnsToItsDefaults()
        {
            using (TestFolder t = new TestFolder())
            {
                FavoriteRoot fr = MakeList(t);
                hpdbSite site = ((hpdbTrunk)fr.flSystemList[2]).SiteList[0];
                fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot> page = new fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot>(site, site.MotBandPlan);
                using (Host(page))
                {
                    Field<ComboBox>(page, "combobox1").SelectedItem = "Custom";
                    // Pumps pending messages so the change to Custom is handled before the grid's
                    // visibility is checked.
                    Application.DoEvents();
                    DataGridView grid = Field<DataGridView>(page, "dataGrid");
                    Assert.True(grid.Visible);
                    grid[0, 1].Value = "851.0125";
                    // "12.5" is read in kHz and stored as 12500 Hz; the later "-5" is refused with
                    // InvalidFrequency and leaves 12500.
                    grid[1, 1].Value = "12.5";
                    grid[2, 1].Value = "410";
                    hpdbBpMot_element row = site.MotBandPlan.bandplans[1];
                    Assert.Equal(12500u, row.Spacing.Frequency);
                    grid[1, 1].Value = "-5";
                    Assert.Equal(12500u, row.Spacing.Frequency);
                    Assert.Contains(SentinelMessage.GetMessage(SntlMsgId.InvalidFrequency), t.Messages);

                    // A base of 0 MHz, once validated, resets the row to its defaults: spacing
                    // 25000 and offset 380. The band type stays Custom.
                    grid[0, 1].Value = "0";
                    grid.CurrentCell = grid[1, 0];
                    // The validation handler is called directly for column 0, row 1, after moving
                    // the current cell away.
                    Call(page, "dataGrid_CellValidated", grid, new DataGridViewCellEventArgs(0, 1));
                    Assert.Equal(25000u, row.Spacing.Frequency);
                    Assert.Equal(380, row.Offset.Value);
                    Assert.Equal("Custom", site.MotBandType.ToString());
                    Assert.True(fr.Modified);
                }
            }
        }
    }
}
