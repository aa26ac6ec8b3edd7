/*
 * Builds one shared table of 101 quick key choices the first time it is asked for: "Off" at index
 * 0, then keys 0 to 99 at indexes 1 to 100, each paired with its own number as text.
 */
using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class QuickKeyList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{
			if(table==null){make();}
			return table;
		}

		//---------------------------------------------------------------------
		static private ParameterTable[] table;

		//---------------------------------------------------------------------
		static void make()
		{
			table	= new ParameterTable[101];

			table[0]		= new ParameterTable("Off","None");
			for(uint i=0;i<100;++i){
				table[i+1]		= new ParameterTable(i.ToString(),i.ToString());
			}
		}
	}
}
