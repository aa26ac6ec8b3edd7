/*
 * Builds one shared table of nine threshold levels, 5 through 13, the first time it is asked for.
 */
using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class P25ThresholdLevelList
	{
		//---------------------------------------------------------------------
		public static ParameterTable[] GetParameterTable( )
		{
			if(table==null){makeList();}
			return table;
		}

		//---------------------------------------------------------------------
		static private ParameterTable[] table;

		//---------------------------------------------------------------------
		// デジ閾値
		static private void makeList()
		{
			table	= new ParameterTable[9];

			for(uint i=5;i<=13;++i){
				// Offset by 5 so the array starts at zero: level 5 goes to index 0 and level 13 to
				// index 8.
				table[i-5]	= new ParameterTable(i.ToString(),i.ToString());
			}
		}
	}
}
