/*
 * A list-box item for the weather priority mode. It chooses between Off and Priority from a fixed
 * two-entry table, with Off as the default.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class WxPriorityModeItem : ListItem
    {
        public WxPriorityModeItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "WX Priority Mode";
            // Default position 0 selects "Off".
            DefaultIndex = 0;
            table = WxPriorityModeList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class WxPriorityModeList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",   "Off"),
            new ParameterTable("Priority",   "Priority")
        };
    }
}
