/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class UpdateForm : Form
    {
        public UpdateForm() { }
        public bool IsInitializeRequest() { return false; }
    }
}
