/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class DiscoveryLogViewer : Form
    {
        public DiscoveryLogViewer() { }
        
    }
}
