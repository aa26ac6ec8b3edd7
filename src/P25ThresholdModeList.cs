using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	// デジ閾値調整
	static class P25ThresholdModeList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{ return table; }

		//---------------------------------------------------------------------
		static private ParameterTable[] table = new ParameterTable[]{
			new ParameterTable("Auto","Auto"),
			new ParameterTable("Manual","Manual"),
			new ParameterTable("Default","Default")
		};
	}
}
