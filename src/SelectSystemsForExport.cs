/*
 * The dialog that picks the systems of a favorites list to export: each system is ticked or not;
 * on OK, SelectedFavoritesList holds copies of the ticked ones under the list's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class SelectSystemsForExport : Form
    {
        private CheckedListBox SystemsCheckedListBox;
        private Button OkButton;
        private Button CancelButton_;
        /// <summary>
        /// The list being exported; only its DispName and its systems are read here.
        /// </summary>
        private FavoriteRoot source;

        /// <summary>The systems to export, copied out of the list; set on OK.</summary>
        public FavoriteRoot SelectedFavoritesList { get; set; }

        public SelectSystemsForExport(FavoriteRoot fr)
        {
            InitializeComponent();
            source = fr;
            // Every system starts ticked, so OK without changes exports the whole list.
            foreach (hpdbSystem s in fr.flSystemList) SystemsCheckedListBox.Items.Add(s, true);
        }

        private void InitializeComponent()
        {
            SystemsCheckedListBox = new CheckedListBox();
            OkButton = new Button();
            CancelButton_ = new Button();
            SuspendLayout();
            SystemsCheckedListBox.CheckOnClick = true;
            SystemsCheckedListBox.Location = new Point(12, 12);
            SystemsCheckedListBox.Size = new Size(360, 244);
            OkButton.Location = new Point(216, 266);
            OkButton.Size = new Size(75, 28);
            OkButton.Text = "&OK";
            OkButton.Click += new EventHandler(OkButton_Click);
            CancelButton_.DialogResult = DialogResult.Cancel;
            CancelButton_.Location = new Point(297, 266);
            CancelButton_.Size = new Size(75, 28);
            CancelButton_.Text = "&Cancel";
            AcceptButton = OkButton;
            CancelButton = CancelButton_;
            ClientSize = new Size(384, 306);
            Controls.AddRange(new Control[] { SystemsCheckedListBox, OkButton, CancelButton_ });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Systems to Export";
            ResumeLayout(false);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A new list is built on each OK under the source's name, and each ticked system is
            // copied into it in list order. With none ticked the result is an empty list that
            // still returns OK.
            SelectedFavoritesList = new FavoriteRoot(source.DispName, "");
            foreach (hpdbSystem s in SystemsCheckedListBox.CheckedItems) s.CopyTo(SelectedFavoritesList, true);
            DialogResult = DialogResult.OK;
        }
    }
}
