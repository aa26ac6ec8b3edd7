/*
 * The scanner-card members of SntlFile. The card is the drive the user chose in SelectHpDriveForm
 * (or AccessOptionForm); its data sits in the <Model.sdRoot> folder of that drive, laid out as a
 * profile's data folder on the PC, with the scanner information file and the database beside it.
 */
using System;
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

        /// <summary>The user data of a data folder: what Clear User Data removes and Read/Write exchange.</summary>
        public static readonly SntlFileType[] UserData =
        {
            SntlFileType.Profile_Config, SntlFileType.Discovery_Config, SntlFileType.Hpdb_Avoid, SntlFileType.Favorites_Data
        };

        /// <summary>Removes one kind of data (a file, or the favorites lists folder) from a data folder.</summary>
        public static void DeleteData(string folder, SntlFileType type)
        {
            string path = Path.Combine(folder, FileName(type));
            if (Directory.Exists(path)) Directory.Delete(path, true);
            FileLib.ForceDelete(path);
        }

        /// <summary>Warns when the card has less than define.LowSpaceSize free.</summary>
        public static void CheckSdFreeSpace()
        {
            // The card is the drive whose root is the longest start of the chosen root.
            string root = Path.GetFullPath(TargetRoot);
            DriveInfo card = null;
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                string r = d.RootDirectory.FullName;
                if (root.StartsWith(r, StringComparison.OrdinalIgnoreCase) && (card == null || r.Length > card.RootDirectory.FullName.Length))
                {
                    card = d;
                }
            }
            if (card != null && card.IsReady && card.AvailableFreeSpace < define.LowSpaceSize)
            {
                SentinelMessage.Show(SntlMsgId.LowSdFreeSpace, (card.AvailableFreeSpace / 1024 / 1024) + " MB");
            }
        }
    }
}
