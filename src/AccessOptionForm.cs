/*
 * Read from / Write to the scanner: chooses the scanner's drive and what to exchange (the profile
 * settings, the favorites lists with the avoids, and when writing the master database), then
 * copies the files between the current profile's data folder and the card's, which share one
 * layout. After a read MainForm reloads everything from the profile's files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BrareVio
{
    public class AccessOptionForm : Form
    {
        private Label label1;
        private ComboBox DriveComboBox;
        private GroupBox Data_GroupBox;
        private CheckBox Profile_CheckBox;
        private CheckBox Favorites_CheckBox;
        private CheckBox Hpdb_CheckBox;
        private ProgressBar Copy_ProgressBar;
        private Button Start_Button;
        private Button Close_Button;

        /// <summary>
        /// Set once at construction; it decides the copy direction, the captions, and whether the
        /// master database box is shown and used.
        /// </summary>
        private bool write;

        /// <param name="write">true to write the PC's data to the card, false to read the card's into the profile.</param>
        public AccessOptionForm(bool write)
        {
            this.write = write;
            InitializeComponent();
            Text = write ? "Write to Scanner" : "Read from Scanner";
            Start_Button.Text = write ? "&Write" : "&Read";
            Data_GroupBox.Text = write ? "Data to write" : "Data to read";
            Hpdb_CheckBox.Visible = write;
            // FillDrives fills the drive list, and its return value becomes the selection;
            // SelectedIndex -1 leaves no drive selected.
            DriveComboBox.SelectedIndex = SelectHpDriveForm.FillDrives(DriveComboBox.Items);
        }

        private void Start_Button_Click(object sender, EventArgs e)
        {
            // With no drive chosen, the user is told and nothing is copied; SntlFile.TargetRoot
            // keeps its old value.
            if (DriveComboBox.SelectedItem == null)
            {
                SentinelMessage.Show(SntlMsgId.NoHpDrive);
                return;
            }
            // The chosen drive is stored before TargetDataFolder is read on the next lines.
            SntlFile.TargetRoot = (string)DriveComboBox.SelectedItem;
            try
            {
                Cursor = Cursors.WaitCursor;
                // Writing copies profile folder → card folder; reading copies card folder →
                // profile folder.
                CopyFiles(write ? SntlFile.ProfileDataFolder : SntlFile.TargetDataFolder,
                    write ? SntlFile.TargetDataFolder : SntlFile.ProfileDataFolder);
                Cursor = Cursors.Default;
                SentinelMessage.Show(write ? SntlMsgId.CompleteWriteHp : SntlMsgId.CompleteReadHp);
                // Setting DialogResult closes the modal form, and only a completed copy does it;
                // the caller can then reload from the profile's files.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The exception skips the reset above, so the cursor is restored here; the dialog
                // stays open, and files already deleted or copied stay as they are.
                Cursor = Cursors.Default;
                SentinelMessage.Show(SntlMsgId.FailureOperation, ex.Message);
            }
        }

        /// <summary>Replaces the chosen data of one data folder with that of another, file by file.</summary>
        private void CopyFiles(string from, string to)
        {
            // Each entry is a pair: [0] is the source path and [1] the destination path.
            List<string[]> files = new List<string[]>();
            foreach (SntlFileType type in SntlFile.UserData)
            {
                // Profile_Config and Discovery_Config follow the profile box; every other UserData
                // type follows the favorites box.
                bool profile = type == SntlFileType.Profile_Config || type == SntlFileType.Discovery_Config;
                if (!(profile ? Profile_CheckBox.Checked : Favorites_CheckBox.Checked)) continue;
                string name = SntlFile.FileName(type);
                // The destination's data is deleted while the list is built, before any copy, so a
                // checked type with nothing at the source ends up empty at the destination.
                SntlFile.DeleteData(to, type);
                // A type's name can exist as a file, as a folder, or as both, and each case is
                // handled.
                if (File.Exists(Path.Combine(from, name))) files.Add(new string[] { Path.Combine(from, name), Path.Combine(to, name) });
                if (!Directory.Exists(Path.Combine(from, name))) continue;
                // GetFiles without options lists only the folder's top-level files; subfolders are
                // not copied.
                foreach (string f in Directory.GetFiles(Path.Combine(from, name)))
                {
                    files.Add(new string[] { f, Path.Combine(to, name, Path.GetFileName(f)) });
                }
            }
            // The master database is taken from SntlFile.MasterHpdbFile, whatever the from folder
            // is, and only when writing with the box checked and the file present.
            if (write && Hpdb_CheckBox.Checked && File.Exists(SntlFile.MasterHpdbFile))
            {
                files.Add(new string[] { SntlFile.MasterHpdbFile, Path.Combine(to, SntlFile.FileName(SntlFileType.MasterHpdb)) });
            }
            // The bar counts files; with no files, Maximum is 0 and the loop does not run.
            Copy_ProgressBar.Maximum = files.Count;
            Copy_ProgressBar.Value = 0;
            foreach (string[] f in files)
            {
                // Creates any missing destination folders and does nothing when they already
                // exist.
                Directory.CreateDirectory(Path.GetDirectoryName(f[1]));
                // Overwrite is true, so existing card or profile files are replaced.
                File.Copy(f[0], f[1], true);
                Copy_ProgressBar.Value++;
                SntlLib.DoEvents();
            }
        }

        /// <summary>
        /// Start_Button sets no DialogResult, so Enter runs the click handler, and only success
        /// closes the form; Close_Button closes it with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.DriveComboBox = new System.Windows.Forms.ComboBox();
            this.Data_GroupBox = new System.Windows.Forms.GroupBox();
            this.Profile_CheckBox = new System.Windows.Forms.CheckBox();
            this.Favorites_CheckBox = new System.Windows.Forms.CheckBox();
            this.Hpdb_CheckBox = new System.Windows.Forms.CheckBox();
            this.Copy_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Start_Button = new System.Windows.Forms.Button();
            this.Close_Button = new System.Windows.Forms.Button();
            this.Data_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Scanner drive";
            // 
            // DriveComboBox
            // 
            this.DriveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DriveComboBox.Location = new System.Drawing.Point(112, 12);
            this.DriveComboBox.Size = new System.Drawing.Size(256, 24);
            this.DriveComboBox.TabIndex = 0;
            // 
            // Data_GroupBox
            // 
            this.Data_GroupBox.Controls.Add(this.Profile_CheckBox);
            this.Data_GroupBox.Controls.Add(this.Favorites_CheckBox);
            this.Data_GroupBox.Controls.Add(this.Hpdb_CheckBox);
            this.Data_GroupBox.Location = new System.Drawing.Point(12, 48);
            this.Data_GroupBox.Size = new System.Drawing.Size(356, 112);
            this.Data_GroupBox.TabIndex = 1;
            this.Data_GroupBox.TabStop = false;
            // 
            // Profile_CheckBox
            // 
            this.Profile_CheckBox.AutoSize = true;
            this.Profile_CheckBox.Checked = true;
            this.Profile_CheckBox.Location = new System.Drawing.Point(16, 24);
            this.Profile_CheckBox.TabIndex = 0;
            this.Profile_CheckBox.Text = "Profile settings";
            // 
            // Favorites_CheckBox
            // 
            this.Favorites_CheckBox.AutoSize = true;
            this.Favorites_CheckBox.Checked = true;
            this.Favorites_CheckBox.Location = new System.Drawing.Point(16, 52);
            this.Favorites_CheckBox.TabIndex = 1;
            this.Favorites_CheckBox.Text = "Favorites lists and avoids";
            // 
            // Hpdb_CheckBox
            // 
            this.Hpdb_CheckBox.AutoSize = true;
            this.Hpdb_CheckBox.Checked = true;
            this.Hpdb_CheckBox.Location = new System.Drawing.Point(16, 80);
            this.Hpdb_CheckBox.TabIndex = 2;
            this.Hpdb_CheckBox.Text = "Master database";
            // 
            // Copy_ProgressBar
            // 
            this.Copy_ProgressBar.Location = new System.Drawing.Point(12, 172);
            this.Copy_ProgressBar.Size = new System.Drawing.Size(356, 20);
            // 
            // Start_Button
            // 
            this.Start_Button.Location = new System.Drawing.Point(212, 204);
            this.Start_Button.Size = new System.Drawing.Size(75, 28);
            this.Start_Button.TabIndex = 2;
            this.Start_Button.Click += new System.EventHandler(this.Start_Button_Click);
            // 
            // Close_Button
            // 
            this.Close_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close_Button.Location = new System.Drawing.Point(293, 204);
            this.Close_Button.Size = new System.Drawing.Size(75, 28);
            this.Close_Button.TabIndex = 3;
            this.Close_Button.Text = "&Cancel";
            // 
            // AccessOptionForm
            // 
            this.AcceptButton = this.Start_Button;
            this.CancelButton = this.Close_Button;
            this.ClientSize = new System.Drawing.Size(380, 244);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DriveComboBox);
            this.Controls.Add(this.Data_GroupBox);
            this.Controls.Add(this.Copy_ProgressBar);
            this.Controls.Add(this.Start_Button);
            this.Controls.Add(this.Close_Button);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Data_GroupBox.ResumeLayout(false);
            this.Data_GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
