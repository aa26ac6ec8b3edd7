/*
 * Picks one favorites list of the profile, the given one preselected. Where the chosen list
 * is to receive something (not when exporting), "New List..." makes a list and picks it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class SelectFavoritesForm : Form
    {
        private Label label1;
        private ListBox FaveListBox;
        private Button NewButton;
        private Button OkButton;
        private Button CancelButton1;

        /// <summary>The name of the chosen list.</summary>
        public string Selected { get; set; }

        /// <summary>
        /// Both shorter constructors chain to the three-argument one with New List shown; with no
        /// preselect, the first list is chosen.
        /// </summary>
        public SelectFavoritesForm() : this(null) { }

        public SelectFavoritesForm(string preselect) : this(preselect, true) { }

        /// <param name="enableNew">Whether a new list may be made from here.</param>
        public SelectFavoritesForm(string preselect, bool enableNew)
        {
            InitializeComponent();
            NewButton.Visible = enableNew;
            foreach (pf_FaveList f in Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List)
            {
                FaveListBox.Items.Add(f.ToString());
            }
            // Finds the preselected name's line; a null or absent name falls back to the first
            // line. For example, "Work" among lists A and B gives index 0, and with no lists the
            // index stays -1.
            int i = preselect == null ? -1 : FaveListBox.Items.IndexOf(preselect);
            if (i < 0 && FaveListBox.Items.Count > 0) i = 0;
            FaveListBox.SelectedIndex = i;
            // With no lists, OK stays disabled, and only New List (when shown) or Cancel can close
            // the dialog.
            OkButton.Enabled = FaveListBox.SelectedIndex >= 0;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.FaveListBox = new ListBox();
            this.NewButton = new Button();
            this.OkButton = new Button();
            this.CancelButton1 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Text = "Select a favorites list.";
            this.FaveListBox.Location = new Point(12, 36);
            this.FaveListBox.Size = new Size(300, 244);
            this.FaveListBox.DoubleClick += new EventHandler(this.OkButton_Click);
            this.NewButton.Location = new Point(12, 292);
            this.NewButton.Size = new Size(100, 28);
            this.NewButton.Text = "&New List...";
            this.NewButton.Click += new EventHandler(this.NewButton_Click);
            this.OkButton.Location = new Point(156, 292);
            this.OkButton.Size = new Size(75, 28);
            this.OkButton.Text = "&OK";
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            this.CancelButton1.DialogResult = DialogResult.Cancel;
            this.CancelButton1.Location = new Point(237, 292);
            this.CancelButton1.Size = new Size(75, 28);
            this.CancelButton1.Text = "&Cancel";
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new Size(324, 332);
            this.Controls.AddRange(new Control[] { this.label1, this.FaveListBox, this.NewButton, this.OkButton, this.CancelButton1 });
            this.Font = new Font("Arial", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select Favorites List";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A double-click on the list also lands here, so this guard covers the case where
            // nothing is selected.
            if (FaveListBox.SelectedIndex < 0) return;
            Selected = (string)FaveListBox.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        /// <summary>Makes a new list and picks it.</summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            NewFaveFileForm frm = new NewFaveFileForm(null);
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();
            // A cancelled New List leaves this dialog open with its current selection.
            if (ret != DialogResult.OK) return;
            try
            {
                FaveConfig fc = Database.FavoriteDatabase.FaveDbConfig;
                // The list is added and saved before its name is returned, so the caller finds it
                // already present. On failure the message is shown and this dialog stays open.
                fc.AppendFavoriteList(frm.NewName, true);
                fc.Save();
                Selected = frm.NewName;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                SentinelMessage.Show(SntlMsgId.FailureCreateFaveList, ex.Message);
            }
        }
    }
}
