/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ConditionDialog_Loc : Form
    {
        public ConditionDialog_Loc() { }
        
    }
}
