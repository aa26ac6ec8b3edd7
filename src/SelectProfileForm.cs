/*
 * The profile picker of File > Open and File > Save As: the existing profiles in a list; in Save
 * As mode a new name may also be typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// The chosen name is kept in selectedName, which is set only when OK passes its checks; Cancel
    /// leaves it null.
    /// </summary>
    public class SelectProfileForm : Form
    {
        private Label NameLabel;
        internal TextBox NameTextBox;
        private Label ListLabel;
        internal ListBox ProfileListBox;
        private Button button1;
        private Button button2;

        private bool saveAs;
        private string selectedName;

        /// <summary>
        /// In Open mode the name box is hidden and the list grows upward into its space. Save As
        /// puts the list at top 84 with height 180, Open puts it at top 32 with height 232, so both
        /// end at 264, above the buttons at 276.
        /// </summary>
        public SelectProfileForm(bool saveAs)
        {
            this.saveAs = saveAs;
            InitializeComponent();
            Text = saveAs ? "Save Profile As" : "Open Profile";
            NameLabel.Visible = NameTextBox.Visible = saveAs;
            if (!saveAs)
            {
                ListLabel.Top = 12;
                ProfileListBox.Bounds = new Rectangle(12, 32, 300, 232);
            }
            foreach (string name in SntlFile.GetProfileNames()) ProfileListBox.Items.Add(name);
            // Selecting the current profile fills the text box through SelectedIndexChanged. The
            // next line sets the text anyway, for when that name is not in the list and nothing
            // gets selected.
            ProfileListBox.SelectedItem = SntlFile.CurrentProfileName;
            NameTextBox.Text = SntlFile.CurrentProfileName;
        }

        private void InitializeComponent()
        {
            NameLabel = new Label();
            NameTextBox = new TextBox();
            ListLabel = new Label();
            ProfileListBox = new ListBox();
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();

            NameLabel.AutoSize = true;
            NameLabel.Location = new Point(12, 12);
            NameLabel.Text = "Profile name:";
            NameTextBox.Location = new Point(12, 32);
            NameTextBox.Size = new Size(300, 22);
            NameTextBox.MaxLength = 64;
            ListLabel.AutoSize = true;
            ListLabel.Location = new Point(12, 64);
            ListLabel.Text = "Profiles:";
            ProfileListBox.Location = new Point(12, 84);
            ProfileListBox.Size = new Size(300, 180);
            ProfileListBox.SelectedIndexChanged += new EventHandler(ProfileListBox_SelectedIndexChanged);
            ProfileListBox.DoubleClick += new EventHandler(button1_Click);
            button1.Location = new Point(156, 276);
            button1.Size = new Size(75, 28);
            button1.Text = "&OK";
            button1.Click += new EventHandler(button1_Click);
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new Point(237, 276);
            button2.Size = new Size(75, 28);
            button2.Text = "&Cancel";

            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new Size(324, 316);
            Controls.AddRange(new Control[] { NameLabel, NameTextBox, ListLabel, ProfileListBox, button1, button2 });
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

        public string GetSelectedName()
        {
            return selectedName;
        }

        private void ProfileListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a list entry replaces a typed name, so in Save As mode choosing an existing
            // profile means saving over it.
            if (ProfileListBox.SelectedItem != null) NameTextBox.Text = ProfileListBox.SelectedItem.ToString();
        }

        /// <summary>Open takes the selected profile; Save As takes the current name or a new one.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string name;
            if (saveAs)
            {
                // Only spaces are trimmed. Keeping the current name skips the new-name check; any
                // other name must pass NewProfileForm.IsNewName, and if it fails the dialog stays
                // open.
                name = NameTextBox.Text.Trim(' ');
                if (name != SntlFile.CurrentProfileName)
                {
                    using (NewProfileForm check = new NewProfileForm())
                    {
                        if (!check.IsNewName(name)) return;
                    }
                }
            }
            else
            {
                // Double-click and OK both end here; without a selection they do nothing.
                if (ProfileListBox.SelectedItem == null) return;
                name = ProfileListBox.SelectedItem.ToString();
            }
            selectedName = name;
            DialogResult = DialogResult.OK;
        }
    }
}
