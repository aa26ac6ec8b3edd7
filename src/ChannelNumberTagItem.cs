/*
 * List setting titled "Number Tag" whose choices come from ChannelNumberTagList. The default index
 * 0 is that table's "Off" entry, and the table is built once and shared.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class ChannelNumberTagItem	: ListItem
	{
		//---------------------------------------------------------------------
		// ナンバータグ(LTR用)

		//---------------------------------------------------------------------
		public	ChannelNumberTagItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Number Tag";
			DefaultIndex	= 0;
			table			= ChannelNumberTagList.GetParameterTable();
		}
	}
}
