/*
 * Puts the favorites lists in another order with Up and Down; OK saves the order into the
 * favorites configuration, and the main window then rebuilds its views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class SortFavoritesList : Form
    {
        private ListBox FaveListBox;
        private Button UpButton;
        private Button DownButton;
        private Button OkButton;
        private Button CancelButton1;

        /// <summary>True when the order was changed and saved.</summary>
        public bool InitializeRequest { get; set; }

        public SortFavoritesList()
        {
            InitializeComponent();
            // The list box holds the same pf_FaveList objects as the configuration's list, not
            // copies, so OK can compare and rebuild by reference.
            foreach (pf_FaveList f in Database.FavoriteDatabase.FaveDbConfig.FaveListArrary.List) FaveListBox.Items.Add(f);
            // Selecting the first entry gives Up and Down something to move; with no lists the
            // index stays -1 and MoveSelected returns at once.
            if (FaveListBox.Items.Count > 0) FaveListBox.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.FaveListBox = new ListBox();
            this.UpButton = new Button();
            this.DownButton = new Button();
            this.OkButton = new Button();
            this.CancelButton1 = new Button();
            this.SuspendLayout();
            this.FaveListBox.Location = new Point(12, 12);
            this.FaveListBox.Size = new Size(300, 276);
            this.UpButton.Location = new Point(324, 12);
            this.UpButton.Size = new Size(75, 28);
            this.UpButton.Text = "&Up";
            this.UpButton.Click += new EventHandler(this.UpButton_Click);
            this.DownButton.Location = new Point(324, 46);
            this.DownButton.Size = new Size(75, 28);
            this.DownButton.Text = "&Down";
            this.DownButton.Click += new EventHandler(this.DownButton_Click);
            this.OkButton.Location = new Point(243, 300);
            this.OkButton.Size = new Size(75, 28);
            this.OkButton.Text = "&OK";
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            this.CancelButton1.DialogResult = DialogResult.Cancel;
            this.CancelButton1.Location = new Point(324, 300);
            this.CancelButton1.Size = new Size(75, 28);
            this.CancelButton1.Text = "&Cancel";
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelButton1;
            this.ClientSize = new Size(411, 340);
            this.Controls.AddRange(new Control[] { this.FaveListBox, this.UpButton, this.DownButton, this.OkButton, this.CancelButton1 });
            this.Font = new Font("Arial", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sort Favorites Lists";
            this.ResumeLayout(false);
        }

        private void UpButton_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void MoveSelected(int step)
        {
            int i = FaveListBox.SelectedIndex;
            // Ignores a move with nothing selected or one past either end: Up at index 0 gives -1,
            // and Down at the last index gives Count.
            if (i < 0 || i + step < 0 || i + step >= FaveListBox.Items.Count) return;
            object item = FaveListBox.Items[i];
            FaveListBox.Items.RemoveAt(i);
            // Remove then insert works both ways: with A,B,C and B at index 1, Down leaves A,C and
            // inserts B at 2, giving A,C,B.
            FaveListBox.Items.Insert(i + step, item);
            // Keeps the moved entry selected so repeated presses keep moving it.
            FaveListBox.SelectedIndex = i + step;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            FaveConfig fc = Database.FavoriteDatabase.FaveDbConfig;
            List<pf_FaveList> list = fc.FaveListArrary.List;
            for (int i = 0; i < list.Count; i++)
            {
                // Compares the two orders position by position by reference; any differing slot
                // marks the order as changed.
                if (list[i] != FaveListBox.Items[i]) InitializeRequest = true;
            }
            if (InitializeRequest)
            {
                // The list is rebuilt in place, so other holders of this List object see the new
                // order.
                list.Clear();
                foreach (pf_FaveList f in FaveListBox.Items) list.Add(f);
                fc.Save();
            }
            // Closes the dialog with OK whether or not anything was saved; callers read
            // InitializeRequest to decide on a rebuild.
            DialogResult = DialogResult.OK;
        }
    }
}
