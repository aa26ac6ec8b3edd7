/*
 * Builds one shared table of 1001 choices the first time it is asked for: "Off" at index 0, then
 * the numbers 0 to 999.
 */
using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class ChannelNumberTagList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{
			if( table==null ){ makeList(); }
			return table;
		}

		//---------------------------------------------------------------------
		static private ParameterTable[] table;

		//---------------------------------------------------------------------
		//ナンバータグ
		private static void makeList()
		{
			table	= new ParameterTable[1001];

			table[0]	= new ParameterTable("Off","None");
			for(uint i=0;i<1000;++i){
				// Shifted by one so index 0 stays "Off": index 1 holds 0 and index 1000 holds 999.
				table[i+1]	= new ParameterTable(i.ToString(),i.ToString());
			}
		}
	}
}
