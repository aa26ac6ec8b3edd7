/*
 * Tools > Discovery Log Viewer: shows a log that a discovery session left on the scanner's card
 * (<card>/<Model.sdRoot>/discovery/*.log), one row a channel found. A log is a file like the
 * others: the signature "File<TAB>Discovery Log", a FormatVersion line, one DiscoveryLog record
 * (session name, system type), then one Hit record a channel (TGID, frequency in Hz, modulation,
 * audio type, TDMA slot, NAC or color code, hits, last time).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    public class DiscoveryLogViewer : Form
    {
        private Panel TopPanel;
        private Button OpenButton;
        protected Label InfoLabel;
        internal ListView LogListView;
        private Button button1;
        private OpenFileDialog OpenFileDialog_Log;

        protected string LogSignature = "File\tDiscovery Log";
        protected string LogFolder = "discovery";

        public DiscoveryLogViewer()
        {
            InitializeComponent();
            Text = "Discovery Log Viewer";
        }

        private void InitializeComponent()
        {
            TopPanel = new Panel();
            OpenButton = new Button();
            InfoLabel = new Label();
            LogListView = new ListView();
            button1 = new Button();
            OpenFileDialog_Log = new OpenFileDialog();
            SuspendLayout();

            OpenButton.Bounds = new Rectangle(8, 8, 90, 28);
            OpenButton.Text = "&Open...";
            OpenButton.Click += new EventHandler(OpenButton_Click);
            InfoLabel.AutoSize = true;
            InfoLabel.Location = new Point(108, 14);
            button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button1.Bounds = new Rectangle(700, 8, 75, 28);
            button1.DialogResult = DialogResult.Cancel;
            button1.Text = "&Close";
            TopPanel.Dock = DockStyle.Top;
            TopPanel.Size = new Size(784, 44);
            TopPanel.Controls.AddRange(new Control[] { OpenButton, InfoLabel, button1 });
            LogListView.Dock = DockStyle.Fill;
            LogListView.View = View.Details;
            LogListView.FullRowSelect = true;
            LogListView.GridLines = true;
            OpenFileDialog_Log.Filter = "Log files (*.log)|*.log|All files (*.*)|*.*";

            CancelButton = button1;
            ClientSize = new Size(784, 462);
            Controls.Add(LogListView);
            Controls.Add(TopPanel);
            DataBindings.Add(new Binding("ClientSize", Settings.Default, "DiscoveryViewer_ClientSize", true, DataSourceUpdateMode.OnPropertyChanged));
            Font = new Font("Arial", 9.75F);
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        /// <summary>Opens a log, starting in the card's log folder when a card has been chosen.</summary>
        private void OpenButton_Click(object sender, EventArgs e)
        {
            if (SntlFile.GetTargetRootDirName() != null && Directory.Exists(Path.Combine(SntlFile.TargetDataFolder, LogFolder)))
            {
                OpenFileDialog_Log.InitialDirectory = Path.Combine(SntlFile.TargetDataFolder, LogFolder);
            }
            if (OpenFileDialog_Log.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                LoadLog(OpenFileDialog_Log.FileName);
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureLoad, ex.Message);
            }
        }

        /// <summary>Shows a log file, one row a record.</summary>
        internal void LoadLog(string path)
        {
            List<string[]> records = SntlFile.ReadRecords(path, LogSignature, 0m);
            InfoLabel.Text = Path.GetFileName(path);
            ReadLog(records).SetToControl();
            LogListView.LabelEdit = false;
        }

        /// <summary>Makes the rows of a log; the system type of its session decides the columns.</summary>
        protected virtual GuiListView ReadLog(List<string[]> records)
        {
            hpdbSystem system = new hpdbSystem();
            List<dclvRecord> rows = new List<dclvRecord>();
            foreach (string[] p in records)
            {
                if (p[0] == "DiscoveryLog" && p.Length > 2)
                {
                    system.NameTag.FromHpdb(p[1]);
                    system.SystemType.FromHpdb(p[2]);
                }
                else if (p[0] == "Hit")
                {
                    dclvRecord r = new dclvRecord(system);
                    r.ReadFile(p[0], p);
                    rows.Add(r);
                }
            }
            InfoLabel.Text += "    Session : " + system.NameTag + "    System Type : " + system.SystemType;
            return new GuiListView<hpdbSystem, dclvRecord>(LogListView, system, rows);
        }
    }

    /// <summary>One channel a discovery session found.</summary>
    public class dclvRecord : HpDB_Node
    {
        public dclvRecord(hpdbSystem system) : base(system)
        {
            CommandTag = "Hit";
            ItemClass tgid = new TgidItem(this), frequency = new FrequencyItem(this), modulation = new ModulationItem(this),
                audio = new dclvTgidAudioTypeItem(this), slot = new dclvTdmaSlotItem(this), nac = new dclvTrunkNacColoerItem(this),
                hits = new NumericalItem(this, "Hits", 0, int.MaxValue, 0), time = new TextboxItem(this, "Last Time", 19);
            FileItems = new ItemClass[] { tgid, frequency, modulation, audio, slot, nac, hits, time };
            GuiItems = system.SystemType.IsConventional() ? new ItemClass[] { frequency, modulation, hits, time }
                : new ItemClass[] { tgid, frequency, audio, slot, nac, hits, time };
        }
    }
}
