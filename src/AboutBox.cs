/*
 * Help > About: the program's name, version and copyright.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class AboutBox : Form
    {
        private Label NameLabel;
        private Label VersionLabel;
        private Label CopyrightLabel;
        /// <summary>
        /// button1 returns OK and is both AcceptButton and CancelButton, so Enter and Escape both
        /// close the dialog with OK.
        /// </summary>
        private Button button1;

        /// <summary>
        /// InitializeComponent has to run first because it creates the labels that the following
        /// lines fill in.
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();
            Text = "About " + define.ApplicationName;
            NameLabel.Text = define.ApplicationName;
            // The three version parts are joined with dots; parts 1, 4 and 0 would give "Version
            // 1.4.0".
            VersionLabel.Text = "Version " + define.MajorVersion + "." + define.MiddleVersion + "." + define.MinorVersion;
            CopyrightLabel.Text = define.CopyrightMessage;
        }

        private void InitializeComponent()
        {
            NameLabel = new Label();
            VersionLabel = new Label();
            CopyrightLabel = new Label();
            button1 = new Button();
            SuspendLayout();

            NameLabel.AutoSize = true;
            NameLabel.Font = new Font("Arial", 14F, FontStyle.Bold);
            NameLabel.Location = new Point(20, 20);
            VersionLabel.AutoSize = true;
            VersionLabel.Location = new Point(22, 56);
            CopyrightLabel.AutoSize = true;
            CopyrightLabel.Location = new Point(22, 82);
            button1.DialogResult = DialogResult.OK;
            button1.Location = new Point(352, 116);
            button1.Size = new Size(75, 28);
            button1.Text = "&OK";

            AcceptButton = button1;
            CancelButton = button1;
            ClientSize = new Size(440, 156);
            Controls.AddRange(new Control[] { NameLabel, VersionLabel, CopyrightLabel, button1 });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
