/*
 * Digital waiting time setting using the 0 to 1000 ms table of P25WaitingTimeList. The default
 * index 4 selects 400 ms.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class P25WaitingTimeItem	: ListItem
	{
		// P25ウェイティングタイム
		public	P25WaitingTimeItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Digital Waiting Time";
			DefaultIndex	= 4;
			table			= P25WaitingTimeList.GetParameterTable();
		}
	}
}
