/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class UpdateHpdbForm : Form
    {
        public UpdateHpdbForm() { }
        public bool IsInitializeRequest() { return false; }
    }
}
