/*
 * Check box setting that takes its two states, "Off" and "On", from QuickKeyStatusList. The short
 * constructor titles it "Status" and passes true for Status.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class QuickKeyStatusItem	: CheckBoxItem
	{
		//---------------------------------------------------------------------
		internal	QuickKeyStatusItem(SntlDB_Node owner) : this(owner, "Status", true){}
		//---------------------------------------------------------------------
		internal	QuickKeyStatusItem(SntlDB_Node owner ,string Title , bool Status) : base(owner,Title,Status){
			table	= QuickKeyStatusList.GetParameterTable();
		}
	}
}
