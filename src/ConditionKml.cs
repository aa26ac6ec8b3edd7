/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ConditionKml : Form
    {
        public ConditionKml() { }
        public bool Checkd_GoogleEarth { get; set; }
        public decimal Range { get; set; }
    }
}
