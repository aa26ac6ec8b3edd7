/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ReviewAvoidForm : Form
    {
        public ReviewAvoidForm(System.Collections.Generic.List<GuiTreeNode> nodes) { }
        public bool IsModified() { return false; }
    }
}
