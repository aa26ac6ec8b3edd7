/*
 * Builds one shared table of eleven waiting times, in 100 ms steps from 0 to 1000 ms, the first
 * time it is asked for.
 */
using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class P25WaitingTimeList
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
		// 0～1秒。
		static private void makeList()
		{
			int ms = 0;
			table	= new ParameterTable[11];
			for(uint i=0;i<11;++i){
				// Index i holds i times 100; for example, index 4 pairs "400" with "400ms". The
				// value ms is advanced after each entry is made.
				table[i]	= new ParameterTable(ms.ToString(),ms.ToString() + "ms");
				ms += 100;
			}
		}
	}
}
