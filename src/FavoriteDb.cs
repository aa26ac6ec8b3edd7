/*
 * The favorites lists of the current profile: the configuration (f_list.cfg) names each list, its
 * file, its monitor and download state and its quick key; each list file holds its systems.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrareVio
{
    /// <summary>
    /// Holds the configuration plus a cache of list files. Each list file is read on first request
    /// and kept under its display name.
    /// </summary>
    public class FavoriteDb
    {
        public FaveConfig FaveDbConfig = new FaveConfig();
        /// <summary>
        /// Only lists in this cache are written by Save or checked by IsModified. A list never
        /// requested stays untouched on disk.
        /// </summary>
        private Dictionary<string, FavoriteRoot> loaded = new Dictionary<string, FavoriteRoot>();

        /// <summary>
        /// List file names in the configuration are resolved against this folder.
        /// </summary>
        public string Folder { get { return Path.GetDirectoryName(SntlFile.ProfileFile(SntlFileType.Favorites_Config)); } }

        public void Clear()
        {
            FaveDbConfig = new FaveConfig();
            loaded.Clear();
        }

        public void Load()
        {
            string path = SntlFile.ProfileFile(SntlFileType.Favorites_Config);
            // When there is no configuration file, FaveDbConfig keeps its current contents, which
            // is no lists after Clear.
            if (File.Exists(path)) FaveDbConfig.Load(path);
        }

        public void Save()
        {
            // Only modified objects are rewritten, so an unchanged list keeps its file as it is.
            if (FaveDbConfig.Modified) FaveDbConfig.Save();
            foreach (FavoriteRoot fr in loaded.Values)
            {
                if (fr.Modified) fr.Save();
            }
        }

        public bool IsModified()
        {
            if (FaveDbConfig.Modified) return true;
            foreach (FavoriteRoot fr in loaded.Values)
            {
                if (fr.Modified) return true;
            }
            return false;
        }

        /// <summary>The list of that name, read from its file the first time; null when there is none.</summary>
        public FavoriteRoot GetFavoriteLits(string name)
        {
            // A name missing from the configuration gives null even if a list of that name was
            // cached earlier.
            if (name == null || FaveDbConfig.Find(name) == null) return null;
            FavoriteRoot fr;
            if (!loaded.TryGetValue(name, out fr))
            {
                // The path is fixed when the list is first loaded. FavoriteRoot.FilePath later
                // re-resolves it through the configuration.
                fr = new FavoriteRoot(name, GetFle_FileName(name));
                fr.Load();
                loaded[name] = fr;
            }
            return fr;
        }

        public string GetFle_FileName(string name)
        {
            pf_FaveList entry = FaveDbConfig.Find(name);
            return entry == null ? null : Path.Combine(Folder, entry.FileName.ToString());
        }

        /// <summary>Makes a new list holding a copy of every system of another.</summary>
        public void Copy(string from, string to)
        {
            // The source is saved first, so File.Copy copies its in-memory changes too. The from
            // name must exist, or source is null.
            FavoriteRoot source = GetFavoriteLits(from);
            if (source.Modified) source.Save();
            // The new entry gets the lowest unused file number and is created with Monitor off, so
            // Download is off as well.
            FaveDbConfig.AppendFavoriteList(to, false);
            string path = GetFle_FileName(to);
            // When the source never had a file, an empty list file is written for the copy
            // instead.
            if (File.Exists(GetFle_FileName(from))) File.Copy(GetFle_FileName(from), path, true);
            else new FavoriteRoot(to, path).Save();
            // The copy is not put into the cache, so it is read from its new file on first
            // request.
            FaveDbConfig.Save();
        }

        public void RenameWithSave(string oldName, string newName)
        {
            // Only the display name changes; the entry keeps its file name, so no file is renamed.
            // oldName must exist.
            pf_FaveList entry = FaveDbConfig.Find(oldName);
            entry.NameTag.FromHpdb(newName);
            FavoriteRoot fr;
            // The cached list is re-keyed and its DispName updated, so GetFavoriteLits(newName)
            // returns the same object and its Entry lookup finds the renamed entry.
            if (loaded.TryGetValue(oldName, out fr))
            {
                loaded.Remove(oldName);
                fr.DispName = newName;
                loaded[newName] = fr;
            }
            FaveDbConfig.Save();
        }

        public void RemoveWithSave(string name)
        {
            RemoveWithSave(new List<string> { name });
        }

        /// <summary>Removes lists and their files.</summary>
        public void RemoveWithSave(List<string> names)
        {
            // Unknown names are skipped. The file is deleted before the entry is removed, because
            // GetFle_FileName needs the entry to find the path.
            foreach (string name in names)
            {
                pf_FaveList entry = FaveDbConfig.Find(name);
                if (entry == null) continue;
                FileLib.ForceDelete(GetFle_FileName(name));
                FaveDbConfig.FaveListArrary.List.Remove(entry);
                loaded.Remove(name);
            }
            // The configuration is written once, after every removal.
            FaveDbConfig.Save();
        }
    }

    public class pf_FaveListArray
    {
        public List<pf_FaveList> List = new List<pf_FaveList>();
    }

    /// <summary>The list of favorites lists.</summary>
    public class FaveConfig : SntlDB_Node
    {
        public pf_FaveListArray FaveListArrary = new pf_FaveListArray();

        public FaveConfig() : base(null)
        {
            NameTag.FromHpdb("Favorites Lists");
        }

        /// <summary>
        /// A copy is returned, so callers can loop over it while the list changes.
        /// </summary>
        internal override IEnumerable<SntlDB_Node> Children { get { return FaveListArrary.List.ToArray(); } }

        public pf_FaveList Find(string name)
        {
            // Linear search by display text; when two lists share a name, the first one wins.
            return FaveListArrary.List.Find(f => f.ToString() == name);
        }

        public int HowManyIsDL_On()
        {
            return FaveListArrary.List.FindAll(f => f.Download).Count;
        }

        /// <summary>Adds a list with a new file; a monitored list is also downloaded while under the limit.</summary>
        public void AppendFavoriteList(string name, bool monitor)
        {
            pf_FaveList entry = new pf_FaveList(this);
            entry.NameTag.FromHpdb(name);
            // Picks the smallest free number. With f_000001.hpd and f_000003.hpd taken, number
            // becomes 2 and the file is f_000002.hpd.
            int number = 1;
            while (FaveListArrary.List.Exists(f => f.FileName.ToString() == FileNameOf(number))) number++;
            entry.FileName.FromHpdb(FileNameOf(number));
            entry.Monitor = monitor;
            // A monitored list is downloaded only while fewer than define.MaxDlFList lists are
            // downloaded. At the limit it is added as monitored only.
            entry.Download = monitor && HowManyIsDL_On() < define.MaxDlFList;
            FaveListArrary.List.Add(entry);
            Modified = true;
        }

        private static string FileNameOf(int number)
        {
            return "f_" + number.ToString("000000") + ".hpd";
        }

        public void Load(string path)
        {
            // Load replaces every entry and keeps only F-List records; every other record type is
            // ignored.
            FaveListArrary.List.Clear();
            foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.Favorites_Config))
            {
                if (p[0] != "F-List") continue;
                pf_FaveList entry = new pf_FaveList(this);
                entry.ReadFile(p[0], p);
                FaveListArrary.List.Add(entry);
            }
            Modified = false;
        }

        public void Save()
        {
            // Save always writes to the current profile's configuration path, wherever the entries
            // were read from.
            using (StreamWriter w = SntlFile.CreateFile(SntlFile.ProfileFile(SntlFileType.Favorites_Config), SntlFileType.Favorites_Config))
            {
                foreach (pf_FaveList entry in FaveListArrary.List) entry.WriteFile(w);
            }
            Modified = false;
        }
    }

    /// <summary>One favorites list in the configuration.</summary>
    public class pf_FaveList : SntlDB_Node
    {
        public TextboxItem FileName;
        public OnOffItem MonitorItem;
        public OnOffItem DownloadItem;
        public QuickKeyItem QuickKey;

        public pf_FaveList() : this(null) { }

        public pf_FaveList(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "F-List";
            FileName = new TextboxItem(this, "File", 16);
            MonitorItem = new OnOffItem(this, "Monitor", true);
            DownloadItem = new OnOffItem(this, "Download", true);
            QuickKey = new QuickKeyItem(this);
            FileItems = new ItemClass[] { NameTag, FileName, MonitorItem, DownloadItem, QuickKey };
            // The file name is kept in the file but not shown in the GUI.
            GuiItems = new ItemClass[] { NameTag, QuickKey, MonitorItem, DownloadItem };
        }

        public bool Monitor { get { return MonitorItem.Value; } set { MonitorItem.Value = value; } }
        public bool Download { get { return DownloadItem.Value; } set { DownloadItem.Value = value; } }

        public override SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Root; } }
        public override bool EnableDelFave { get { return true; } }
        public override bool EnableDlFave { get { return true; } }
    }

    /// <summary>One favorites list: its systems and its system quick keys.</summary>
    public class FavoriteRoot : SntlDB_Node
    {
        /// <summary>
        /// The key into the configuration and the cache; Entry and FilePath both resolve through
        /// it.
        /// </summary>
        public string DispName;
        private string filePath;
        public List<hpdbSystem> flSystemList = new List<hpdbSystem>();
        public QuickKeyStatusItem[] SysQKeyStatus;

        public FavoriteRoot() : this("", "") { }

        public FavoriteRoot(string dispName, string filePath) : base(null)
        {
            DispName = dispName;
            this.filePath = filePath;
            SysQKeyStatus = hpdbRecordReader.NewQuickKeyStatus(this);
        }

        public override SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Root; } }
        internal override IEnumerable<SntlDB_Node> Children { get { return flSystemList.ToArray(); } }
        public override string ToString() { return DispName; }

        public override bool EnableCopy { get { return true; } }
        public override bool EnableRename { get { return true; } }
        public override bool EnableDelFave { get { return true; } }
        public override bool EnableDlFave { get { return true; } }
        public override bool EnableRvAvoid { get { return true; } }

        /// <summary>The list's file in the current profile (it moves with Save As), else the one it was read from.</summary>
        private string FilePath { get { return Database.FavoriteDatabase.GetFle_FileName(DispName) ?? filePath; } }

        /// <summary>The list's entry in the configuration.</summary>
        public pf_FaveList Entry { get { return Database.FavoriteDatabase.FaveDbConfig.Find(DispName); } }

        /// <summary>
        /// Both properties read and write the configuration entry, so they need DispName to be in
        /// the configuration.
        /// </summary>
        public bool Monitor { get { return Entry.Monitor; } set { Entry.Monitor = value; } }
        public bool Download { get { return Entry.Download; } set { Entry.Download = value; } }

        public void Load()
        {
            // Reads from the path given at construction, not from FilePath.
            Load(filePath, SntlFile.Signature(SntlFileType.Favorites_Data), define.RequireFormatVersion(SntlFileType.Favorites_Data));
        }

        /// <summary>Adds the systems of a file (a list file, or an export file) to this list.</summary>
        internal void Load(string path, string signature, decimal requireVersion)
        {
            if (!File.Exists(path)) return;
            hpdbRecordReader reader = new hpdbRecordReader(this);
            foreach (string[] p in SntlFile.ReadRecords(path, signature, requireVersion))
            {
                // The system quick-key record fills SysQKeyStatus, and every other record goes to
                // the reader, which builds the systems.
                if (p[0] == "SQKs_Status") hpdbRecordReader.ReadQuickKeyStatus(p, SysQKeyStatus);
                else reader.Read(p);
            }
        }

        public void Save()
        {
            using (StreamWriter w = SntlFile.CreateFile(FilePath, SntlFileType.Favorites_Data))
            {
                // The quick-key status goes first, then each system in list order; Load reads this
                // order back.
                hpdbRecordReader.WriteQuickKeyStatus(w, "SQKs_Status", SysQKeyStatus);
                foreach (hpdbSystem s in flSystemList) s.WriteFile(w);
            }
            Modified = false;
        }

        public long GetFileSize()
        {
            // Gives 0 when the list has no file yet.
            return File.Exists(FilePath) ? new FileInfo(FilePath).Length : 0;
        }
    }
}
