/*
 * Adds to a favorites list the sites and departments of the master database whose location is
 * within the range of the profile's location: it lists them, and OK copies them into the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class AddChannelsOnRangForm : Form
    {
        private Label MessageLabel;
        private ListBox Channels_ListBox;
        private Button OkButton;
        private Button CancelButton_;
        private FavoriteRoot target;
        /// <summary>
        /// Filled once in the constructor; Add appends exactly these departments and does not
        /// search again.
        /// </summary>
        private List<hpdbDepartment> found = new List<hpdbDepartment>();

        public AddChannelsOnRangForm(FavoriteRoot fr)
        {
            InitializeComponent();
            target = fr;
            pf_Location loc = ProfileDb.Current.Location;
            foreach (StateDb state in Database.MasterDatabase.StateList)
            {
                // Each state is searched with the profile's latitude, longitude and range values,
                // and the results are kept in state order.
                found.AddRange(ExportKmlProgressForm.InRange(state, loc.Latitude.Value, loc.Longitude.Value, loc.Range.Value));
            }
            foreach (hpdbDepartment d in found) Channels_ListBox.Items.Add(d.ParentSystem + " / " + d);
            // With 12 matches and a range of 25, this reads "12 within 25 miles; add them to …".
            MessageLabel.Text = found.Count + " within " + loc.Range + " miles; add them to " + fr.DispName + " :";
        }

        private void InitializeComponent()
        {
            MessageLabel = new Label();
            Channels_ListBox = new ListBox();
            OkButton = new Button();
            CancelButton_ = new Button();
            SuspendLayout();
            MessageLabel.AutoSize = true;
            MessageLabel.Location = new Point(12, 12);
            Channels_ListBox.Location = new Point(12, 36);
            Channels_ListBox.Size = new Size(400, 220);
            OkButton.Location = new Point(256, 266);
            OkButton.Size = new Size(75, 28);
            OkButton.Text = "&Add";
            OkButton.Click += new EventHandler(OkButton_Click);
            CancelButton_.DialogResult = DialogResult.Cancel;
            CancelButton_.Location = new Point(337, 266);
            CancelButton_.Size = new Size(75, 28);
            CancelButton_.Text = "&Cancel";
            AcceptButton = OkButton;
            CancelButton = CancelButton_;
            ClientSize = new Size(424, 306);
            Controls.AddRange(new Control[] { MessageLabel, Channels_ListBox, OkButton, CancelButton_ });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Channels on Range";
            ResumeLayout(false);
            PerformLayout();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Every listed department is appended to the target list; with an empty list nothing
            // is added, but the dialog still closes with OK.
            foreach (hpdbDepartment d in found) d.AppendFavorite(target);
            DialogResult = DialogResult.OK;
        }
    }
}
