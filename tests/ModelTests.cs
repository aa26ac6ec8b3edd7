/*
 * Tests the data model without the window: list and on/off items parsing and printing their
 * values, and groups of records written and read back. It also covers a state of the master
 * database loading its systems, a favorites list from creation to removal as seen in its files,
 * and a profile option through save, clear and load. The last test checks a file's signature and
 * format version. Write turns a node into text in memory so that its records can be compared or
 * fed back to ReadFile.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BrareVio.Tests
{
    /// <summary>Items, records and the files of the data model.</summary>
    public class ModelTests
    {
        private static string Write(SntlDB_Node node)
        {
            MemoryStream ms = new MemoryStream();
            StreamWriter w = new StreamWriter(ms);
            node.WriteFile(w);
            // Flush pushes the writer's buffered text into the stream before ToArray reads it.
            // Without it the result could be empty or cut short.
            w.Flush();
            // StreamWriter writes UTF-8 by default, so the bytes decode with UTF8. TrimEnd drops
            // the final newline so that splitting gives no empty last line.
            return System.Text.Encoding.UTF8.GetString(ms.ToArray()).TrimEnd();
        }

        [Fact]
        public void ListAndOnOffItemsReadWriteAndShow()
        {
            BacklightDimmerItem dimmer = new BacklightDimmerItem(null);
            Assert.Equal("Auto+", dimmer.ToHpdbString());
            dimmer.FromHpdb("Low");
            // The display text of a value differs from its stored form.
            Assert.Equal("Low   (Manual)", dimmer.ToString());
            // An unknown value is ignored and Low is kept.
            dimmer.FromHpdb("nonsense");
            Assert.Equal("Low", dimmer.ToHpdbString());

            OnOffItem on = new OnOffItem(null, "Bank", true);
            on.FromHpdb("Off");
            Assert.False(on.Value);
            // FromGui reports whether the text was accepted.
            Assert.True(on.FromGui("On"));
            Assert.Equal("On", on.ToHpdbString());
            Assert.False(on.FromGui("Maybe"));
        }

        [Fact]
        public void GroupRecordsRoundTripAndBadFieldsKeepDefaults()
        {
            pf_CustumSearchs searches = new pf_CustumSearchs();
            searches.List[2].Lower.FromGui("30.5");
            searches.List[2].Modulation.FromGui("NFM");
            string text = Write(searches);
            // The group is written as ten records, one per line.
            Assert.Equal(10, text.Split('\n').Length);

            pf_CustumSearchs back = new pf_CustumSearchs();
            foreach (string line in text.Split('\n'))
            {
                // A line may end with a carriage return, which is trimmed. The first field names
                // the record and the whole field array goes with it.
                string[] p = line.TrimEnd('\r').Split('\t');
                back.ReadFile(p[0], p);
            }
            // The GUI text 30.5 is held as 30500000, which is 30.5 × 1,000,000.
            Assert.Equal(30500000u, back.List[2].Lower.Value);
            Assert.Equal("NFM", back.List[2].Modulation.ToString());

            pf_Weather wx = new pf_Weather(null);
            // Bad fields leave their defaults: Delay still reads 2sec, while the valid On sets
            // Attenuator.
            wx.ReadFile("Weather", new[] { "Weather", "", "bad", "On" });
            Assert.Equal("2sec", wx.Delay.ToString());
            Assert.True(wx.Attenuator.Value);
        }

        [Fact]
        public void MasterDatabaseStateLoadsItsSystems()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                StateDb state = Database.MasterDatabase.StateList[0];
                // The state's systems stay empty until the state is loaded.
                Assert.Empty(state.SystemList);
                Database.MasterDatabase.Load(state);
                hpdbTrunk statewide = (hpdbTrunk)state.SystemList[0];
                Assert.Equal(SystemTypes.P25Standard, statewide.SystemTypes);
                Assert.Equal("1001", statewide.TGroupList[0].TgidList[0].Tgid.ToString());
                hpdbConventional fire = (hpdbConventional)state.CountyList[0].SystemList[0];
                Assert.Equal("North County Fire", fire.ToString());
                Assert.Equal("154.4300", fire.CGroupList[0].CFrequencyList[0].Frequency.ToString());
                Assert.Equal("12/01/2026", Database.MasterDatabase.hpdbFileInfo.GetHpdbVersion());
            }
        }

        [Fact]
        public void FavoritesListLifeCycleShowsInItsFiles()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                FavoriteDb fdb = Database.FavoriteDatabase;
                fdb.FaveDbConfig.AppendFavoriteList("Home", true);
                fdb.FaveDbConfig.Save();
                FavoriteRoot home = fdb.GetFavoriteLits("Home");
                StateDb state = Database.MasterDatabase.StateList[0];
                Database.MasterDatabase.Load(state);
                hpdbConventional fire = (hpdbConventional)state.CountyList[0].SystemList[0];
                // EMS is appended before Fire Dispatch. Both land under one system copy in the
                // order appended, not in master order.
                fire.CGroupList[1].AppendFavorite(home);
                fire.AppendFavorite(home);
                Assert.Single(home.flSystemList);
                Assert.Equal(new[] { "EMS", "Fire Dispatch" }, home.flSystemList[0].Children.Select(c => c.ToString()));
                // Appending marks the database modified, and Save clears that mark.
                Assert.True(Database.IsModified());
                Database.Save();
                Assert.False(Database.IsModified());
                string file = fdb.GetFle_FileName("Home");
                // The list file holds each channel as a tab-separated record with its id and name.
                Assert.Contains("C-Freq\tCFreqId=3\tFire Tac", File.ReadAllText(file));

                Database.Clear();
                Database.Load();
                // After the reload, Fire Dispatch is the second department and its second channel
                // is Fire Ground.
                Assert.Equal("Fire Ground", ((hpdbConventional)fdb.GetFavoriteLits("Home").flSystemList[0]).CGroupList[1].CFrequencyList[1].ToString());

                fdb.Copy("Home", "Copy");
                fdb.RenameWithSave("Copy", "Away");
                Assert.Single(fdb.GetFavoriteLits("Away").flSystemList);
                // The renamed copy is listed in the favorites config under its new name, with its
                // own file.
                Assert.Contains("F-List\tAway\tf_000002.hpd", File.ReadAllText(SntlFile.ProfileFile(SntlFileType.Favorites_Config)));
                fdb.RemoveWithSave("Home");
                // Removing the list deletes its file and its entry.
                Assert.False(File.Exists(file));
                Assert.Null(fdb.GetFavoriteLits("Home"));
            }
        }

        [Fact]
        public void ProfileOptionSurvivesSaveClearAndLoad()
        {
            using (TestFolder t = new TestFolder())
            {
                Assert.True(ProfileDb.Current.GlobalOption.KeyBeep.FromGui("Volume 3"));
                Assert.True(Database.IsModified());
                Database.Save();
                ProfileDb.Current.Clear();
                // Clear resets KeyBeep to the default Auto. Load reads the saved value back and
                // leaves nothing modified.
                Assert.Equal("Auto", ProfileDb.Current.GlobalOption.KeyBeep.ToString());
                ProfileDb.Current.Load();
                Assert.Equal("Volume 3", ProfileDb.Current.GlobalOption.KeyBeep.ToString());
                Assert.False(Database.IsModified());
            }
        }

        [Fact]
        public void FilesWithWrongSignatureOrOldVersionAreRefused()
        {
            using (TestFolder t = new TestFolder())
            {
                string path = Path.Combine(t.Root, "x.cfg");
                File.WriteAllText(path, "File\tProfile_Config\nFormatVersion\t1.00\n");
                // A profile config's signature is refused where a master data file is expected.
                Assert.Throws<InvalidDataException>(() => SntlFile.ReadRecords(path, SntlFileType.MasterHpdb));
                File.WriteAllText(path, define.SignatureMasterHpdbFile + "\nFormatVersion\t0.01\n");
                // Version 0.01 is refused, while 0.02 is read. The header lines are not counted as
                // records.
                Assert.Throws<InvalidDataException>(() => SntlFile.ReadRecords(path, SntlFileType.MasterHpdb));
                File.WriteAllText(path, define.SignatureMasterHpdbFile + "\nFormatVersion\t0.02\nState\tStateId=1\tX\n");
                Assert.Single(SntlFile.ReadRecords(path, SntlFileType.MasterHpdb));
            }
        }
    }
}
