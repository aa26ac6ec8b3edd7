/*
 * List-box items for priority scanning: the interval between priority checks and the maximum
 * number of channels in a priority scan. The interval table is a fixed list of 1 to 10 seconds.
 * The channel-count table is built on the first request and cached.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class PriorityIntervalItem : ListItem
    {
        public PriorityIntervalItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Priority Interval";
            // Default position 1 selects the 2-second entry.
            DefaultIndex = 1;
            table = PriorityIntervalList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class PriorityIntervalList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("1", "1sec"),
            new ParameterTable("2", "2sec"),
            new ParameterTable("3", "3sec"),
            new ParameterTable("4", "4sec"),
            new ParameterTable("5", "5sec"),
            new ParameterTable("6", "6sec"),
            new ParameterTable("7", "7sec"),
            new ParameterTable("8", "8sec"),
            new ParameterTable("9", "9sec"),
            new ParameterTable("10", "10sec")
        };
    }

    /// <summary>Class for ListBox</summary>
    public class PriorityMaxChannelItem : ListItem
    {
        public PriorityMaxChannelItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Max Channels/Priority Scan";
            // Default position 99 is the last slot, which holds "100".
            DefaultIndex = 99;
            table = PriorityMaxChannelList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class PriorityMaxChannelList
    {
        private static ParameterTable[] table;
        public static ParameterTable[] GetParameterTable()
        {
            if (table == null) { makeList(); }
            return table;
        }

        private static void makeList()
        {
            table = new ParameterTable[100];
            // Counts from 1 to 100 and stores each number at i-1, so position 0 holds "1" and
            // position 99 holds "100".
            for (uint i = 1; i <= 100; i++)
            {
                table[i-1] = new ParameterTable( i.ToString(), i.ToString() );
            }
        }
    }
}
