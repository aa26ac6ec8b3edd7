/*
 * The avoided records under the chosen tree nodes, each with a check box. OK clears the avoid
 * of each record whose check was cleared (Clear All clears every check) and sets it again on a
 * record checked again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrareVio.Properties;

namespace BrareVio
{
    public class ReviewAvoidForm : Form
    {
        private Label label1;
        private CheckedListBox AvoidListBox;
        private Button ClearAllButton;
        private Button OkButton;
        private Button CancelButton1;

        /// <summary>The record of each line of AvoidListBox.</summary>
        private List<SntlDB_Node> records = new List<SntlDB_Node>();
        /// <summary>
        /// Set only when OK changed at least one record's avoid; IsModified reports it.
        /// </summary>
        private bool modified;

        public ReviewAvoidForm(List<GuiTreeNode> nodes)
        {
            InitializeComponent();
            // Each chosen node's record and everything beneath it is collected; a node whose Tag
            // is not an SntlDB_Node adds nothing.
            foreach (GuiTreeNode node in nodes) Collect(node.Tag as SntlDB_Node, "");
        }

        /// <summary>True when OK changed an avoid.</summary>
        public bool IsModified()
        {
            return modified;
        }

        /// <summary>Adds the avoided records at and under obj, each shown with the path to it.</summary>
        private void Collect(SntlDB_Node obj, string path)
        {
            if (obj == null) return;
            path += obj.ToString();
            // The Contains check keeps a record reached through two chosen nodes, one under the
            // other, to a single line, so records[i] stays the record of line i.
            if (obj.EnableAvoid && obj.Avoid.Value && !records.Contains(obj))
            {
                records.Add(obj);
                AvoidListBox.Items.Add(path, true);
            }
            foreach (SntlDB_Node child in obj.Children) Collect(child, path + " / ");
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.AvoidListBox = new CheckedListBox();
            this.ClearAllButton = new Button();
            this.OkButton = new Button();
            this.CancelButton1 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Text = "Avoided items. Clear a check to stop avoiding the item.";
            this.AvoidListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AvoidListBox.CheckOnClick = true;
            this.AvoidListBox.HorizontalScrollbar = true;
            this.AvoidListBox.Location = new Point(12, 36);
            this.AvoidListBox.Size = new Size(396, 292);
            this.ClearAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ClearAllButton.Location = new Point(12, 340);
            this.ClearAllButton.Size = new Size(90, 28);
            this.ClearAllButton.Text = "C&lear All";
            this.ClearAllButton.Click += new EventHandler(this.ClearAllButton_Click);
            this.OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.OkButton.Location = new Point(252, 340);
            this.OkButton.Size = new Size(75, 28);
            this.OkButton.Text = "&OK";
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            this.CancelButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelButton1.DialogResult = DialogResult.Cancel;
            this.CancelButton1.Location = new Point(333, 340);
            this.CancelButton1.Size = new Size(75, 28);
            this.CancelButton1.Text = "&Cancel";
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new Size(420, 380);
            this.Controls.AddRange(new Control[] { this.label1, this.AvoidListBox, this.ClearAllButton, this.OkButton, this.CancelButton1 });
            this.DataBindings.Add(new Binding("ClientSize", Settings.Default, "ReviewAvoidWindow", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new Font("Arial", 9.75F);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(320, 200);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Review Avoids";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            // Only unchecks the lines; no avoid changes until OK.
            for (int i = 0; i < AvoidListBox.Items.Count; i++) AvoidListBox.SetItemChecked(i, false);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Line i and records[i] match because Collect adds both together.
            for (int i = 0; i < records.Count; i++)
            {
                bool avoid = AvoidListBox.GetItemChecked(i);
                // An unchanged check is skipped, so SetAvoid runs only on a real change; a line
                // cleared and then checked again makes no call.
                if (records[i].Avoid.Value == avoid) continue;
                records[i].SetAvoid(avoid);
                modified = true;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
