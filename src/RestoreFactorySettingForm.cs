/*
 * Clear User Data: removes the user data (profile and discovery settings, avoids, favorites lists)
 * from the chosen card, showing its progress, and leaves the rest (the scanner information file,
 * the database, the firmware). MainForm has asked twice before it opens this form.
 */
using System;
using System.Windows.Forms;

namespace BrareVio
{
    public class RestoreFactorySettingForm : Form
    {
        private Label label1;
        private ProgressBar Clear_ProgressBar;

        public RestoreFactorySettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the dialog is on screen, so the progress bar is visible before deletion
        /// starts. It closes the dialog by setting DialogResult: OK after every user data type is
        /// deleted, Abort at the first failure, which leaves the later types in place.
        /// </summary>
        private void RestoreFactorySettingForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // One step per user data type, so Value reaches Maximum just as the last delete
                // finishes.
                Clear_ProgressBar.Maximum = SntlFile.UserData.Length;
                foreach (SntlFileType type in SntlFile.UserData)
                {
                    SntlFile.DeleteData(SntlFile.TargetDataFolder, type);
                    // Advanced only after its delete returns, so a failed type is never counted.
                    Clear_ProgressBar.Value++;
                    SntlLib.DoEvents();
                }
                SentinelMessage.Show(SntlMsgId.CompleteRestoreSetting);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureOperation, ex.Message);
                DialogResult = DialogResult.Abort;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Clear_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Clearing the user data on the scanner...";
            // 
            // Clear_ProgressBar
            // 
            this.Clear_ProgressBar.Location = new System.Drawing.Point(12, 44);
            this.Clear_ProgressBar.Size = new System.Drawing.Size(356, 20);
            // 
            // RestoreFactorySettingForm
            // 
            this.ClientSize = new System.Drawing.Size(380, 80);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Clear_ProgressBar);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clear User Data";
            this.Shown += new System.EventHandler(this.RestoreFactorySettingForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
