/*
 * List setting titled "Hold Time" offering 0 to 255 seconds from HoldTimeTagList. It defaults to
 * index 0, which is 0 seconds.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	// ホールド時間
	public class HoldTimeItem	: ListItem
	{
		public	HoldTimeItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Hold Time";
			DefaultIndex	= 0;	// ホールドタイムのデフォルト
			table			= HoldTimeTagList.GetParameterTable();
		}
	}
}
