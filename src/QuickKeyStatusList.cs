using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class QuickKeyStatusList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{ return table; }

		//---------------------------------------------------------------------
		static private ParameterTable[] table = new ParameterTable[]{
			new ParameterTable("Off","-"),
			new ParameterTable("On","On")
		};
	}
}
