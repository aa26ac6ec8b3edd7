/*
 * Quick key setting using the 101-entry QuickKeyList table, which is "Off" followed by keys 0 to
 * 99. KeyValue undoes the one-place shift, so index 1 gives key 0 and "Off" gives -1.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class QuickKeyItem	: ListItem
	{
		//---------------------------------------------------------------------
		// クイックキー

		//---------------------------------------------------------------------
		public	QuickKeyItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Quick Key";
			DefaultIndex	= 0;
			table			= QuickKeyList.GetParameterTable();
		}

		//---------------------------------------------------------------------
		// 0~99
		public int KeyValue
		{
			get{ return value-1; }
		}
	}
}
