/*
 * The conditions of a KML export: the range around the profile's location and whether to open the
 * file when it is written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class ConditionKml : Form
    {
        private Label LocationLabel;
        private Label RangeLabel;
        private ComboBox Range_ComboBox;
        private CheckBox GoogleEarth_CheckBox;
        private Button OkButton;
        private Button CancelButton_;
        /// <summary>
        /// A range item of its own with no parent, separate from the profile's location range, so
        /// choosing a range here does not change that range.
        /// </summary>
        private UserRangeItem range = new UserRangeItem(null);

        public ConditionKml()
        {
            InitializeComponent();
            pf_Location loc = ProfileDb.Current.Location;
            LocationLabel.Text = "Location : " + loc.Latitude + " , " + loc.Longitude;
            Range_ComboBox.Items.AddRange(range.GetGuiChoices().ToArray());
            // The choices come from the local item, but the first selection is the profile's
            // current range.
            Range_ComboBox.Text = loc.Range.ToString();
        }

        /// <summary>Open the written file in the program the shell gives .kml files.</summary>
        public bool Checkd_GoogleEarth { get { return GoogleEarth_CheckBox.Checked; } }

        /// <summary>The range in miles.</summary>
        public decimal Range { get { return range.Value; } }

        private void InitializeComponent()
        {
            LocationLabel = new Label();
            RangeLabel = new Label();
            Range_ComboBox = new ComboBox();
            GoogleEarth_CheckBox = new CheckBox();
            OkButton = new Button();
            CancelButton_ = new Button();
            SuspendLayout();
            LocationLabel.AutoSize = true;
            LocationLabel.Location = new Point(16, 16);
            RangeLabel.AutoSize = true;
            RangeLabel.Location = new Point(16, 50);
            RangeLabel.Text = "Range (miles) :";
            Range_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Range_ComboBox.Location = new Point(130, 46);
            Range_ComboBox.Size = new Size(80, 24);
            GoogleEarth_CheckBox.AutoSize = true;
            GoogleEarth_CheckBox.Location = new Point(18, 84);
            GoogleEarth_CheckBox.Text = "Open the file when it is written";
            OkButton.Location = new Point(176, 120);
            OkButton.Size = new Size(75, 28);
            OkButton.Text = "&OK";
            OkButton.Click += new EventHandler(OkButton_Click);
            CancelButton_.DialogResult = DialogResult.Cancel;
            CancelButton_.Location = new Point(257, 120);
            CancelButton_.Size = new Size(75, 28);
            CancelButton_.Text = "&Cancel";
            AcceptButton = OkButton;
            CancelButton = CancelButton_;
            ClientSize = new Size(344, 160);
            Controls.AddRange(new Control[] { LocationLabel, RangeLabel, Range_ComboBox, GoogleEarth_CheckBox, OkButton, CancelButton_ });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export to KML File";
            ResumeLayout(false);
            PerformLayout();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The chosen text goes into the local range item, where the caller reads it through
            // Range.
            range.FromGui(Range_ComboBox.Text);
            DialogResult = DialogResult.OK;
        }
    }
}
