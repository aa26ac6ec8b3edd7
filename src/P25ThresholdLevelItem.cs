/*
 * Digital threshold level setting drawn from P25ThresholdLevelList. The default index 3 selects
 * level 8, since that table starts at 5.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class P25ThresholdLevelItem	: ListItem
	{
		//---------------------------------------------------------------------
		public	P25ThresholdLevelItem(SntlDB_Node owner) : base(owner){
			TitleName		= "Digital Threshold Level";
			DefaultIndex	= 3;
			table			= P25ThresholdLevelList.GetParameterTable();
		}
	}
}
