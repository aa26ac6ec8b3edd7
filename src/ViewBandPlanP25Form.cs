/*
 * Shows a P25 site's band plan, read only: the favorites editor's P25 band-plan page in a window
 * of its own.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ViewBandPlanP25Form : Form
    {
        public ViewBandPlanP25Form(hpdbSite site)
        {
            fle_GuiTabPage_P25BandPlan<hpdbSite> page = new fle_GuiTabPage_P25BandPlan<hpdbSite>(site);
            page.SetToControl();
            page.Title = "Band Plan";
            VewFleetMapForm.ShowPage(this, page, "Band Plan : " + site, 440);
        }
    }
}
