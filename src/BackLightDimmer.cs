/*
 * List-box items for backlight settings: the dimmer, the backlight timer, and backlight behavior
 * on squelch and on key press. Each item constructor sets a title and a default position, then
 * points at a static table of string pairs held in a matching list class. The two event items take
 * their title from the caller, so one table can back differently labeled settings. These tables
 * are initialized once with their class and are not rebuilt.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class BacklightDimmerItem : ListItem
    {
        public BacklightDimmerItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Dimmer";
            // Default position 4 selects the "Auto+" entry.
            DefaultIndex = 4;
            table = BacklightDimmerList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class BacklightDimmerList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        /// <summary>
        /// The first four entries are manual brightness steps, and the last two are automatic modes
        /// told apart by polarity. Some labels are padded with spaces.
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",       "Off   (Manual) "),
            new ParameterTable("Low",       "Low   (Manual)"),
            new ParameterTable("Middle",    "Middle(Manual)"),
            new ParameterTable("High",      "High  (Manual)"),
            new ParameterTable("Auto+",     "Polarity +(Auto)"),
            new ParameterTable("Auto-",     "Polarity -(Auto)")
        };
    }

    /// <summary>Class for ListBox</summary>
    public class BacklightTimerEventItem : ListItem
    {
        public BacklightTimerEventItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Backlight Timer";
            // Default position 1 selects the 30-second entry.
            DefaultIndex = 1;
            table = BacklightTimerList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class BacklightTimerList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("10",            "10sec"),
            new ParameterTable("30",            "30sec"),
            new ParameterTable("60",            "60sec"),
            new ParameterTable("Infinite",      "Infinite")
        };
    }
    /// <summary>Class for ListBox</summary>
    public class BacklightEvent4SquelchItem : ListItem
    {
        /// <summary>
        /// The caller supplies the title. Default position 0 selects "Off".
        /// </summary>
        public BacklightEvent4SquelchItem(SntlDB_Node owner, string Title)
            : base(owner)
        {
            TitleName = Title;
            DefaultIndex = 0;
            table = BacklightEvent4SquelchList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class BacklightEvent4SquelchList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        /// <summary>
        /// This table differs from the key-press table only by the extra "OpenSquelch" entry at
        /// position 3.
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",           "Off"),
            new ParameterTable("5",             "5sec"),
            new ParameterTable("10",            "10sec"),
            new ParameterTable("OpenSquelch",   "Open Squelch")
        };
    }

    /// <summary>Class for ListBox</summary>
    public class BacklightEvent4KeyPressItem : ListItem
    {
        /// <summary>
        /// Follows the same pattern as the squelch event item, with "Off" as the default and a
        /// three-entry table.
        /// </summary>
        public BacklightEvent4KeyPressItem(SntlDB_Node owner, string Title)
            : base(owner)
        {
            TitleName = Title;
            DefaultIndex = 0;
            table = BacklightEvent4KeyPressList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class BacklightEvent4KeyPressList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",           "Off"),
            new ParameterTable("5",             "5sec"),
            new ParameterTable("10",            "10sec")
        };
    }
}
