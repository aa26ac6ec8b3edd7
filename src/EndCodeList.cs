using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class EndCodeList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{ return table; }

		//---------------------------------------------------------------------
		static private ParameterTable[] table = new ParameterTable[]{
			new ParameterTable("Analog","Analog"),
			new ParameterTable("Analog+Digital","Analog+Digital"),
			new ParameterTable("Ignore","Ignore")
		};
	}
}
