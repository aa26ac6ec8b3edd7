/*
 * A list-box item for assigning a search key. Its title and default position come from the caller.
 * It is backed by a fixed 13-entry table: none, custom slots 0 to 9, Tone Out and Close Call.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class SearchKeyItem : ListItem
    {
        public SearchKeyItem(SntlDB_Node owner, string Title, int Initial)
            : base(owner)
        {
            TitleName = Title;
            // Initial is used as a table position, so meaningful values run from 0 ("Off") to 12
            // ("CloseCall").
            DefaultIndex = Initial;
            table = SearchKeyList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class SearchKeyList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        /// <summary>
        /// The first entry keeps "Off" as its stored string but is labeled "None".
        /// </summary>
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off",   "None"),
            new ParameterTable("Custom0",   "Custom 0"),
            new ParameterTable("Custom1",   "Custom 1"),
            new ParameterTable("Custom2",   "Custom 2"),
            new ParameterTable("Custom3",   "Custom 3"),
            new ParameterTable("Custom4",   "Custom 4"),
            new ParameterTable("Custom5",   "Custom 5"),
            new ParameterTable("Custom6",   "Custom 6"),
            new ParameterTable("Custom7",   "Custom 7"),
            new ParameterTable("Custom8",   "Custom 8"),
            new ParameterTable("Custom9",   "Custom 9"),
            new ParameterTable("ToneOut",   "Tone Out"),
            new ParameterTable("CloseCall",   "Close Call")
        };
    }
}
