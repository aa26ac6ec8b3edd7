/*
 * Quick key setting for a department. It is active only when the department's group type is not
 * unit IDs.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class DeptQuickKeyItem	: QuickKeyItem
	{
		//---------------------------------------------------------------------
		// クイックキー

		//---------------------------------------------------------------------
		public	DeptQuickKeyItem(SntlDB_Node owner) : base(owner){}

		//---------------------------------------------------------------------
		public override bool IsActive()
		{
			// The owner must be an hpdbDepartment, since "as" gives null for any other node type.
			hpdbDepartment dept	= owner as hpdbDepartment;
			return( !dept.GroupType.IsUnitIds() );
		}
	}
}
