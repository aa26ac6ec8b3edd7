/*
 * A list-box item for the dual-watch setting. Its title comes from the caller, and it is backed by
 * a fixed three-entry table of Off, DND and Priority.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class DualWatchItem : ListItem
    {
        public DualWatchItem(SntlDB_Node owner, string Title)
            : base(owner)
        {
            TitleName = Title;
            // Default position 0 selects "Off".
            DefaultIndex = 0;
            table = DualWatchList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class DualWatchList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",   "Off"),
            new ParameterTable("DND",   "DND"),
            new ParameterTable("Priority",   "Priority")
        };
    }
}
