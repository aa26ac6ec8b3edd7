/*
 * Digital threshold mode setting with the choices Auto, Manual and Default from
 * P25ThresholdModeList. It defaults to index 0, Auto.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class P25ThresholdModeItem	: ListItem
	{
		//---------------------------------------------------------------------
		public	P25ThresholdModeItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Digital Threshold Mode";
			DefaultIndex	= 0;
			table			= P25ThresholdModeList.GetParameterTable();
		}
	}
}
