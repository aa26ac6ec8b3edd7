/*
 * Checks that each profile keeps its own options across New, Open and Save As, and that the name
 * dialogs refuse bad names. Initialize repeats the reload done after a profile switch. Read loads
 * a profile's saved file into a fresh ProfileDb, so assertions see what is on disk and not
 * ProfileDb.Current. PressOk invokes an OK handler on the type that declares it, and ToolsTests
 * uses it too.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrareVio.Tests
{
    public class ProfileTests
    {
        /// <summary>What MainForm.Initialize does to the data after New, Open and Save As.</summary>
        private static void Initialize()
        {
            Database.Setup();
            // Clear runs between Setup and Load; the test below expects a new profile not to
            // inherit the setting made in the previous one.
            Database.Clear();
            Database.Load();
        }

        internal static void PressOk(Form form, Type declaring)
        {
            // The handler is looked up on the declaring type, because a base form's private method
            // is not found through the derived type.
            declaring.GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static ProfileDb Read(string profile)
        {
            ProfileDb p = new ProfileDb();
            p.Load(Path.Combine(SntlFile.ProfileFolder(profile), Model.pcRoot, "profile.cfg"));
            return p;
        }

        [Fact]
        public void NewOpenAndSaveAsKeepTheOptionsOfEachProfile()
        {
            using (TestFolder t = new TestFolder())
            {
                Database.ProfileDatabase.CreateNew("Home");
                Initialize();
                // Hexadecimal is set only in Home, and Away, created next, is expected to start at
                // Decimal.
                ProfileDb.Current.DisplayOpt.TgidFormatMot.FromGui("Hexadecimal");
                Database.Save();
                Database.ProfileDatabase.CreateNew("Away");
                Initialize();
                Assert.Equal(MotTgidFormat.Decimal, Database.MotTgidFormat);
                Database.Save();

                Database.ProfileDatabase.Open("Home");
                Initialize();
                Assert.Equal(MotTgidFormat.Hex, Database.MotTgidFormat);

                // Save As, as ProcSaveAs runs it, with a change not yet saved.
                ProfileDb.Current.DisplayOpt.TgidFormatEdace.FromGui("Decimal");
                // Save As is done as CreateNew followed by copying Home's saved folder. The Save
                // after it writes the unsaved Decimal change into Copy only, so Home keeps Afs on
                // disk.
                Database.ProfileDatabase.CreateNew("Copy");
                SntlFile.CopyProfileFolder("Home", "Copy");
                Database.Save();

                Assert.Equal("Copy", Database.ProfileDatabase.ProfileName);
                Assert.Equal(MotTgidFormat.Hex, Read("Copy").DisplayOpt.TgidFormatMot.TgidFormat);
                Assert.Equal(EdcTgidFormat.Dec, Read("Copy").DisplayOpt.TgidFormatEdace.TgidFormat);
                Assert.Equal(MotTgidFormat.Hex, Read("Home").DisplayOpt.TgidFormatMot.TgidFormat);
                Assert.Equal(EdcTgidFormat.Afs, Read("Home").DisplayOpt.TgidFormatEdace.TgidFormat);
                // The names are expected in sorted order, not in creation order.
                Assert.Equal(new[] { "Away", "Copy", "Home" }, SntlFile.GetProfileNames());
            }
        }

        [Fact]
        public void ProfileNamesAreRefusedWhenTakenEmptyOrNoFolderName()
        {
            using (TestFolder t = new TestFolder())
            {
                Database.ProfileDatabase.CreateNew("Home");
                using (NewProfileForm frm = new NewProfileForm())
                {
                    // "HOME" is expected to clash with "Home", so the comparison ignores case.
                    frm.FileNameTextBox.Text = "HOME";
                    PressOk(frm, typeof(SntlCommonInputBox));
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(SentinelMessage.GetMessage(SntlMsgId.ExistName), t.Messages[0]);
                    // Each refusal of the empty name, the name with a separator and ".." adds a
                    // message, which makes four together with the first.
                    Assert.False(frm.IsNewName(""));
                    Assert.False(frm.IsNewName("a/b"));
                    Assert.False(frm.IsNewName(".."));
                    Assert.Equal(4, t.Messages.Count);
                    // Surrounding spaces are expected to be trimmed from the accepted name.
                    frm.FileNameTextBox.Text = " Away ";
                    PressOk(frm, typeof(SntlCommonInputBox));
                    Assert.Equal("Away", frm.NewName);
                }

                // Save As takes the current name (a plain save) but no other taken name.
                Database.ProfileDatabase.CreateNew("Copy");
                using (SelectProfileForm frm = new SelectProfileForm(true))
                {
                    // Copy is current, so "Home" is a taken name and is refused with a fifth
                    // message. "Copy" is accepted because it is the current name.
                    frm.NameTextBox.Text = "Home";
                    PressOk(frm, typeof(SelectProfileForm));
                    Assert.Null(frm.GetSelectedName());
                    Assert.Equal(5, t.Messages.Count);
                    frm.NameTextBox.Text = "Copy";
                    PressOk(frm, typeof(SelectProfileForm));
                    Assert.Equal("Copy", frm.GetSelectedName());
                }
            }
        }
    }
}
