/*
 * System-level threshold mode, active only when the owning system is conventional. The table and
 * default come from P25ThresholdModeItem.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	// デジ閾値調整
	public class SystemP25ThresholdModeItem	: P25ThresholdModeItem
	{
		public SystemP25ThresholdModeItem(SntlDB_Node owner) : base(owner){}

		public override bool IsActive () {
            hpdbSystem s = (owner as hpdbSystem);
            return s.SystemType.IsConventional();
        }
	}
}
