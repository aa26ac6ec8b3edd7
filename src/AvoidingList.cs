/*
 * Offers the Off/On avoid choice as one shared two-entry table, where On is shown as Avoid and Off
 * as a dash.
 */
namespace BrareVio
{
    internal static class AvoidingList
    {
        private static ParameterTable[] table =
        {
            new ParameterTable("Off","-"),
            new ParameterTable("On","Avoid"),
        };

        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }
    }
}
