/*
 * Writes the KML file of a KML export while showing its progress: a placemark for each site and
 * department of the master database whose location is within the range of the profile's
 * location. The states are read from the master database one by one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace BrareVio
{
    /// <summary>
    /// Modal dialog that starts the export as soon as it is shown and reports the outcome through
    /// its DialogResult.
    /// </summary>
    public class ExportKmlProgressForm : Form
    {
        private Label StateLabel;
        private ProgressBar ExportProgressBar;
        private Button CancelButton_;
        private string path;
        private decimal range;
        private bool showResult;
        /// <summary>
        /// Set by the Cancel button. Export checks it once per state, so a click takes effect
        /// before the next state is read.
        /// </summary>
        private bool cancel;

        /// <summary>showResult: report the finished export (the caller opens the file otherwise).</summary>
        public ExportKmlProgressForm(string path, decimal range, bool showResult)
        {
            InitializeComponent();
            this.path = path;
            this.range = range;
            this.showResult = showResult;
        }

        private void InitializeComponent()
        {
            StateLabel = new Label();
            ExportProgressBar = new ProgressBar();
            CancelButton_ = new Button();
            SuspendLayout();
            StateLabel.AutoSize = true;
            StateLabel.Location = new Point(16, 16);
            ExportProgressBar.Location = new Point(16, 44);
            ExportProgressBar.Size = new Size(352, 22);
            CancelButton_.Location = new Point(293, 80);
            CancelButton_.Size = new Size(75, 28);
            CancelButton_.Text = "&Cancel";
            CancelButton_.Click += new EventHandler(CancelButton_Click);
            ControlBox = false;
            Controls.AddRange(new Control[] { StateLabel, ExportProgressBar, CancelButton_ });
            Font = new Font("Arial", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Export to KML File";
            ClientSize = new Size(384, 120);
            Shown += new EventHandler(ExportKmlProgressForm_Shown);
            ResumeLayout(false);
            PerformLayout();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            cancel = true;
        }

        /// <summary>Writes the file; OK when it is complete, Cancel when stopped, Abort on a failure.</summary>
        private void ExportKmlProgressForm_Shown(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                // Export returns false only when the user cancelled, and that is reported as
                // Cancel.
                result = Export() ? DialogResult.OK : DialogResult.Cancel;
                if (result == DialogResult.OK && showResult) SentinelMessage.Show(SntlMsgId.CompleteExptortKml, SntlMsgLevel.Information);
            }
            catch (Exception ex)
            {
                result = DialogResult.Abort;
                SentinelMessage.Show(SntlMsgId.FailureExportKml, ex.Message);
            }
            // Setting DialogResult on a modal form closes it, so the dialog closes by itself once
            // the export ends in any of the three ways.
            DialogResult = result;
        }

        private bool Export()
        {
            // The profile's location is the centre that every placemark's distance is measured
            // from.
            pf_Location loc = ProfileDb.Current.Location;
            List<StateDb> states = Database.MasterDatabase.StateList;
            // The bar counts whole states: Value goes up once per finished state. With 50 states,
            // each step fills 2% and the last one fills the bar.
            ExportProgressBar.Maximum = states.Count;
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(path, settings))
            {
                w.WriteStartDocument();
                // KML's namespace is written on the root element, so every child element shares
                // it.
                w.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                w.WriteStartElement("Document");
                w.WriteElementString("name", Path.GetFileNameWithoutExtension(path));
                foreach (StateDb state in states)
                {
                    StateLabel.Text = state.ToString();
                    SntlLib.DoEvents();
                    // Returning inside the using block still disposes the writer, and the partly
                    // written file stays on disk.
                    if (cancel) return false;
                    foreach (hpdbDepartment d in InRange(state, loc.Latitude.Value, loc.Longitude.Value, range))
                    {
                        w.WriteStartElement("Placemark");
                        w.WriteElementString("name", d.ToString());
                        w.WriteElementString("description", d.ParentSystem + " / Range " + d.Range + " miles");
                        w.WriteStartElement("Point");
                        // KML coordinates put longitude first, then latitude, with a comma and no
                        // space between them.
                        w.WriteElementString("coordinates", d.Longitude.ToHpdbString() + "," + d.Latitude.ToHpdbString());
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                    ExportProgressBar.Value++;
                }
                // WriteEndDocument closes the Document and kml elements that are still open.
                w.WriteEndDocument();
            }
            return true;
        }

        /// <summary>The sites and departments of a state that have a location within range miles of lat/lon.</summary>
        internal static List<hpdbDepartment> InRange(StateDb state, decimal lat, decimal lon, decimal range)
        {
            // The state's records are loaded before its descendants are walked. Without this, the
            // walk would have no departments to return.
            Database.MasterDatabase.Load(state);
            List<hpdbDepartment> list = new List<hpdbDepartment>();
            foreach (SntlDB_Node n in MasterDb.Descendants(state))
            {
                hpdbDepartment d = n as hpdbDepartment;
                // Nodes that are not departments, and departments whose location fails validation,
                // are skipped. A department's own Range is only validated here; the caller's range
                // picks which ones are kept.
                if (d != null && GeoLocaion.IsValidated(d.Latitude.Value, d.Longitude.Value, d.Range.Value)
                    && GeoLocaion.Distance(lat, lon, d.Latitude.Value, d.Longitude.Value) <= (double)range)
                {
                    list.Add(d);
                }
            }
            return list;
        }
    }
}
