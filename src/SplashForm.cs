/*
 * The window shown while the program starts: its name, version and copyright on a plain panel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrareVio
{
    public class SplashForm : Form
    {
        public SplashForm()
        {
            // Borderless and off the taskbar, so the window is just a white panel centered on the
            // screen.
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 180);
            BackColor = Color.White;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font("Arial", 12F);
            label.Text = define.ApplicationName + "\r\nVersion " + define.MajorVersion + "." + define.MiddleVersion + "."
                + define.MinorVersion + "\r\n\r\n" + define.CopyrightMessage;
            Controls.Add(label);
        }
    }
}
