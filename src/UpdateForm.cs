/*
 * Update Firmware: the newest firmware from the download server onto the scanner's card, with
 * the card's firmware version before and after. UpdateHpdbForm (the master database into the
 * program folder) and UpdateAllForm (both) are this dialog with other contents. The server is
 * the FtpServer setting, else define.FtpServer; its folder holds the firmware files
 * <TargetFamilyName>_V<version>.bin and hpdb.cfg, whose DateModified record is its version.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    public class UpdateForm : Form
    {
        /// <summary>
        /// Which contents this dialog updates, fixed by the constructor; RunUpdate does the
        /// firmware before the database.
        /// </summary>
        private readonly bool firmware;
        private readonly bool hpdb;
        /// <summary>
        /// Becomes true only after the master database file has been overwritten.
        /// </summary>
        private bool initializeRequest = false;
        /// <summary>
        /// File name to size from the server listing; RunUpdate fills it first because the firmware
        /// choice and Download's progress maximum both read it.
        /// </summary>
        private Dictionary<string, long> files;
        private Label FirmwareLabel;
        private Label HpdbLabel;
        private Label StatusLabel;
        private ProgressBar DownloadProgressBar;
        private Button CloseButton;

        public UpdateForm() : this("Update Firmware", true, false)
        {
        }

        protected UpdateForm(string title, bool firmware, bool hpdb)
        {
            this.firmware = firmware;
            this.hpdb = hpdb;
            InitializeComponent();
            Text = title;
            // Labels of contents this dialog does not update are hidden.
            FirmwareLabel.Visible = firmware;
            HpdbLabel.Visible = hpdb;
        }

        /// <summary>True when the master database was replaced, so the main window rebuilds.</summary>
        public bool IsInitializeRequest()
        {
            return initializeRequest;
        }

        private void UpdateForm_Shown(object sender, EventArgs e)
        {
            // Runs on Shown so the window is painted before the network work starts; Download
            // pumps events to keep it responsive.
            RunUpdate();
        }

        /// <summary>Updates each content in turn; a failure is shown and stops the rest.</summary>
        internal void RunUpdate()
        {
            try
            {
                files = ListFiles();
                if (firmware) UpdateFirmware();
                if (hpdb) UpdateHpdb();
                StatusLabel.Text = "The update is finished.";
            }
            catch (Exception ex)
            {
                StatusLabel.Text = "The update failed.";
                SentinelMessage.Show(SntlMsgId.FailureUpdate, ex.Message);
            }
            // Close stays disabled until the run ends, on success or failure, and ControlBox is
            // off, so the dialog cannot be closed midway.
            CloseButton.Enabled = true;
        }

        private void UpdateFirmware()
        {
            string info = Path.Combine(SntlFile.TargetDataFolder, SntlFile.FileName(SntlFileType.TallaVia_Info));
            FileHpInfo hpInfo = new FileHpInfo(null);
            // The card's scanner information must load before anything is downloaded; the
            // exception ends the run and RunUpdate shows it.
            if (!hpInfo.LoadFromTallaVia(SntlFile.TargetDataFolder)) throw new InvalidDataException(info + " : the scanner information cannot be read.");
            string before = hpInfo.HpiFirmwareVersion.Version == "" ? "None" : hpInfo.HpiFirmwareVersion.Version;
            FirmwareLabel.Text = "Firmware: " + before;
            string prefix = define.TargetFamilyName + "_V";
            string after = before;
            foreach (string name in files.Keys)
            {
                // The version is the text between the prefix and ".bin": "<family>_V1.05.bin"
                // gives "1.05"; other names give "", which parses as 0.0.
                string v = name.StartsWith(prefix) && name.EndsWith(".bin") ? name.Substring(prefix.Length, name.Length - prefix.Length - 4) : "";
                // Compared as System.Version, so "1.10" beats "1.9" (minor 10 > 9); a "None" card
                // counts as 0.0, so any listed firmware is newer.
                if (FirmwareVersion(v) > FirmwareVersion(after)) after = v;
            }
            // after changes only when a strictly newer version was listed.
            if (after == before)
            {
                FirmwareLabel.Text = "Firmware: " + before + " (the newest; nothing to update)";
                return;
            }
            string file = prefix + after + ".bin";
            // The firmware is written to the card before its Firmware record, so a failed download
            // leaves the recorded version unchanged.
            File.WriteAllBytes(Path.Combine(SntlFile.TargetDataFolder, file), Download(file));

            // The card's scanner information file keeps the firmware version in its Firmware record.
            List<string> lines = new List<string>(File.ReadAllLines(info));
            int i = lines.FindIndex(l => l.StartsWith("Firmware\t"));
            // Adds the Firmware record when missing, else replaces it; the file is written back as
            // UTF-8 without a byte order mark.
            if (i < 0) lines.Add("Firmware\t" + after);
            else lines[i] = "Firmware\t" + after;
            File.WriteAllLines(info, lines, new UTF8Encoding(false));
            FirmwareLabel.Text = "Firmware: " + before + "  ->  " + after;
        }

        private static Version FirmwareVersion(string text)
        {
            Version v;
            return Version.TryParse(text, out v) ? v : new Version(0, 0);
        }

        private void UpdateHpdb()
        {
            hpdbFileInfo before = hpdbFileInfo.Read(SntlFile.MasterHpdbFile);
            HpdbLabel.Text = "Master database: " + before.GetHpdbVersion();
            byte[] data = Download("hpdb.cfg");
            // The download goes to a side file so its date can be read before the master is
            // touched; finally deletes it, including on the early return.
            string temp = SntlFile.MasterHpdbFile + ".new";
            try
            {
                File.WriteAllBytes(temp, data);
                hpdbFileInfo after = hpdbFileInfo.Read(temp);
                // Only a strictly later DateModified replaces the master; an equal date counts as
                // current.
                if (after.DateModified <= before.DateModified)
                {
                    HpdbLabel.Text = "Master database: " + before.GetHpdbVersion() + " (the newest; nothing to update)";
                    return;
                }
                File.Copy(temp, SntlFile.MasterHpdbFile, true);
                initializeRequest = true;
                HpdbLabel.Text = "Master database: " + before.GetHpdbVersion() + "  ->  " + after.GetHpdbVersion();
            }
            finally
            {
                File.Delete(temp);
            }
        }

        /// <summary>Reads one file of the server into memory, moving the progress bar.</summary>
        private byte[] Download(string name)
        {
            StatusLabel.Text = "Downloading " + name + "...";
            DownloadProgressBar.Value = 0;
            SntlLib.DoEvents();
            long size;
            // Maximum is the listed size, at least 1 so an unlisted file still gives a valid bar;
            // the size is cast to int.
            DownloadProgressBar.Maximum = (int)Math.Max(1, files.TryGetValue(name, out size) ? size : 0);
            using (WebResponse res = Request(name, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream src = res.GetResponseStream())
            using (MemoryStream dst = new MemoryStream())
            {
                byte[] buf = new byte[0x10000];
                int n;
                while ((n = src.Read(buf, 0, buf.Length)) > 0)
                {
                    dst.Write(buf, 0, n);
                    // Clamped because Value above Maximum throws, and the listed size can be below
                    // the bytes received.
                    DownloadProgressBar.Value = (int)Math.Min(DownloadProgressBar.Maximum, dst.Length);
                    SntlLib.DoEvents();
                }
                return dst.ToArray();
            }
        }

        /// <summary>The files of the server's folder with their sizes (a Unix-style listing).</summary>
        private static Dictionary<string, long> ListFiles()
        {
            Dictionary<string, long> files = new Dictionary<string, long>();
            using (WebResponse res = Request("", WebRequestMethods.Ftp.ListDirectoryDetails).GetResponse())
            using (StreamReader r = new StreamReader(res.GetResponseStream()))
            {
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    // A Unix listing line splits into at least nine fields: permissions, links,
                    // owner, group, size, three date and time fields, then the name; shorter lines
                    // such as "total 8" are skipped.
                    string[] p = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    long size;
                    if (p.Length >= 9 && long.TryParse(p[4], out size)) files[p[p.Length - 1]] = size;
                }
            }
            return files;
        }

        private static WebRequest Request(string name, string method)
        {
            string server = Settings.Default.FtpServer;
            // The file name is appended to the server text as it stands; an empty name lists the
            // folder itself.
            WebRequest req = WebRequest.Create((string.IsNullOrEmpty(server) ? define.FtpServer : server) + name);
            req.Method = method;
            req.Credentials = new NetworkCredential(define.FtpAccount, define.FtpPassword);
            return req;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Controls docked Top stack with the last added uppermost, so the Controls.Add order gives
        /// firmware, database, progress bar, then status from the top down.
        /// </summary>
        private void InitializeComponent()
        {
            FirmwareLabel = new Label();
            HpdbLabel = new Label();
            DownloadProgressBar = new ProgressBar();
            StatusLabel = new Label();
            CloseButton = new Button();
            SuspendLayout();

            foreach (Label l in new Label[] { StatusLabel, HpdbLabel, FirmwareLabel })
            {
                l.Dock = DockStyle.Top;
                l.Height = 26;
                l.TextAlign = ContentAlignment.MiddleLeft;
            }
            StatusLabel.Text = "Connecting to the update server...";
            DownloadProgressBar.Dock = DockStyle.Top;
            DownloadProgressBar.Height = 22;
            CloseButton.Text = "Close";
            CloseButton.Enabled = false;
            CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CloseButton.Location = new Point(332, 128);
            CloseButton.Size = new Size(76, 26);
            CloseButton.Click += new EventHandler(CloseButton_Click);

            ClientSize = new Size(420, 166);
            Padding = new Padding(12, 8, 12, 8);
            Controls.Add(CloseButton);
            Controls.Add(StatusLabel);
            Controls.Add(DownloadProgressBar);
            Controls.Add(HpdbLabel);
            Controls.Add(FirmwareLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Shown += new EventHandler(UpdateForm_Shown);
            ResumeLayout(false);
        }
    }
}
