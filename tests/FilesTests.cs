/*
 * Checks three file and list tasks on the sample data: exporting chosen favorites systems and
 * importing them into another list, writing the locations within a range of the profile location
 * to a KML file, and filling a list with the channels within a range of a point. Lists are built
 * through NewList and SampleList. Dialogs are driven by reading their private controls with Field
 * and invoking their private handlers with Press. Results are checked in the lists and files those
 * handlers produce.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace BrareVio.Tests
{
    public class FilesTests
    {
        private static object Field(Form f, string name)
        {
            // The value comes back as object, and callers cast it to the control's type.
            return f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Press(Form f, string handler)
        {
            // Both handler arguments are passed as null, so this suits only handlers that read
            // neither.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
        }

        private static FavoriteRoot NewList(string name)
        {
            // Unlike some other flows, the list config is not saved here.
            Database.FavoriteDatabase.FaveDbConfig.AppendFavoriteList(name, true);
            return Database.FavoriteDatabase.GetFavoriteLits(name);
        }

        /// <summary>A new favorites list holding every system of the sample's first state.</summary>
        private static FavoriteRoot SampleList(string name)
        {
            FavoriteRoot fr = NewList(name);
            StateDb state = Database.MasterDatabase.StateList[0];
            Database.MasterDatabase.Load(state);
            // Descendants reaches systems under counties as well as those at state level. Only
            // hpdbSystem nodes are appended, which gives the five systems the export test counts.
            foreach (SntlDB_Node n in MasterDb.Descendants(state))
            {
                if (n is hpdbSystem) n.AppendFavorite(fr);
            }
            return fr;
        }

        private static List<string> Names(IEnumerable<SntlDB_Node> nodes)
        {
            List<string> names = new List<string>();
            foreach (SntlDB_Node n in nodes) names.Add(n.ToString());
            return names;
        }

        [Fact]
        public void ExportedSystemsImportIntoAnotherList()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                FavoriteRoot source = SampleList("Source");
                SelectSystemsForExport select = new SelectSystemsForExport(source);
                ((CheckedListBox)Field(select, "SystemsCheckedListBox")).SetItemChecked(1, false);
                // Row 1 was unchecked first. It is North County Fire, the one system missing from
                // the imported names below.
                Press(select, "OkButton_Click");
                string hpe = Path.Combine(t.Root, "out.hpe");
                // Only the systems left checked are in SelectedFavoritesList, while the source
                // list still holds all five.
                TallaViaExportFile.Export(hpe, select.SelectedFavoritesList);
                Assert.Equal(5, source.flSystemList.Count);

                FavoriteRoot target = NewList("Target");
                TallaViaExportFile.Import(hpe, target);
                target.Save();
                Assert.Equal(new[] { "State Radio Net", "North City Radio", "South County Sheriff", "South EDACS" },
                    Names(target.flSystemList).ToArray());
                string again = Path.Combine(t.Root, "again.hpe");
                // Exporting the imported list again gives the same text, so import and export
                // round-trip without change.
                TallaViaExportFile.Export(again, target);
                Assert.Equal(File.ReadAllText(hpe), File.ReadAllText(again));
                // An export file's first two lines are its signature and its format version.
                Assert.Equal(new[] { define.SignatureExportFile, "FormatVersion\t1.00" }, new List<string>(File.ReadAllLines(hpe)).GetRange(0, 2).ToArray());

                // A list file is not an export file: refused, and the list keeps what it had.
                Assert.Throws<InvalidDataException>(() => TallaViaExportFile.Import(Database.FavoriteDatabase.GetFle_FileName("Target"), target));
                Assert.Equal(4, target.flSystemList.Count);
            }
        }

        [Fact]
        public void KmlHoldsTheLocationsInRange()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                // The profile location is the centre from which the 20-mile range is measured.
                ProfileDb.Current.Location.Latitude.Value = 45m;
                ProfileDb.Current.Location.Longitude.Value = -93m;
                string kml = Path.Combine(t.Root, "out.kml");
                // On success the dialog returns OK, and the completion message is the only one
                // recorded.
                Assert.Equal(DialogResult.OK, new ExportKmlProgressForm(kml, 20m, true).ShowDialog());
                Assert.Equal(new[] { SentinelMessage.GetMessage(SntlMsgId.CompleteExptortKml) }, t.Messages.ToArray());

                XmlDocument doc = new XmlDocument();
                doc.Load(kml);
                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("k", "http://www.opengis.net/kml/2.2");
                List<string> names = new List<string>();
                foreach (XmlNode n in doc.SelectNodes("/k:kml/k:Document/k:Placemark", ns))
                {
                    // Each entry joins the placemark name and its KML coordinates, longitude
                    // first, with six decimals. Sheriff Dispatch at (44.8, -93.1) is about 14.6
                    // miles from the centre, so it falls inside the range.
                    names.Add(n.SelectSingleNode("k:name", ns).InnerText + " " + n.SelectSingleNode("k:Point/k:coordinates", ns).InnerText);
                }
                // South Tower (44.7, -93.0) is 20.7 miles away; the groups without a location are left out.
                Assert.Equal(new[] { "Capital Site -93.000000,45.000000", "State Police -93.000000,45.000000",
                    "Sheriff Dispatch -93.100000,44.800000" }, names.ToArray());

                // Clearing the messages makes the failure message the first one recorded.
                t.Messages.Clear();
                // The folder "missing" is never created, so writing fails. The dialog then returns
                // Abort and records the failure text.
                string bad = Path.Combine(t.Root, "missing", "out.kml");
                Assert.Equal(DialogResult.Abort, new ExportKmlProgressForm(bad, 20m, false).ShowDialog());
                Assert.StartsWith(SentinelMessage.GetMessage(SntlMsgId.FailureExportKml), t.Messages[0]);
            }
        }

        [Fact]
        public void AddChannelsOnRangeAddsOnlyThoseInRange()
        {
            using (TestFolder t = new TestFolder())
            {
                t.LoadSample();
                ConditionDialog_Loc cond = new ConditionDialog_Loc();
                ((TextBox)Field(cond, "Latitude_TextBox")).Text = "45.55";
                ((TextBox)Field(cond, "Longitude_TextBox")).Text = "-93.25";
                ((ComboBox)Field(cond, "Range_ComboBox")).Text = "5.0";
                // The add form below is given only the list, and it runs after this condition
                // dialog has been accepted.
                Press(cond, "OkButton_Click");
                Assert.Equal(DialogResult.OK, cond.DialogResult);

                FavoriteRoot fr = NewList("Near");
                Press(new AddChannelsOnRangForm(fr), "OkButton_Click");
                // Fire Dispatch is 3.5 miles away, EMS 2.4, North City (site and group) 4.2; the rest farther.
                Assert.Equal(new[] { "North County Fire", "North City Radio" }, Names(fr.flSystemList).ToArray());
                // Only the departments in range are copied, and Fire Dispatch keeps all three of
                // its channels. The trunk system keeps both its site and its group.
                Assert.Equal(new[] { "Fire Dispatch", "EMS" }, Names(fr.flSystemList[0].Children).ToArray());
                Assert.Equal(new[] { "North City", "City Police" }, Names(fr.flSystemList[1].Children).ToArray());
                Assert.Equal(3, ((hpdbConventional)fr.flSystemList[0]).CGroupList[0].CFrequencyList.Count);
            }
        }
    }
}
