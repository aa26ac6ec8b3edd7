/*
 * The scanner jobs against a copy of the stand-in card (stubs/card): read, write, clear user data,
 * and which folders the drive chooser offers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrareVio.Properties;
using Xunit;

namespace BrareVio.Tests
{
    public class ScannerTests
    {
        /// <summary>Copies the stand-in card into the test's folder and offers it as a drive; returns its data folder.</summary>
        private static string CopyCard(TestFolder t)
        {
            // Walks up from the test binary's folder until one contains stubs/card. If none does,
            // GetDirectoryName eventually returns null and Path.Combine throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "card"))) dir = Path.GetDirectoryName(dir);
            // The copy sits under t.Root, so Dispose deletes it with the rest of the test folder
            // and the shared files are never written.
            string card = Path.Combine(t.Root, "card");
            SntlFile.CopyFolder(Path.Combine(dir, "stubs", "card"), card);
            Settings.Default.CardFolder = card;
            return Path.Combine(card, Model.sdRoot);
        }

        private static void Press(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>What MainForm does around the access dialog: save, exchange, reload.</summary>
        private static void Exchange(bool write)
        {
            // Saving first puts the current edits on disk before the job runs. Clear and Load
            // afterwards bring in whatever the job read.
            Database.Save();
            // false reads from the card and true writes to it, as the message and the files
            // checked after each call show.
            using (AccessOptionForm f = new AccessOptionForm(write)) Press(f, "Start_Button_Click");
            Database.Clear();
            Database.Load();
        }

        [Fact]
        public void WriteThenReadGivesBackTheSameListsAndOptions()
        {
            using (TestFolder t = new TestFolder())
            {
                string sd = CopyCard(t);
                // The sample master database is loaded before the first exchange; the check after
                // the write compares the card's hpdb.cfg with it.
                t.LoadSample();
                Exchange(false);
                Assert.Contains(SentinelMessage.GetMessage(SntlMsgId.CompleteReadHp), t.Messages);
                Assert.Equal("Card Owner", ProfileDb.Current.OwnersOpt.OwnsersMessage[0].ToString());
                Assert.Equal(2, Database.FavoriteDatabase.GetFavoriteLits("Card Favorites").flSystemList.Count);
                Assert.NotNull(Database.FavoriteDatabase.FaveDbConfig.Find("Weekend"));

                // Change a list and an option on the PC, write them, and read them into another profile.
                Database.FavoriteDatabase.FaveDbConfig.AppendFavoriteList("Home", true);
                // The state is loaded before its first system is used. Home is then marked
                // Modified and Weekend is removed, so the write is expected to add one list and
                // drop the other's file.
                StateDb state = Database.MasterDatabase.StateList[0];
                Database.MasterDatabase.Load(state);
                state.SystemList[0].AppendFavorite(Database.FavoriteDatabase.GetFavoriteLits("Home"));
                Database.FavoriteDatabase.GetFavoriteLits("Home").Modified = true;
                Database.FavoriteDatabase.RemoveWithSave("Weekend");
                ProfileDb.Current.OwnersOpt.OwnsersMessage[0].FromGui("PC Owner");
                Exchange(true);
                // Each check reads the card's files directly instead of reloading them.
                Assert.Contains("PC Owner", File.ReadAllText(Path.Combine(sd, "profile.cfg")));
                Assert.Contains("Home", File.ReadAllText(Path.Combine(sd, "favorites_lists", "f_list.cfg")));
                Assert.False(File.Exists(Path.Combine(sd, "favorites_lists", "f_000002.hpd")));
                // The card's database file is expected to match the master file text for text.
                Assert.Equal(File.ReadAllText(SntlFile.MasterHpdbFile), File.ReadAllText(Path.Combine(sd, "HPDB", "hpdb.cfg")));

                // A fresh profile has no Home list, so the read that follows is the only way Home
                // can appear.
                Database.ProfileDatabase.CreateNew("Other");
                Database.Clear();
                Database.Load();
                Assert.Null(Database.FavoriteDatabase.FaveDbConfig.Find("Home"));
                Exchange(false);
                Assert.Equal("PC Owner", ProfileDb.Current.OwnersOpt.OwnsersMessage[0].ToString());
                // The lists come back in order: the card's own list first, then Home.
                Assert.Equal(new[] { "Card Favorites", "Home" }, Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List.ConvertAll(f => f.ToString()).ToArray());
                Assert.Equal("State Radio Net", Database.FavoriteDatabase.GetFavoriteLits("Home").flSystemList[0].ToString());
            }
        }

        [Fact]
        public void ClearUserDataRemovesOnlyTheUserData()
        {
            using (TestFolder t = new TestFolder())
            {
                string sd = CopyCard(t);
                // TargetRoot is the card's root, one level above its data folder.
                SntlFile.TargetRoot = Path.GetDirectoryName(sd);
                using (RestoreFactorySettingForm f = new RestoreFactorySettingForm()) Press(f, "RestoreFactorySettingForm_Shown");
                // The name is passed as the assertion message, so a failure shows which entry was
                // left behind.
                foreach (string name in new[] { "profile.cfg", "discvery.cfg", "hpdb_avoid.cfg", "favorites_lists" })
                {
                    Assert.False(File.Exists(Path.Combine(sd, name)) || Directory.Exists(Path.Combine(sd, name)), name);
                }

                // Scanner information has to survive the clear: the info file still loads, and the
                // database version still reads back.
                FileHpInfo info = new FileHpInfo(null);
                Assert.True(info.LoadFromTallaVia(sd));
                Assert.Equal("1.00.03", info.HpiWifiVersion.Version.ToString());
                TargetVersion v = new TargetVersion();
                v.GetVersions();
                Assert.Equal(new DateTime(2026, 6, 1), v.HpdbVersion);
            }
        }

        [Fact]
        public void OnlyAFolderHoldingTheScannersDataIsOffered()
        {
            using (TestFolder t = new TestFolder())
            {
                // The card folder is the bare test folder with no data folder inside it, and no
                // target has been chosen yet.
                Settings.Default.CardFolder = t.Root;
                SntlFile.TargetRoot = null;
                using (SelectHpDriveForm f = new SelectHpDriveForm(true))
                {
                    Press(f, "OK_Button_Click");
                    // DialogResult stays None, so the dialog would stay open; TargetRoot stays
                    // unset, and the no-drive message is shown.
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Assert.Null(SntlFile.TargetRoot);
                    Assert.Equal(SentinelMessage.GetMessage(SntlMsgId.NoHpDrive), t.Messages[0]);
                }
                // Once the data folder exists under the root, the same folder is accepted and
                // becomes TargetRoot.
                Directory.CreateDirectory(Path.Combine(t.Root, Model.sdRoot));
                using (SelectHpDriveForm f = new SelectHpDriveForm(true))
                {
                    Press(f, "OK_Button_Click");
                    Assert.Equal(t.Root, SntlFile.TargetRoot);
                }
            }
        }
    }
}
