/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ViewBandPlanP25Form : Form
    {
        public ViewBandPlanP25Form(hpdbSite site) { }
        
    }
}
