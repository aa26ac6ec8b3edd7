/*
 * Shows a Motorola trunk's fleet map, read only: the favorites editor's fleet map page in a
 * window of its own. The band plan viewers are built the same way, through ShowPage.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class VewFleetMapForm : Form
    {
        public VewFleetMapForm(hpdbTrunk trunk)
        {
            fle_GuiTabPage_FleetMap<hpdbTrunk> page = new fle_GuiTabPage_FleetMap<hpdbTrunk>(trunk);
            page.SetToControl();
            page.Title = "Fleet Map";
            ShowPage(this, page, "Fleet Map : " + trunk, 560);
        }

        /// <summary>Builds a viewer round one page of the favorites editor, with nothing editable.</summary>
        internal static void ShowPage(Form form, fle_GuiTabPage page, string title, int height)
        {
            form.Text = title;
            form.Font = new Font("Arial", 9.75F);
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.ShowInTaskbar = false;
            form.ClientSize = new Size(480, height);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(page);
            Button close = new Button();
            close.Text = "Close";
            close.DialogResult = DialogResult.Cancel;
            close.Dock = DockStyle.Bottom;
            form.Controls.Add(tabs);
            form.Controls.Add(close);
            form.CancelButton = close;
            SetReadOnly(page);
        }

        private static void SetReadOnly(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DataGridView) ((DataGridView)c).ReadOnly = true;
                else if (c is TextBox) ((TextBox)c).ReadOnly = true;
                else if (c is ComboBox) c.Enabled = false;
                SetReadOnly(c);
            }
        }
    }
}
