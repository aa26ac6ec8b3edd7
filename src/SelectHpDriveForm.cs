/*
 * Chooses the scanner's drive: the ready drives holding the scanner's data folder (Model.sdRoot),
 * and the folder named by the CardFolder setting when it holds one. The choice goes to
 * SntlFile.TargetRoot, where the jobs that follow read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    public class SelectHpDriveForm : Form
    {
        private Label label1;
        private ListBox DriveListBox;
        private Button OK_Button;
        private Button Cancel_Button;

        /// <param name="clearUserData">true when the drive is chosen to clear its user data, false for an update.</param>
        public SelectHpDriveForm(bool clearUserData)
        {
            InitializeComponent();
            Text = clearUserData ? "Clear User Data" : "Update";
            DriveListBox.SelectedIndex = FillDrives(DriveListBox.Items);
        }

        /// <summary>The roots of the drives (or the CardFolder setting's folder) that hold the scanner's data folder.</summary>
        internal static List<string> GetHpDrives()
        {
            List<string> roots = new List<string>();
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                if (d.IsReady) roots.Add(d.RootDirectory.FullName);
            }
            if (!string.IsNullOrEmpty(Settings.Default.CardFolder)) roots.Add(Settings.Default.CardFolder);
            return roots.FindAll(r => Directory.Exists(Path.Combine(r, Model.sdRoot)));
        }

        /// <summary>Adds the scanner drives to a list; returns the index to select (the last chosen drive, else the first).</summary>
        internal static int FillDrives(IList items)
        {
            int selected = -1;
            foreach (string root in GetHpDrives())
            {
                if (root == SntlFile.TargetRoot) selected = items.Count;
                items.Add(root);
            }
            return selected < 0 && items.Count > 0 ? 0 : selected;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            if (DriveListBox.SelectedItem == null)
            {
                SentinelMessage.Show(SntlMsgId.NoHpDrive);
                return;
            }
            SntlFile.TargetRoot = (string)DriveListBox.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.DriveListBox = new System.Windows.Forms.ListBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Text = "Select the scanner's drive.";
            // 
            // DriveListBox
            // 
            this.DriveListBox.Location = new System.Drawing.Point(12, 36);
            this.DriveListBox.Size = new System.Drawing.Size(356, 100);
            this.DriveListBox.TabIndex = 0;
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(212, 148);
            this.OK_Button.Size = new System.Drawing.Size(75, 28);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "&OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(293, 148);
            this.Cancel_Button.Size = new System.Drawing.Size(75, 28);
            this.Cancel_Button.TabIndex = 2;
            this.Cancel_Button.Text = "&Cancel";
            // 
            // SelectHpDriveForm
            // 
            this.AcceptButton = this.OK_Button;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(380, 188);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DriveListBox);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
