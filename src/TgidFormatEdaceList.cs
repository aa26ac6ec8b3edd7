/*
 * Holds the AFS and DEC choices in that order; TgidFormatEdaceItem relies on this order, reading 0
 * as AFS and 1 as DEC.
 */
namespace BrareVio
{
    internal static class TgidFormatEdaceList
    {
        private static ParameterTable[] table =
        {
            new ParameterTable("AFS","AFS Format"),
            new ParameterTable("DEC","Decimal"),
        };

        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }
    }
}
