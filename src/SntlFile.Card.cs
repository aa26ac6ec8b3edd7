/*
 * STUB until the scanner issue lands: the scanner-card members of SntlFile. The card is the drive
 * the user chose in SelectHpDriveForm; its data sits in the <Model.sdRoot> folder of that drive.
 */
using System.IO;

namespace BrareVio
{
    public static partial class SntlFile
    {
        /// <summary>The root of the drive chosen as the scanner's card.</summary>
        public static string TargetRoot;

        public static string GetTargetRootDirName()
        {
            return TargetRoot;
        }

        /// <summary>The card's data folder, laid out as a profile's data folder.</summary>
        public static string TargetDataFolder { get { return Path.Combine(TargetRoot, Model.sdRoot); } }

        public static void CheckSdFreeSpace() { }
    }
}
