/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class NewProfileForm : Form
    {
        public NewProfileForm() { }
        public string NewName { get; set; }
    }
}
