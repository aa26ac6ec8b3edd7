/*
 * Shared set-up of the tests: a temporary program folder for each test, messages answered
 * without a window, and the sample master database written into it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrareVio.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BrareVio.Tests
{
    public class TestFolder : IDisposable
    {
        public readonly string Root;
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>Settings a test saves go to a temporary folder (Mono keeps user.config there), not the user's.</summary>
        static TestFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "brarevio-settings-" + Guid.NewGuid().ToString("N")));
        }

        public TestFolder(DialogResult answer = DialogResult.OK)
        {
            Root = Path.Combine(Path.GetTempPath(), "brarevio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Settings.Default.SentinelFolder = Root;
            Settings.Default.LastProfile = "Preset";
            SentinelMessage.ShowBox = (text, buttons, icon) => { Messages.Add(text); return answer; };
            Database.Setup();
            Database.Clear();
        }

        /// <summary>Puts the sample master database into the program folder and loads everything.</summary>
        public void LoadSample()
        {
            string src = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hpdb.cfg");
            File.Copy(src, SntlFile.MasterHpdbFile, true);
            Database.Clear();
            Database.Load();
        }

        public void Dispose()
        {
            Database.Clear();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
