/*
 * STUB until its issue lands: the scanner-card members of SntlFile.
 */
namespace BrareVio
{
    public static partial class SntlFile
    {
        public static void CheckSdFreeSpace() { }
    }
}
