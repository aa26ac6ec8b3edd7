/*
 * STUB until its issue lands: only what MainForm calls.
 */
namespace BrareVio
{
    public static class TallaViaExportFile
    {
        public static void Import(string path, FavoriteRoot fr) { }
        public static void Export(string path, FavoriteRoot fr) { }
    }
}
