/*
 * The band plan page of a P25 site in the favorites editor: its sixteen rows of base frequency
 * and spacing in a grid, with the grid page's select all, copy and paste.
 */
namespace BrareVio
{
    public class fle_GuiTabPage_P25BandPlan<T> : fle_GridPage<T, hpdbBpP25_element>
        where T : hpdbSite
    {
        public fle_GuiTabPage_P25BandPlan(T site) : base(null, site, site.P25BandPlan.bandplans)
        {
        }
    }
}
