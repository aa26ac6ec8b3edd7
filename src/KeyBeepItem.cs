/*
 * A list-box item for the key beep level whose default position comes from the caller. Its
 * 17-entry table is built on the first request: Off, then volumes 1 to 15, then Auto.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class KeyBeepeItem : ListItem
    {
        public KeyBeepeItem(SntlDB_Node owner, int Initial)
            : base(owner)
        {
            TitleName = "Key Beepe";
            DefaultIndex = Initial;
            table = KeyBeepeList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class KeyBeepeList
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
            table = new ParameterTable[17];
            table[i++] = new ParameterTable("Off", "Off");
            // i starts at 1 after the Off entry. The loop ends with i at 16, the last slot, which
            // is where Auto goes.
            for (; i <= 15; i++)
            {
                table[i] = new ParameterTable(i.ToString(), "Volume " + i.ToString());
            }
            table[i] = new ParameterTable("Auto", "Auto");
        }
    }
}
