/*
 * Checks two tools. A program folder set in the options dialog has to survive a settings reload,
 * and the discovery log viewer turns tab-separated Hit lines into list rows whose columns depend
 * on the system type named in the header. Each test works inside its own TestFolder, and Texts
 * gathers one row's subitem texts so whole rows can be compared.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrareVio.Properties;
using Xunit;

namespace BrareVio.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void ProgramFolderSetInOptionsIsReadBackAfterReload()
        {
            using (TestFolder t = new TestFolder())
            {
                string other = Path.Combine(t.Root, "Other");
                using (OptionForm frm = new OptionForm())
                {
                    frm.FolderTextBox.Text = other;
                    ProfileTests.PressOk(frm, typeof(OptionForm));
                    // A changed program folder is expected to request that the data be set up
                    // again.
                    Assert.True(frm.IsInitializeRequest());
                }
                // The folder is set back by hand before Reload, so only a value that OK stored can
                // bring "Other" back.
                Settings.Default.SentinelFolder = t.Root;
                Settings.Default.Reload();
                Assert.Equal(other, Settings.Default.SentinelFolder);
            }
        }

        [Fact]
        public void DiscoveryLogIsShownRowByRow()
        {
            using (TestFolder t = new TestFolder())
            {
                string path = Path.Combine(t.Root, "d.log");
                // Three header lines followed by two Hit lines; only the Hit lines are expected to
                // become list rows.
                File.WriteAllLines(path, new[] { "File\tDiscovery Log", "FormatVersion\t1.00",
                    "DiscoveryLog\tTown\tMotoTrbo",
                    "Hit\t100\t451012500\tAUTO\tDigital\t2\t5\t7\t06/12/2015 10:21:05",
                    "Hit\t200\t451512500\tAUTO\tDigital\t1\t5\t1\t06/12/2015 10:22:05" });
                using (DiscoveryLogViewer frm = new DiscoveryLogViewer())
                {
                    frm.LoadLog(path);
                    ListView lv = frm.LogListView;
                    Assert.Equal(2, lv.Items.Count);
                    Assert.Equal("Color Code", lv.Columns[4].Text);
                    // The Hit tag and AUTO are not shown; 451512500 Hz appears as 451512500 /
                    // 1,000,000 = 451.5125 MHz, and Digital as Digital Only.
                    Assert.Equal(new[] { "200", "451.5125", "Digital Only", "1", "5", "1", "06/12/2015 10:22:05" }, Texts(lv.Items[1]));

                    // A P25 trunk has no TDMA slot; a conventional log shows frequencies only.
                    File.WriteAllLines(path, new[] { "File\tDiscovery Log", "FormatVersion\t1.00", "DiscoveryLog\tState\tP25Standard",
                        "Hit\t100\t851012500\tAUTO\tDigital\tNone\t293\t7\t06/12/2015 10:21:05" });
                    frm.LoadLog(path);
                    // For this P25 log, both fields before the last number show as "---".
                    Assert.Equal(new[] { "100", "851.0125", "Digital Only", "---", "---", "7", "06/12/2015 10:21:05" }, Texts(lv.Items[0]));
                    File.WriteAllLines(path, new[] { "File\tDiscovery Log", "FormatVersion\t1.00", "DiscoveryLog\tFire\tConventional",
                        "Hit\t\t154430000\tFM\t\t\t\t3\t06/12/2015 10:21:05" });
                    frm.LoadLog(path);
                    // A conventional log shows frequency, mode, the last number and the time;
                    // 154430000 Hz is padded to four decimals as 154.4300.
                    Assert.Equal(new[] { "154.4300", "FM", "3", "06/12/2015 10:21:05" }, Texts(lv.Items[0]));
                    File.WriteAllLines(path, new[] { "File\tActivity Log" });
                    // A file whose first line names another kind of log is rejected with
                    // InvalidDataException.
                    Assert.Throws<InvalidDataException>(() => frm.LoadLog(path));
                }
            }
        }

        private static string[] Texts(ListViewItem item)
        {
            string[] s = new string[item.SubItems.Count];
            for (int i = 0; i < s.Length; i++) s[i] = item.SubItems[i].Text;
            return s;
        }
    }
}
