/*
 * Central table of fixed values for the tool: its version parts and labels, the header strings
 * that identify its files, device limits, update locations, and format versions for each file
 * type. Format versions are kept twice, once in two switch lookups keyed by SntlFileType and once
 * in matching static readonly fields, so each number lives in two places.
 */
namespace BrareVio {
    public class define {
        public define() {
        }

        /// <summary>
        /// Returns the format version for a file type; every listed type gives 1.00m, and any
        /// SntlFileType value not in the switch falls to 0m. Editing a value here leaves the
        /// matching FormatVersion_ field unchanged.
        /// </summary>
        public static decimal FileFormatVersion(SntlFileType type) {
            switch (type) {
            case SntlFileType.MasterHpdb:
                return 1.00m;
            case SntlFileType.TallaVia_Info:
                return 1.00m;
            case SntlFileType.Profile_Config:
                return 1.00m;
            case SntlFileType.Discovery_Config:
                return 1.00m;
            case SntlFileType.Hpdb_Config:
                return 1.00m;
            case SntlFileType.Hpdb_Avoid:
                return 1.00m;
            case SntlFileType.Hpdb_Data:
                return 1.00m;
            case SntlFileType.Favorites_Config:
                return 1.00m;
            case SntlFileType.Favorites_Data:
                return 1.00m;
            case SntlFileType.UserDb_Data:
                return 1.00m;
            default:
                return 0m;
            }
        }

        /// <summary>
        /// Returns the lowest format version for a file type: 0.02m for MasterHpdb and Hpdb_Config,
        /// 0.00m for the others. An unlisted type also returns 0m, so a zero result alone cannot
        /// tell an unlisted type from one with no minimum.
        /// </summary>
        public static decimal RequireFormatVersion(SntlFileType type) {
            switch (type) {
            case SntlFileType.MasterHpdb:
                return 0.02m;
            case SntlFileType.TallaVia_Info:
                return 0.00m;
            case SntlFileType.Profile_Config:
                return 0.00m;
            case SntlFileType.Discovery_Config:
                return 0.00m;
            case SntlFileType.Hpdb_Config:
                return 0.02m;
            case SntlFileType.Hpdb_Avoid:
                return 0.00m;
            case SntlFileType.Hpdb_Data:
                return 0.00m;
            case SntlFileType.Favorites_Config:
                return 0.00m;
            case SntlFileType.Favorites_Data:
                return 0.00m;
            case SntlFileType.UserDb_Data:
                return 0.00m;
            default:
                return 0m;
            }
        }

        /// <summary>
        /// The version parts read 1, 1, 0 in order. Because these are const, their values are
        /// copied into any assembly that reads them at build time, so that assembly needs a rebuild
        /// after a change.
        /// </summary>
        public const int MajorVersion = 1;
        public const int MiddleVersion = 1;
        public const int MinorVersion = 0;
        public const string ApplicationName = "UBCDx36 Sentinel";
        public const string CopyrightMessage = "Copyright(c) 2015 Calvelin Corporation. All rights reserved.";
        public const string TargetFamilyName = "BCDx36HP";
        /// <summary>
        /// Both signatures contain a tab between two text fields, so an exact string match against
        /// them fails if the tab becomes spaces.
        /// </summary>
        public const string SignatureMasterHpdbFile = "File\tTallaVia Database";
        public const string SignatureExportFile = "File\tTallaVia Export File";
        /// <summary>
        /// Hex limits: 0x20 is 32, 0x100 is 256, 0xffff is 65535, 0xfa is 250, and 0x10000000L is
        /// 268,435,456.
        /// </summary>
        public const int MaxPoi = 0x20;
        public const long LowSpaceSize = 0x10000000L;
        public const int MaxDlFList = 0x100;
        public const int MaxFLists = 0xffff;
        public const int MaxGlobalAvoids = 0xfa;
        public const int MaxIfxFrequencies = 100;
        public const int NumberOfCustomRanges = 10;
        public const int NumberOfWxSames = 5;
        public const int NumberOfToneoutChannels = 0x20;
        public const string FtpServer = "ftp://ftp.scanner-updates.example/BCDx36HP/";
        public const string FtpAccount = "<FTP_ACCOUNT>";
        public const string FtpPassword = "<FTP_PASSWORD>";
        public const string UrlSentinelVersionUp = "http://www.scanner-support.example/AUSTRALIA/pubcd436pt_index.asp";
        /// <summary>
        /// These fields repeat the values returned by FileFormatVersion and RequireFormatVersion as
        /// separate copies, so editing one place leaves the other unchanged.
        /// </summary>
        public static readonly decimal FormatVersion_MasterHpdb = 1.00m;
        public static readonly decimal FormatVersion_TallaVia_Info = 1.00m;
        public static readonly decimal FormatVersion_Profile_Config = 1.00m;
        public static readonly decimal FormatVersion_Hpdb_Config = 1.00m;
        public static readonly decimal FormatVersion_Hpdb_Avoid = 1.00m;
        public static readonly decimal FormatVersion_Hpdb_Data = 1.00m;
        public static readonly decimal FormatVersion_Favorites_Config = 1.00m;
        public static readonly decimal FormatVersion_Favorites_Data = 1.00m;
        public static readonly decimal FormatVersion_UserDb_Data = 1.00m;
        public static readonly decimal FormatVersion_Discovery_Config = 1.00m;
        public static readonly decimal RequireVersion_MasterHpdb = 0.02m;
        public static readonly decimal RequireVersion_TallaVia_Info = 0.00m;
        public static readonly decimal RequireVersion_Profile_Config = 0.00m;
        public static readonly decimal RequireVersion_Hpdb_Config = 0.02m;
        public static readonly decimal RequireVersion_Hpdb_Avoid = 0.00m;
        public static readonly decimal RequireVersion_Hpdb_Data = 0.00m;
        public static readonly decimal RequireVersion_Favorites_Config = 0.00m;
        public static readonly decimal RequireVersion_Favorites_Data = 0.00m;
        public static readonly decimal RequireVersion_UserDb_Data = 0.00m;
        public static readonly decimal RequireVersion_Discovery_Config = 0.00m;
    }
}
