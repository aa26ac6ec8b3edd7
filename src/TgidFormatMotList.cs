/*
 * Supplies the two fixed TGID format choices, DEC then HEX; every caller gets the same shared
 * array, not a copy.
 */
using System;

namespace BrareVio
{
    internal static class TgidFormatMotList
    {
        private static ParameterTable[] table =
        {
            new ParameterTable("DEC","Decimal"),
            new ParameterTable("HEX","Hexadecimal"),
        };

        public static ParameterTable[] GetParameterTable()
        {
            return table;
        }
    }
}
