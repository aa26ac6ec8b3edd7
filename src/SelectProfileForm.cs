/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class SelectProfileForm : Form
    {
        public SelectProfileForm(bool saveAs) { }
        public string GetSelectedName() { return null; }
    }
}
