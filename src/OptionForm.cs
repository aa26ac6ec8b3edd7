/*
 * Tools > Options: the program's own options. The program folder is a setting (empty means
 * Documents/<Model.pcPreset>); changing it reloads the data from the new folder. The TGID and
 * location formats are the profile's display options and are kept with the profile.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    /// <summary>
    /// Edits the program folder setting and three of the profile's format items; after an OK close
    /// the caller asks IsInitializeRequest whether the data must be read again from the new folder.
    /// </summary>
    public class OptionForm : Form
    {
        private GroupBox FolderGroupBox;
        internal TextBox FolderTextBox;
        private Button BrowseButton;
        private Button DefaultButton;
        private GroupBox FormatGroupBox;
        private ComboBox[] FormatComboBoxes;
        private Button button1;
        private Button button2;
        private FolderBrowserDialog FolderBrowserDialog1;

        /// <summary>
        /// The items edited here; formats[i] pairs with FormatComboBoxes[i], and the array must
        /// exist before InitializeComponent, which sizes the format group from its length.
        /// </summary>
        private ItemClass[] formats;
        private bool initializeRequest;

        public OptionForm()
        {
            formats = new ItemClass[] { ProfileDb.Current.DisplayOpt.TgidFormatMot,
                ProfileDb.Current.DisplayOpt.TgidFormatEdace, ProfileDb.Current.GpsOpt.GpsFormatOpt };
            InitializeComponent();
            FolderTextBox.Text = Settings.Default.SentinelFolder;
            for (int i = 0; i < formats.Length; i++)
            {
                FormatComboBoxes[i].Items.AddRange(formats[i].GetGuiChoices().ToArray());
                // The current value is matched against the choice strings; a box left with no
                // selection is skipped by button1_Click.
                FormatComboBoxes[i].SelectedItem = formats[i].ToString();
            }
        }

        /// <summary>
        /// With three formats the format group is 24 + 32 × 3 = 120 pixels high and ends at y 232,
        /// so the buttons sit at y 244 and the client area is 284 high.
        /// </summary>
        private void InitializeComponent()
        {
            FolderGroupBox = new GroupBox();
            FolderTextBox = new TextBox();
            BrowseButton = new Button();
            DefaultButton = new Button();
            FormatGroupBox = new GroupBox();
            button1 = new Button();
            button2 = new Button();
            FolderBrowserDialog1 = new FolderBrowserDialog();
            SuspendLayout();

            FolderGroupBox.Text = "Program Folder (empty: Documents" + Path.DirectorySeparatorChar + Model.pcPreset + ")";
            FolderGroupBox.Bounds = new Rectangle(12, 12, 460, 92);
            FolderTextBox.Bounds = new Rectangle(12, 24, 436, 22);
            FolderTextBox.ReadOnly = true;
            BrowseButton.Bounds = new Rectangle(282, 54, 80, 28);
            BrowseButton.Text = "&Browse...";
            BrowseButton.Click += new EventHandler(BrowseButton_Click);
            DefaultButton.Bounds = new Rectangle(368, 54, 80, 28);
            DefaultButton.Text = "&Default";
            DefaultButton.Click += new EventHandler(DefaultButton_Click);
            FolderGroupBox.Controls.AddRange(new Control[] { FolderTextBox, BrowseButton, DefaultButton });

            FormatGroupBox.Text = "Display Formats";
            FormatGroupBox.Bounds = new Rectangle(12, 112, 460, 24 + 32 * formats.Length);
            FormatComboBoxes = new ComboBox[formats.Length];
            for (int i = 0; i < formats.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(12, 28 + 32 * i);
                label.Text = formats[i].Title;
                FormatComboBoxes[i] = new ComboBox();
                FormatComboBoxes[i].DropDownStyle = ComboBoxStyle.DropDownList;
                FormatComboBoxes[i].Bounds = new Rectangle(228, 24 + 32 * i, 220, 24);
                FormatGroupBox.Controls.Add(label);
                FormatGroupBox.Controls.Add(FormatComboBoxes[i]);
            }

            int y = FormatGroupBox.Bottom + 12;
            button1.Bounds = new Rectangle(316, y, 75, 28);
            button1.Text = "&OK";
            button1.Click += new EventHandler(button1_Click);
            button2.DialogResult = DialogResult.Cancel;
            button2.Bounds = new Rectangle(397, y, 75, 28);
            button2.Text = "&Cancel";

            AcceptButton = button1;
            CancelButton = button2;
            ClientSize = new Size(484, y + 40);
            Controls.AddRange(new Control[] { FolderGroupBox, FormatGroupBox, button1, button2 });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Options";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>True when the program folder changed, so the data must be read again.</summary>
        public bool IsInitializeRequest()
        {
            return initializeRequest;
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the folder now in use.
            FolderBrowserDialog1.SelectedPath = SntlFile.RootFolder;
            if (FolderBrowserDialog1.ShowDialog(this) == DialogResult.OK) FolderTextBox.Text = FolderBrowserDialog1.SelectedPath;
        }

        private void DefaultButton_Click(object sender, EventArgs e)
        {
            // An empty value selects the default folder named in the group title.
            FolderTextBox.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < formats.Length; i++)
            {
                // Format choices are written into the profile items before the folder test, so
                // they stay applied even when the save prompt below is cancelled and the form
                // stays open.
                if (FormatComboBoxes[i].SelectedItem != null) formats[i].FromGui(FormatComboBoxes[i].SelectedItem.ToString());
            }
            // The comparison is an exact string match against the stored setting.
            if (FolderTextBox.Text != Settings.Default.SentinelFolder)
            {
                // The data of the old folder is offered for saving before the new one is read.
                if (Database.IsModified() && SentinelMessage.ShowSaveConfirmDialog() == DialogResult.Cancel) return;
                Settings.Default.SentinelFolder = FolderTextBox.Text;
                Settings.Default.Save();
                // Set only after the new folder has been saved to the settings.
                initializeRequest = true;
            }
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
