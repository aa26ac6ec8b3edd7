/*
 * Where the program keeps its files and how they begin. The program folder (the SentinelFolder
 * setting, else Documents/<Model.pcPreset>) holds the master database under HPDB and one folder a
 * profile under Profiles; a profile's data sits in a <Model.pcRoot> folder laid out as the
 * scanner's card keeps its <Model.sdRoot> folder. Every file starts with a signature line and a
 * FormatVersion line; the rest are TAB-separated records.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using BrareVio.Properties;

namespace BrareVio
{
    public static partial class SntlFile
    {
        public static string RootFolder { get; private set; }

        public static void Initialize()
        {
            string folder = Settings.Default.SentinelFolder;
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Model.pcPreset);
            }
            RootFolder = folder;
            Directory.CreateDirectory(ProfilesFolder);
            Directory.CreateDirectory(Path.GetDirectoryName(MasterHpdbFile));
        }

        /// <summary>The profile in use; the next start opens it again.</summary>
        public static string CurrentProfileName
        {
            get { return Settings.Default.LastProfile; }
            set { Settings.Default.LastProfile = value; }
        }

        public static string MasterHpdbFile { get { return Path.Combine(RootFolder, "HPDB", "hpdb.cfg"); } }
        public static string ProfilesFolder { get { return Path.Combine(RootFolder, "Profiles"); } }
        public static string ProfileFolder(string name) { return Path.Combine(ProfilesFolder, name); }

        /// <summary>The current profile's data folder, laid out as the card's.</summary>
        public static string ProfileDataFolder { get { return Path.Combine(ProfileFolder(CurrentProfileName), Model.pcRoot); } }

        /// <summary>The name of each kind of file inside a data folder (the card's or a profile's).</summary>
        public static string FileName(SntlFileType type)
        {
            switch (type)
            {
                case SntlFileType.MasterHpdb: return Path.Combine("HPDB", "hpdb.cfg");
                case SntlFileType.TallaVia_Info: return "scanner.inf";
                case SntlFileType.Profile_Config: return "profile.cfg";
                case SntlFileType.Discovery_Config: return "discvery.cfg";
                case SntlFileType.Hpdb_Avoid: return "hpdb_avoid.cfg";
                case SntlFileType.Favorites_Config: return Path.Combine("favorites_lists", "f_list.cfg");
                default: return "favorites_lists";
            }
        }

        public static string ProfileFile(SntlFileType type)
        {
            return Path.Combine(ProfileDataFolder, FileName(type));
        }

        public static List<string> GetProfileNames()
        {
            List<string> names = new List<string>();
            if (Directory.Exists(ProfilesFolder))
            {
                foreach (string d in Directory.GetDirectories(ProfilesFolder)) names.Add(Path.GetFileName(d));
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);
            return names;
        }

        /// <summary>Copies every file of one profile into another.</summary>
        public static void CopyProfileFolder(string from, string to)
        {
            CopyFolder(ProfileFolder(from), ProfileFolder(to));
        }

        internal static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            if (!Directory.Exists(from)) return;
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from)) CopyFolder(d, Path.Combine(to, Path.GetFileName(d)));
        }

        public static string Signature(SntlFileType type)
        {
            return type == SntlFileType.MasterHpdb ? define.SignatureMasterHpdbFile : "File\t" + type;
        }

        public static StreamWriter CreateFile(string path, SntlFileType type)
        {
            return CreateFile(path, Signature(type), define.FileFormatVersion(type));
        }

        public static StreamWriter CreateFile(string path, string signature, decimal version)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            StreamWriter w = new StreamWriter(path, false, new UTF8Encoding(false));
            w.WriteLine(signature);
            w.WriteLine("FormatVersion\t" + version.ToString("0.00", CultureInfo.InvariantCulture));
            return w;
        }

        public static List<string[]> ReadRecords(string path, SntlFileType type)
        {
            return ReadRecords(path, Signature(type), define.RequireFormatVersion(type));
        }

        /// <summary>
        /// Reads the records of a file, refusing one whose first line is not the signature or whose
        /// format version is older than required.
        /// </summary>
        public static List<string[]> ReadRecords(string path, string signature, decimal requireVersion)
        {
            string[] lines = File.ReadAllLines(path, Encoding.UTF8);
            if (lines.Length == 0 || lines[0] != signature)
            {
                throw new InvalidDataException(Path.GetFileName(path) + " : the file is not of the expected kind.");
            }
            List<string[]> records = new List<string[]>();
            decimal version = 0;
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0) continue;
                string[] p = lines[i].Split('\t');
                if (p[0] == "FormatVersion") decimal.TryParse(p.Length > 1 ? p[1] : "", NumberStyles.Number, CultureInfo.InvariantCulture, out version);
                else records.Add(p);
            }
            if (version < requireVersion)
            {
                throw new InvalidDataException(Path.GetFileName(path) + " : the format version " + version + " is too old.");
            }
            return records;
        }
    }
}
