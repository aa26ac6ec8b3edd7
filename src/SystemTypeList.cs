using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class SystemTypeList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{ return table; }

		//---------------------------------------------------------------------
		static private ParameterTable[] table = new ParameterTable[]{
			new ParameterTable("P25Standard","P25 Trunk"),
			new ParameterTable("P25X2_TDMA","P25 X2-TDMA"),
			new ParameterTable("P25OneFrequency","P25 One Frequency"),
			new ParameterTable("Motorola","Motorola"),
			new ParameterTable("MotoTrbo","MotoTRBO Trunk"),
			new ParameterTable("DmrOneFrequency","DMR One Frequency"),
			new ParameterTable("Nxdn","NXDN Trunk"),
			new ParameterTable("NxdnOneFrequency","NXDN One Frequency"),
			new ParameterTable("Edacs","EDACS"),
			new ParameterTable("Ltr","LTR"),
			new ParameterTable("Conventional","Conventional"),
		};
	}
}
