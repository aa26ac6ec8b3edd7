/*
 * System-level threshold level, active only when the owning system is conventional. The table and
 * default come from P25ThresholdLevelItem.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class SystemP25ThresholdLevelItem	: P25ThresholdLevelItem
	{
		public SystemP25ThresholdLevelItem(SntlDB_Node owner) : base(owner){}

		public override bool IsActive () {
            hpdbSystem s = (owner as hpdbSystem);
            return s.SystemType.IsConventional();
        }
	}
}
