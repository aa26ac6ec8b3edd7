/*
 * Builds one shared table of 256 hold times the first time it is asked for. Index i pairs i with i
 * followed by "sec"; for example, index 30 gives "30" and "30sec".
 */
using System.Xml.Serialization;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	static class HoldTimeTagList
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
		static void makeList()
		{
			table	= new ParameterTable[256];

			for(uint i=0;i<256;++i){
				table[i]	= new ParameterTable(i.ToString(),i.ToString() + "sec");
			}
		}
	}
}
