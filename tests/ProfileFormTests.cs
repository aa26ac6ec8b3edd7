/*
 * Drives the profile editor window through its private fields and event handlers using reflection,
 * then checks what reaches ProfileDb.Current, Database and the messages recorded by TestFolder.
 * Field reads a private instance field, and Call invokes a private handler with a null sender and
 * EventArgs.Empty. A handler declared on a base form needs that type passed as declaring, because
 * GetMethod on the derived type does not find a base type's private members. A dialog opened by a
 * handler is answered through WhenShown, which has to be armed before the call that opens it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrareVio.Tests
{
    public class ProfileFormTests
    {
        /// <summary>
        /// GetField returns null for an unknown or renamed field, so the chained GetValue then
        /// throws a NullReferenceException rather than returning null.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs a private handler as a click would.</summary>
        private static void Call(object o, string handler, Type declaring = null)
        {
            (declaring ?? o.GetType()).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Acts on the next dialog of type T once it is shown (the caller then opens it modally).</summary>
        private static void WhenShown<T>(Action<T> act) where T : Form
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread and only while a
            // message loop pumps, such as the modal loop of the dialog being waited for.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Visible skips a form of type T that exists but is not yet shown. The timer
                    // stops before act runs, so act, which may close the dialog, runs once.
                    if (f is T && f.Visible) { timer.Stop(); act((T)f); return; }
                }
            };
            timer.Start();
        }

        private static ProfileForm OpenEditor()
        {
            // Show rather than ShowDialog keeps control with the test, which then calls handlers
            // directly on the open form.
            ProfileForm form = new ProfileForm();
            form.Show();
            return form;
        }

        [Fact]
        public void EditsReachTheSavedProfileAndComeBack()
        {
            using (TestFolder t = new TestFolder())
            {
                ProfileForm form = OpenEditor();
                ((ComboBox)Field(form, "comboBox_KeyBeep")).Text = "Volume 3";
                ((TextBox)Field(form, "CurrentLatitude_TextBox")).Text = "45.5";
                ((TextBox)Field(form, "CurrentLongitude_TextBox")).Text = "-93.25";
                // The coordinates typed above are passed through this handler before the point is
                // added, and the test expects the new point to carry the latitude 45.5.
                Call(form, "CurrenLocation_Validated");
                // Armed before AppendPoi_Button_Click opens the naming dialog; the dialog gets
                // "Lake" and its OK handler, which is declared on SntlCommonInputBox.
                WhenShown<InputPoiNameForm>(f => { f.FileNameTextBox.Text = "Lake"; Call(f, "button1_Click", typeof(SntlCommonInputBox)); });
                Call(form, "AppendPoi_Button_Click");
                // The frequency is typed in MHz. The later check expects 155.5 to be stored in
                // hertz: 155.5 × 1,000,000 = 155,500,000.
                WhenShown<ViewFrequenciesListForm>(f => { ((TextBox)Field(f, "Freq_TextBox")).Text = "155.5"; Call(f, "Add_Button_Click"); f.Close(); });
                Call(form, "button_GlobalAvoids_Click");
                TabControl tabs = (TabControl)Field(form, "tabControl1");
                // The grid is reached by position, as the first child of the tab page's first
                // control, so a layout change on that tab breaks this lookup.
                DataGridView grid = (DataGridView)tabs.TabPages["tabPage_CustomSearch"].Controls[0].Controls[0];
                grid[0, 0].Value = "Marine";
                Call(form, "setAllOnToolStripMenuItem_Click");
                form.Close();
                // Closing the editor is expected to leave the database marked as modified.
                Assert.True(Database.IsModified());

                // Save, Clear and Load round-trip the profile through its stored file, so each
                // assertion below reads back what was written rather than the in-memory edits.
                ProfileDb.Current.Save();
                ProfileDb.Current.Clear();
                ProfileDb.Current.Load();
                ProfileDb p = ProfileDb.Current;
                Assert.Equal("Volume 3", p.GlobalOption.KeyBeep.ToString());
                Assert.Equal("Lake", p.PoiList.List[0].ToString());
                Assert.Equal(45.5m, p.PoiList.List[0].Latitude.Value);
                Assert.Equal(155500000u, p.Avoids.FrequenciesList[0].Value);
                Assert.Equal("Marine", p.CustomSearchs.List[0].ToString());
                Assert.True(p.QuickKeysStatusOpton.QKeysList.TrueForAll(k => k.Value));
                // No message box may have appeared at any step above.
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void LimitsRefuseThe33rdPointAndThe251stAvoid()
        {
            using (TestFolder t = new TestFolder())
            {
                ProfileDb p = ProfileDb.Current;
                // Both lists are filled to their limits before the editor opens. The avoids run
                // 12,500 Hz apart from 150,000,000 up to 150,000,000 + 249 × 12,500 = 153,112,500,
                // so none equals the 160 MHz tried later.
                for (int i = 0; i < 32; i++) p.PoiList.List.Add(new pf_Poi(p));
                for (int i = 0; i < 250; i++) p.Avoids.FrequenciesList.Add(new FrequencyItem(p.Avoids) { Value = 150000000u + (uint)i * 12500 });
                ProfileForm form = OpenEditor();
                // No naming dialog is armed, because the full list is expected to be refused with
                // a message before any name is asked for.
                Call(form, "AppendPoi_Button_Click");
                WhenShown<ViewFrequenciesListForm>(f => { ((TextBox)Field(f, "Freq_TextBox")).Text = "160"; Call(f, "Add_Button_Click"); f.Close(); });
                Call(form, "button_GlobalAvoids_Click");
                form.Close();
                Assert.Equal(32, p.PoiList.List.Count);
                Assert.Equal(250, p.Avoids.FrequenciesList.Count);
                // One message for each refused addition, in the order tried, and each is expected
                // to name its limit.
                Assert.Equal(2, t.Messages.Count);
                Assert.Contains("32", t.Messages[0]);
                Assert.Contains("250", t.Messages[1]);
            }
        }

        [Fact]
        public void PointNamesMustBeNewAndNotEmpty()
        {
            using (TestFolder t = new TestFolder())
            {
                // "Home" is the only existing name, so it counts as taken.
                InputPoiNameForm box = new InputPoiNameForm(null, new System.Collections.Generic.List<string> { "Home" });
                box.Show();
                // Blank, taken and new names are tried in that order. A single message is expected
                // over all three tries, and NewName is expected to end as the accepted "Work".
                foreach (string name in new[] { "  ", "Home", "Work" })
                {
                    box.FileNameTextBox.Text = name;
                    Call(box, "button1_Click", typeof(SntlCommonInputBox));
                }
                Assert.Equal("Work", box.NewName);
                Assert.Single(t.Messages);
                box.Close();

                // A rename is stored on the edited row, not on the selected one.
                foreach (string name in new[] { "Home", "Shop" })
                {
                    pf_Poi poi = new pf_Poi(ProfileDb.Current);
                    poi.NameTag.FromGui(name);
                    ProfileDb.Current.PoiList.List.Add(poi);
                }
                ProfileForm form = OpenEditor();
                ListView list = (ListView)Field(form, "Poi_ListView");
                // Row 0 is selected while the event names row 1, so the rename has to follow
                // LabelEditEventArgs.Item; "Shop" becomes "Work" and "Home" is kept.
                list.Items[0].Selected = true;
                form.GetType().GetMethod("Poi_ListView_AfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { list, new LabelEditEventArgs(1, "Work") });
                form.Close();
                Assert.Equal(new[] { "Home", "Work" }, ProfileDb.Current.PoiList.List.ConvertAll(x => x.ToString()).ToArray());
            }
        }

        [Fact]
        public void ResetServiceTypesFindsDefaultsByName()
        {
            using (TestFolder t = new TestFolder())
            {
                ProfileForm form = OpenEditor();
                // Every service type is cleared, then reset. The presets are looked up by Title,
                // so the checks do not depend on their order in the array.
                Call(form, "clearAllServiceTypesToolStripMenuItem_Click");
                Call(form, "resetToolStripMenuItem_Click");
                form.Close();
                OnOffItem[] preset = ProfileDb.Current.PresetServiceType.ServiceTypes;
                Assert.True(Array.Find(preset, s => s.Title == "Law Dispatch").Value);
                Assert.False(Array.Find(preset, s => s.Title == "Business").Value);
                Assert.True(ProfileDb.Current.CustomServiceType.ServiceTypes[0].Value);
            }
        }

        [Fact]
        public void ZipCodeGivesItsLocationOrIsRefused()
        {
            decimal lat, lon;
            // The leading space is expected to be accepted, and a known code to give its latitude;
            // an unknown code returns false.
            Assert.True(EnterZipForm.Lookup(" 55401", out lat, out lon));
            Assert.Equal(44.9835m, lat);
            Assert.False(EnterZipForm.Lookup("00000", out lat, out lon));
        }
    }
}
