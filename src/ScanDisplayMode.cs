/*
 * A list-box item for the scan display mode, offering Mode 1 (normal) and Mode 2 (unit ID) from a
 * fixed table. Mode 1 is the default.
 */
namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class ScanDisplayModeItem : ListItem
    {
        public ScanDisplayModeItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Display Mode";
            // Position 0 is the "Mode 1" entry.
            DefaultIndex = 0;
            table = ScanDisplayModeList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class ScanDisplayModeList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Mode 1", "Mode 1 (Normal Mode)"),
            new ParameterTable("Mode 2", "Mode 2 (Unit ID Mode)")
        };
    }
}
