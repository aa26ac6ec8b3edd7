/*
 * On/off setting titled "Priority ID Scan" and off by default. It is active only for trunked
 * systems that are not a P25, DMR or NXDN one-frequency type.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	// プライオリティID
	public class PriorityIdScanItem	: OnOffItem
	{
		public PriorityIdScanItem(SntlDB_Node owner) : base(owner,"Priority ID Scan",false){}
		public override bool IsActive(){
			hpdbSystem sys = owner as hpdbSystem;
			if( sys.SystemType.IsTrunk() &&
				sys.SystemTypes != SystemTypes.P25OneFrequency &&
                sys.SystemTypes != SystemTypes.DmrOneFrequency &&
                sys.SystemTypes != SystemTypes.NxdnOneFrequency)
			{
				return true;
			}
			return false;
		}
	}
}
