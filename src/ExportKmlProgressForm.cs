/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ExportKmlProgressForm : Form
    {
        public ExportKmlProgressForm(string path, decimal range, bool showResult) { }
        
    }
}
