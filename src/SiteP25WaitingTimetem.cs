/*
 * Waiting time for a department, using the same table and default as P25WaitingTimeItem. It is
 * active only when the department is a site and its parent system is Motorola.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class SiteP25WaitingTimetem	: P25WaitingTimeItem
	{
		public SiteP25WaitingTimetem(SntlDB_Node owner) : base(owner){}

		public override bool IsActive () {
            hpdbDepartment dept = (owner as hpdbDepartment);
            hpdbSystem sys = (dept.ParentSystem as hpdbSystem);
            return (dept.GroupType.IsSite() && sys.SystemType.IsMotorola());
        }
	}
}
