/*
 * Two list-box items for AGC analog timing settings. Each is a ListItem with a fixed title, a
 * default position and a shared static parameter table. The response-time table is built on the
 * first request and cached. The reference-time item takes its table from
 * AgcAnalogReferenceTimeList.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class AgcAnalogResponseTimeItem : ListItem
    {
        public AgcAnalogResponseTimeItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "AGC Analog Response Time";
            // Position 4 of the nine-entry table is the "0" entry, because positions 0 to 3 hold
            // -4 to -1.
            DefaultIndex = 4;
            table = AgcAnalogResponseTimeList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class AgcAnalogResponseTimeList
    {
        private static ParameterTable[] table;
        public static ParameterTable[] GetParameterTable()
        {
            // The table is built on the first call, and every later call returns the same cached
            // array.
            if (table == null) { makeList(); }
            return table;
        }
        private static void makeList()
        {
            uint i = 0;
            table = new ParameterTable[9];
            // Fills positions 0 to 3 with -4 to -1. The shared index i carries on into the zero
            // and positive entries, so the nine slots fill in order.
            for (int j = -4; j <= -1; j++)
            {
                table[i] = new ParameterTable(j.ToString(), j.ToString());
                i++;
            }
            table[i++] = new ParameterTable("0", "0");
            for (int j = 1; j <= 4; j++)
            {
                // Positive steps keep the plain number as the first string but get a leading "+"
                // in the second, so 3 becomes ("3", "+3").
                table[i] = new ParameterTable(j.ToString(), "+" + j.ToString());
                i++;
            }
        }
    }

    /// <summary>Class for ListBox</summary>
    public class AgcAnalogReferenceTimeItem : ListItem
    {
        public AgcAnalogReferenceTimeItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Agc Analog Reference Time";
            DefaultIndex = 5;
            table = AgcAnalogReferenceTimeList.GetParameterTable();
        }
    }
}
