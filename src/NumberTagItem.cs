/*
 * List setting titled "Number Tag" using the 101-entry NumberTagList table, which is "Off"
 * followed by 0 to 99. It defaults to index 0, "Off".
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class NumberTagItem	: ListItem
	{
		//---------------------------------------------------------------------
		// ナンバータグ

		//---------------------------------------------------------------------
		public	NumberTagItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Number Tag";
			DefaultIndex	= 0;
			table			= NumberTagList.GetParameterTable();
		}
	}
}
