/*
 * Shows a Motorola site's band type and custom band plan, read only: the favorites editor's
 * band-plan page in a window of its own. The site is left as it was when the window closes.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ViewBandPlanMotForm : Form
    {
        public ViewBandPlanMotForm(hpdbSite site)
        {
            hpdbBandPlan_Mot plan = site.MotBandPlan;
            fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot> page = new fle_GuiTabPage_MotBandPlan<hpdbSite, hpdbBandPlan_Mot>(site, plan);
            page.SetToControl();
            page.Title = "Band Plan";
            VewFleetMapForm.ShowPage(this, page, "Band Plan : " + site, 300);
            FormClosed += delegate { site.MotBandPlan = plan; };
        }
    }
}
