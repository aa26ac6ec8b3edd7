/*
 * Asks a ZIP/postal code and gives its location, looked up in ZipCodes.txt beside the program
 * (code TAB latitude TAB longitude a line; lines starting with # are notes).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// Modal dialog: it closes with OK only after a code is found, and a found code's location is
    /// left in the public Latitude and Longitude fields.
    /// </summary>
    public class EnterZipForm : Form
    {
        public decimal Latitude;
        public decimal Longitude;

        private TextBox Zip_TextBox;

        public EnterZipForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "ZIP/Postal Code", Location = new Point(12, 15), AutoSize = true });
            Zip_TextBox = new TextBox { Location = new Point(120, 12), Width = 100, MaxLength = 10 };
            Button ok = new Button { Text = "OK", Location = new Point(64, 48) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(145, 48) };
            ok.Click += new EventHandler(OK_Button_Click);
            Controls.Add(Zip_TextBox);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Text = "Enter ZIP/Postal Code";
            ClientSize = new Size(236, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // When the code is not found the dialog stays open for another try, and Lookup has
            // reset both fields to 0.
            if (Lookup(Zip_TextBox.Text, out Latitude, out Longitude))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                SentinelMessage.Show(SntlMsgId.UnknownZipCode);
            }
        }

        /// <summary>Finds a code (spaces and case ignored) in the table; false when it is not there.</summary>
        internal static bool Lookup(string code, out decimal latitude, out decimal longitude)
        {
            // Both out values are set first, so every false return leaves them at 0.
            latitude = longitude = 0;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZipCodes.txt");
            if (!File.Exists(path)) return false;
            // Normalizing lets " k1a 0b1 " match a table line "K1A0B1". Table codes are compared
            // exactly, so they must be stored without spaces and in upper case.
            code = code.Replace(" ", "").ToUpperInvariant();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] p = line.Split('\t');
                // Lines with fewer than three tab-separated fields are skipped, and the first
                // matching line wins.
                if (p.Length < 3 || p[0] != code) continue;
                // A malformed number on the matching line makes decimal.Parse throw, and the
                // exception leaves Lookup.
                latitude = decimal.Parse(p[1], CultureInfo.InvariantCulture);
                longitude = decimal.Parse(p[2], CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }
    }
}
