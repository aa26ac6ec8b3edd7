/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class OptionForm : Form
    {
        public OptionForm() { }
        public bool IsInitializeRequest() { return false; }
    }
}
