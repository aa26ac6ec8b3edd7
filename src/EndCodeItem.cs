/*
 * List setting titled "End Code" with three choices from EndCodeList: Analog, Analog+Digital and
 * Ignore. It is active only when the owning system's type is Motorola.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class EndCodeItem	: ListItem
	{
		//---------------------------------------------------------------------
		public	EndCodeItem(SntlDB_Node owner) : base(owner){
			TitleName		= "End Code";
			DefaultIndex	= 0;
			table			= EndCodeList.GetParameterTable();
		}

		public override bool IsActive(){
			hpdbSystem sys = owner as hpdbSystem;
			return sys.SystemType.IsMotorola();
		}
	}
}
