/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class UpdateAllForm : Form
    {
        public UpdateAllForm() { }
        public bool IsInitializeRequest() { return false; }
    }
}
