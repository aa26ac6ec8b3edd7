/*
 * Reviews and edits a list of frequencies of the profile (avoided frequencies for search, IF
 * exchange frequencies): add, change, remove and sort, up to the list's limit. Edits go straight
 * into the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace BrareVio
{
    /// <summary>
    /// A dialog over a list of frequency items that belongs to a pf_Avoids owner; every change is
    /// made on that list in place and marks the owner as modified.
    /// </summary>
    public class ViewFrequenciesListForm : Form
    {
        /// <summary>
        /// The list box is rebuilt from this list on every change, so a list box index always names
        /// the item at the same index here.
        /// </summary>
        private List<FrequencyItem> list;
        private uint maxCount;
        private pf_Avoids owner;

        private ListBox Freq_ListBox;
        private TextBox Freq_TextBox;
        private Label Count_Label;

        public ViewFrequenciesListForm(List<FrequencyItem> list, uint maxCount, pf_Avoids owner, string caption)
        {
            this.list = list;
            this.maxCount = maxCount;
            this.owner = owner;
            InitializeComponent();
            Text = caption;
            ShowList(-1);
        }

        private void InitializeComponent()
        {
            Freq_ListBox = new ListBox();
            Freq_ListBox.Location = new Point(12, 12);
            Freq_ListBox.Size = new Size(160, 300);
            Freq_ListBox.SelectionMode = SelectionMode.MultiExtended;
            Freq_ListBox.SelectedIndexChanged += new EventHandler(Freq_ListBox_SelectedIndexChanged);
            Controls.Add(Freq_ListBox);
            Controls.Add(new Label { Text = "Frequency (MHz)", Location = new Point(186, 12), AutoSize = true });
            Freq_TextBox = new TextBox();
            Freq_TextBox.Location = new Point(186, 32);
            Freq_TextBox.Width = 110;
            Controls.Add(Freq_TextBox);
            string[] texts = { "&Add", "&Edit", "&Remove", "&Sort", "Close" };
            EventHandler[] handlers = { Add_Button_Click, Edit_Button_Click, Remove_Button_Click, Sort_Button_Click, null };
            for (int i = 0; i < texts.Length; i++)
            {
                Button b = new Button { Text = texts[i], Location = new Point(186, 66 + i * 34), Width = 110 };
                if (handlers[i] != null) b.Click += handlers[i];
                else { b.DialogResult = DialogResult.OK; CancelButton = b; }
                Controls.Add(b);
            }
            Count_Label = new Label { Location = new Point(186, 290), AutoSize = true };
            Controls.Add(Count_Label);
            ClientSize = new Size(310, 324);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Refills the list box from the list and selects index select, or nothing when select is
        /// -1 or out of range; the label then shows the count and the limit, for example "3 / 10".
        /// </summary>
        private void ShowList(int select)
        {
            Freq_ListBox.BeginUpdate();
            Freq_ListBox.Items.Clear();
            foreach (FrequencyItem item in list) Freq_ListBox.Items.Add(item.ToString());
            Freq_ListBox.EndUpdate();
            if (select >= 0 && select < list.Count) Freq_ListBox.SelectedIndex = select;
            Count_Label.Text = list.Count + " / " + maxCount;
        }

        private void Freq_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With several rows selected, SelectedIndex is the lowest of them, so the box shows
            // that item's text for Edit to start from.
            if (Freq_ListBox.SelectedIndex >= 0) Freq_TextBox.Text = list[Freq_ListBox.SelectedIndex].ToString();
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            // The limit is checked before the text, so a full list refuses even a valid frequency.
            if (list.Count >= maxCount)
            {
                SentinelMessage.Show(SntlMsgId.OverLimit, "( Max Frequencies are " + maxCount + " )");
                return;
            }
            FrequencyItem item = new FrequencyItem(owner);
            if (!item.IsValidated(Freq_TextBox.Text)) return;
            item.FromGui(Freq_TextBox.Text);
            list.Add(item);
            owner.Modified = true;
            // The new item is last, so selecting list.Count - 1 shows it selected.
            ShowList(list.Count - 1);
        }

        private void Edit_Button_Click(object sender, EventArgs e)
        {
            int index = Freq_ListBox.SelectedIndex;
            if (index < 0)
            {
                SystemSounds.Hand.Play();
                return;
            }
            // Refused text leaves the item unchanged, and redrawing then shows its stored text
            // again.
            if (list[index].IsValidated(Freq_TextBox.Text)) list[index].FromGui(Freq_TextBox.Text);
            ShowList(index);
        }

        private void Remove_Button_Click(object sender, EventArgs e)
        {
            // Indices are removed from last to first, so each RemoveAt leaves the lower indices
            // still pointing at the items they were selected for.
            for (int i = Freq_ListBox.SelectedIndices.Count - 1; i >= 0; i--)
            {
                list.RemoveAt(Freq_ListBox.SelectedIndices[i]);
                owner.Modified = true;
            }
            ShowList(-1);
        }

        private void Sort_Button_Click(object sender, EventArgs e)
        {
            owner.Sort();
            owner.Modified = true;
            ShowList(-1);
        }
    }
}
