/*
 * The .hpe export file: the signature line, a FormatVersion line, then the systems of a favorites
 * list in the records of a list file.
 */
using System.IO;

namespace BrareVio
{
    public static class TallaViaExportFile
    {
        /// <summary>Appends the systems of an export file to a list; a file of another kind is refused.</summary>
        public static void Import(string path, FavoriteRoot fr)
        {
            fr.Load(path, define.SignatureExportFile, define.RequireFormatVersion(SntlFileType.Favorites_Data));
            fr.Modified = true;
        }

        /// <summary>Writes every system of the list to an export file.</summary>
        public static void Export(string path, FavoriteRoot fr)
        {
            using (StreamWriter w = SntlFile.CreateFile(path, define.SignatureExportFile, define.FileFormatVersion(SntlFileType.Favorites_Data)))
            {
                foreach (hpdbSystem s in fr.flSystemList) s.WriteFile(w);
            }
        }
    }
}
