/*
 * The versions of what is on the chosen card: the date of its database.
 */
using System;
using System.IO;

namespace BrareVio
{
    public class TargetVersion
    {
        public DateTime HpdbVersion = DateTime.MinValue;

        public void GetVersions()
        {
            HpdbVersion = hpdbFileInfo.Read(Path.Combine(SntlFile.TargetDataFolder, SntlFile.FileName(SntlFileType.MasterHpdb))).DateModified;
        }
    }
}
