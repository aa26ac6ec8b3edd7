/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class NewFaveFileForm : Form
    {
        public NewFaveFileForm(string initialName) { }
        public string NewName { get; set; }
    }
}
