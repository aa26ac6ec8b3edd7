/*
 * Threshold level for a department. It is active only when the department is a site and its parent
 * system's type allows a digital threshold, meaning it is neither EDACS nor LTR.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class SiteP25ThresholdLevelItem	: P25ThresholdLevelItem
	{
		public SiteP25ThresholdLevelItem(SntlDB_Node owner) : base(owner){}

		public override bool IsActive () {
            hpdbDepartment dept = (owner as hpdbDepartment);
            hpdbSystem sys = (dept.ParentSystem as hpdbSystem);
            return (dept.GroupType.IsSite() && sys.SystemType.IsEnableDigitalThreshold());
        }
	}
}
