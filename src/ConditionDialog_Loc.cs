/*
 * The location and range for adding channels on range. It edits the profile's location in memory;
 * the caller reloads the profile afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class ConditionDialog_Loc : Form
    {
        private Label LatitudeLabel;
        private Label LongitudeLabel;
        private Label RangeLabel;
        private TextBox Latitude_TextBox;
        private TextBox Longitude_TextBox;
        private ComboBox Range_ComboBox;
        private Button OkButton;
        private Button CancelButton_;

        public ConditionDialog_Loc()
        {
            InitializeComponent();
            // The fields show the current profile's location, and OK writes back into this same
            // object, not into a copy.
            pf_Location loc = ProfileDb.Current.Location;
            Latitude_TextBox.Text = loc.Latitude.ToString();
            Longitude_TextBox.Text = loc.Longitude.ToString();
            // The range choices come from the range item itself; the list is drop-down only, so
            // the range cannot be typed.
            Range_ComboBox.Items.AddRange(loc.Range.GetGuiChoices().ToArray());
            Range_ComboBox.Text = loc.Range.ToString();
        }

        private void InitializeComponent()
        {
            LatitudeLabel = new Label();
            LongitudeLabel = new Label();
            RangeLabel = new Label();
            Latitude_TextBox = new TextBox();
            Longitude_TextBox = new TextBox();
            Range_ComboBox = new ComboBox();
            OkButton = new Button();
            CancelButton_ = new Button();
            SuspendLayout();
            LatitudeLabel.AutoSize = true;
            LatitudeLabel.Location = new Point(16, 18);
            LatitudeLabel.Text = "Latitude :";
            LongitudeLabel.AutoSize = true;
            LongitudeLabel.Location = new Point(16, 52);
            LongitudeLabel.Text = "Longitude :";
            RangeLabel.AutoSize = true;
            RangeLabel.Location = new Point(16, 86);
            RangeLabel.Text = "Range (miles) :";
            Latitude_TextBox.Location = new Point(130, 14);
            Latitude_TextBox.Size = new Size(140, 22);
            Longitude_TextBox.Location = new Point(130, 48);
            Longitude_TextBox.Size = new Size(140, 22);
            Range_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Range_ComboBox.Location = new Point(130, 82);
            Range_ComboBox.Size = new Size(80, 24);
            OkButton.Location = new Point(114, 124);
            OkButton.Size = new Size(75, 28);
            OkButton.Text = "&OK";
            OkButton.Click += new EventHandler(OkButton_Click);
            CancelButton_.DialogResult = DialogResult.Cancel;
            CancelButton_.Location = new Point(195, 124);
            CancelButton_.Size = new Size(75, 28);
            CancelButton_.Text = "&Cancel";
            AcceptButton = OkButton;
            CancelButton = CancelButton_;
            ClientSize = new Size(286, 166);
            Controls.AddRange(new Control[] { LatitudeLabel, LongitudeLabel, RangeLabel, Latitude_TextBox,
                Longitude_TextBox, Range_ComboBox, OkButton, CancelButton_ });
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
            pf_Location loc = ProfileDb.Current.Location;
            // Both coordinates are checked before anything is written, so an invalid entry leaves
            // the location unchanged and the dialog open, with no message from here.
            if (!loc.Latitude.IsValidated(Latitude_TextBox.Text) || !loc.Longitude.IsValidated(Longitude_TextBox.Text)) return;
            loc.Latitude.FromGui(Latitude_TextBox.Text);
            loc.Longitude.FromGui(Longitude_TextBox.Text);
            // The range is not validated because it can only be one of the listed choices.
            loc.Range.FromGui(Range_ComboBox.Text);
            // Only the OK path closes with OK, which tells the caller the profile's location
            // changed and must be reloaded.
            DialogResult = DialogResult.OK;
        }
    }
}
