/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class VewFleetMapForm : Form
    {
        public VewFleetMapForm(hpdbTrunk trunk) { }
        
    }
}
