/*
 * List-box items for volume and squelch levels. Each has a 16-entry table that is built on the
 * first request and cached. Position 0 is the quiet end, Off for volume and Open for squelch, and
 * the numbered steps follow. The squelch table ends with a Tight entry at position 15.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class VolumValueItem : ListItem
    {
        public VolumValueItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Volume";
            // Default position 8 selects "Volume 8".
            DefaultIndex = 8;
            table = VolumValueList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class VolumValueList
    {
        private static ParameterTable[] table;
        public static ParameterTable[] GetParameterTable()
        {
            if (table == null) { makeList(); }
            return table;
        }

        private static void makeList()
        {
            uint i = 0;
            table = new ParameterTable[16];
            table[i++] = new ParameterTable("0", "Off");
            // i restarts at 1 and fills positions 1 to 15, each labeled with its own number.
            for (i = 1; i <= 15; i++)
            {
                table[i] = new ParameterTable(i.ToString(), "Volume " + i.ToString());
            }
        }
    }

    /// <summary>Class for ListBox</summary>
    public class SquelchValueItem : ListItem
    {
        public SquelchValueItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Squelch";
            // Default position 2 selects "Squelch 2".
            DefaultIndex = 2;
            table = SquelchValueList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class SquelchValueList
    {
        private static ParameterTable[] table;
        public static ParameterTable[] GetParameterTable()
        {
            if (table == null) { makeList(); }
            return table;
        }

        private static void makeList()
        {
            uint i = 0;
            table = new ParameterTable[16];
            table[i] = new ParameterTable("0", "Open");
            // Fills positions 1 to 14. The loop ends with i at 15, the last slot.
            for (i = 1; i <= 14; i++)
            {
                table[i] = new ParameterTable(i.ToString(), "Squelch " + i.ToString());
            }
            // The last entry stores "15" with the label "Tight".
            table[i] = new ParameterTable(i.ToString(), "Tight");
        }
    }
}
