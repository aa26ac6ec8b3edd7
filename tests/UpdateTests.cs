/*
 * The updates against the download-server stand-in: stubs/ftp served by pyftpdlib on loopback,
 * started for these tests and stopped after them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BrareVio.Properties;
using Xunit;

namespace BrareVio.Tests
{
    /// <summary>
    /// Runs a pyftpdlib FTP server on loopback as a child process, serving the folder above Folder,
    /// so Url's path leads into Folder.
    /// </summary>
    public class FtpStandIn : IDisposable
    {
        public readonly string Url;
        public readonly string Folder;
        private readonly Process server;

        public FtpStandIn()
        {
            // Walks up from the test binary's folder until one contains stubs/ftp.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "ftp"))) dir = Path.GetDirectoryName(dir);
            Folder = Path.Combine(dir, "stubs", "ftp", "BCDx36HP");
            // A free port is found just before the server is started on it, and Url is built from
            // the same port.
            int port = FreePort();
            Url = "ftp://127.0.0.1:" + port + "/BCDx36HP/";
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m pyftpdlib -i 127.0.0.1 -p " + port + " -d \"" + Path.GetDirectoryName(Folder) + "\" -u \""
                + define.FtpAccount + "\" -P \"" + define.FtpPassword + "\"") { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is redirected and read asynchronously into a handler that drops it,
            // so the server's log output keeps draining instead of filling the pipe.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            // Waits for the server to accept connections, with up to 100 attempts 100 ms apart
            // (about 10 seconds). If none succeeds, the constructor returns anyway.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        /// <summary>A loopback port nothing listens on.</summary>
        public static int FreePort()
        {
            // Port 0 makes the system choose a free port. The listener is stopped at once so the
            // port is free for the server.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            // Waiting after Kill makes sure the process has exited before the fixture is done.
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit creates one FtpStandIn for all tests in this class and disposes it after the last
    /// test; each test's constructor points the FTP setting at it.
    /// </summary>
    public class UpdateTests : IClassFixture<FtpStandIn>
    {
        private readonly FtpStandIn ftp;

        public UpdateTests(FtpStandIn ftp)
        {
            this.ftp = ftp;
            Settings.Default.FtpServer = ftp.Url;
        }

        private static void WriteHpdb(string date)
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hpdb.cfg"));
            // The DateModified value, up to the end of its line, is replaced in a copy of the
            // sample, so a test controls how old the master database looks.
            File.WriteAllText(SntlFile.MasterHpdbFile, System.Text.RegularExpressions.Regex.Replace(text, "DateModified\t[^\r\n]*", "DateModified\t" + date));
        }

        private static string MakeCard(string root, string firmware)
        {
            // The card is set under the test root. The test below expects CreateFile to put the
            // file type and format version lines before these three.
            SntlFile.TargetRoot = Path.Combine(root, "card");
            string info = Path.Combine(SntlFile.TargetDataFolder, SntlFile.FileName(SntlFileType.TallaVia_Info));
            using (StreamWriter w = SntlFile.CreateFile(info, SntlFileType.TallaVia_Info))
            {
                w.WriteLine("Model\tTest");
                w.WriteLine("Firmware\t" + firmware);
                w.WriteLine("ESN\t0001");
            }
            return info;
        }

        [Fact]
        public void DatabaseUpdateReplacesAnOlderDatabaseOnly()
        {
            using (TestFolder t = new TestFolder())
            {
                // An older master is expected to be replaced byte for byte by the server's file,
                // with reinitialisation requested. A newer one is left alone, and nothing is
                // requested.
                WriteHpdb("06/01/2025");
                UpdateHpdbForm frm = new UpdateHpdbForm();
                frm.RunUpdate();
                Assert.True(frm.IsInitializeRequest());
                Assert.Equal(File.ReadAllBytes(Path.Combine(ftp.Folder, "hpdb.cfg")), File.ReadAllBytes(SntlFile.MasterHpdbFile));

                WriteHpdb("01/01/2030");
                frm = new UpdateHpdbForm();
                frm.RunUpdate();
                Assert.False(frm.IsInitializeRequest());
                Assert.Equal("01/01/2030", hpdbFileInfo.Read(SntlFile.MasterHpdbFile).GetHpdbVersion());
                Assert.Empty(t.Messages);
                // Only the database file may remain in its folder after both runs.
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(SntlFile.MasterHpdbFile)));
            }
        }

        [Fact]
        public void FirmwareUpdateWritesTheCardOnce()
        {
            using (TestFolder t = new TestFolder())
            {
                string info = MakeCard(t.Root, "1.01");
                // A card at 1.01 gets the server's 1.03 image, and only the firmware line of its
                // info file changes.
                new UpdateForm().RunUpdate();
                string fw = Path.Combine(SntlFile.TargetDataFolder, "BCDx36HP_V1.03.bin");
                Assert.Equal(File.ReadAllBytes(Path.Combine(ftp.Folder, "BCDx36HP_V1.03.bin")), File.ReadAllBytes(fw));
                string[] lines = File.ReadAllLines(info);
                Assert.Equal(new string[] { "File\tTallaVia_Info", "FormatVersion\t1.00", "Model\tTest", "Firmware\t1.03", "ESN\t0001" }, lines);

                // Update all: a card already at the newest version is left as it is, the database still comes.
                File.Delete(fw);
                WriteHpdb("06/01/2025");
                UpdateAllForm all = new UpdateAllForm();
                all.RunUpdate();
                Assert.True(all.IsInitializeRequest());
                Assert.Equal("12/01/2026", hpdbFileInfo.Read(SntlFile.MasterHpdbFile).GetHpdbVersion());
                Assert.False(File.Exists(fw));
                Assert.Equal(lines, File.ReadAllLines(info));
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void RefusedConnectionChangesNothing()
        {
            using (TestFolder t = new TestFolder())
            {
                // A port found free has no server behind it, so the connection is refused.
                Settings.Default.FtpServer = "ftp://127.0.0.1:" + FtpStandIn.FreePort() + "/BCDx36HP/";
                WriteHpdb("06/01/2025");
                string info = MakeCard(t.Root, "1.01");
                byte[] hpdb = File.ReadAllBytes(SntlFile.MasterHpdbFile);
                byte[] card = File.ReadAllBytes(info);
                UpdateAllForm frm = new UpdateAllForm();
                frm.RunUpdate();
                Assert.False(frm.IsInitializeRequest());
                // Exactly one message is expected, and it starts with the failure text.
                Assert.StartsWith(SentinelMessage.GetMessage(SntlMsgId.FailureUpdate), Assert.Single(t.Messages));
                Assert.Equal(hpdb, File.ReadAllBytes(SntlFile.MasterHpdbFile));
                Assert.Equal(card, File.ReadAllBytes(info));
                // The info file is expected to be the only file in the card's data folder.
                Assert.Single(Directory.GetFiles(SntlFile.TargetDataFolder));
            }
        }
    }
}
