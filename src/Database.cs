/*
 * The one in-memory database every window works on: the master database, the current profile
 * with its favorites lists and discovery settings, and the display formats.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BrareVio
{
    public static class Database
    {
        public static MasterDb MasterDatabase = new MasterDb();
        /// <summary>
        /// This is not a stored field, so it always reflects whatever ProfileDb.Current holds at
        /// the moment.
        /// </summary>
        public static ProfileDb ProfileDatabase { get { return ProfileDb.Current; } }
        public static FavoriteDb FavoriteDatabase = new FavoriteDb();

        /// <summary>Prepares the program folder; false when it cannot be used.</summary>
        public static bool Setup()
        {
            SntlFile.Initialize();
            // Setup succeeds only if the root folder exists once Initialize has run.
            return Directory.Exists(SntlFile.RootFolder);
        }

        public static void Clear()
        {
            MasterDatabase.Clear();
            ProfileDb.Current.Clear();
            FavoriteDatabase.Clear();
            // All four parts are reset, including the discovery settings, which have no property
            // here.
            DiscoveryDb.Current.Clear();
        }

        /// <summary>Loads everything; a file that cannot be read is reported and left empty.</summary>
        public static void Load()
        {
            // A master database failure clears it and reports it, then the profile part below
            // still runs.
            try { MasterDatabase.Load(); }
            catch (Exception ex) { MasterDatabase.Clear(); SentinelMessage.Show(SntlMsgId.FailureLoad, ex.Message); }
            // The profile steps share one try, so a failure stops the later ones; a favorites
            // failure, for example, skips the discovery settings and the avoids.
            try
            {
                ProfileDb.Current.Load();
                FavoriteDatabase.Load();
                DiscoveryDb.Current.Load();
                // Runs after MasterDatabase.Load because it marks nodes of the loaded StateList.
                MasterDatabase.LoadAvoids(SntlFile.ProfileFile(SntlFileType.Hpdb_Avoid));
            }
            catch (Exception ex) { SentinelMessage.Show(SntlMsgId.FailureLoadProfile, ex.Message); }
        }

        /// <summary>
        /// Save has no try, so the first failing save throws to the caller and the saves after it
        /// are skipped.
        /// </summary>
        public static void Save()
        {
            ProfileDb.Current.Save();
            FavoriteDatabase.Save();
            DiscoveryDb.Current.Save();
            MasterDatabase.SaveAvoids(SntlFile.ProfileFile(SntlFileType.Hpdb_Avoid));
        }

        public static bool IsModified()
        {
            // True when any of the four parts has unsaved changes.
            return ProfileDb.Current.Modified || FavoriteDatabase.IsModified()
                || DiscoveryDb.Current.Modified || MasterDatabase.Modified;
        }

        /// <summary>
        /// These format properties read and write the current profile's display and GPS options
        /// directly.
        /// </summary>
        public static MotTgidFormat MotTgidFormat
        {
            get { return ProfileDb.Current.DisplayOpt.TgidFormatMot.TgidFormat; }
            set { ProfileDb.Current.DisplayOpt.TgidFormatMot.TgidFormat = value; }
        }

        public static EdcTgidFormat EdcTgidFormat
        {
            get { return ProfileDb.Current.DisplayOpt.TgidFormatEdace.TgidFormat; }
            set { ProfileDb.Current.DisplayOpt.TgidFormatEdace.TgidFormat = value; }
        }

        public static LocFormat LocationFormat
        {
            get { return ProfileDb.Current.GpsOpt.GpsFormatOpt.LocationFormat; }
            set { ProfileDb.Current.GpsOpt.GpsFormatOpt.LocationFormat = value; }
        }
    }

    /// <summary>The header facts of a master database file.</summary>
    public class hpdbFileInfo
    {
        /// <summary>
        /// MinValue means no version date was found.
        /// </summary>
        public DateTime DateModified = DateTime.MinValue;

        public string GetHpdbVersion()
        {
            // The date is written with an invariant month/day/year pattern, so it does not depend
            // on the system's locale.
            return DateModified == DateTime.MinValue ? "None" : DateModified.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        internal void ReadFile(string[] p)
        {
            DateTime d;
            // The second field must match MM/dd/yyyy exactly; otherwise DateModified keeps its
            // value.
            if (p.Length > 1 && DateTime.TryParseExact(p[1], "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                DateModified = d;
            }
        }

        /// <summary>Reads the version date of a master database file; None when there is none.</summary>
        public static hpdbFileInfo Read(string path)
        {
            hpdbFileInfo info = new hpdbFileInfo();
            if (!File.Exists(path)) return info;
            foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.MasterHpdb))
            {
                // Reading stops at the first DateModified record.
                if (p[0] == "DateModified") { info.ReadFile(p); break; }
            }
            return info;
        }
    }

    /// <summary>
    /// The master database: its states and counties are read at start, the systems of a state
    /// when the state is first opened. Avoids set on its records belong to the profile.
    /// </summary>
    public class MasterDb : SntlDB_Node
    {
        public hpdbFileInfo hpdbFileInfo = new hpdbFileInfo();
        public List<StateDb> StateList = new List<StateDb>();
        /// <summary>
        /// Avoided ids stored as strings; the set outlives state loading, so nodes read later still
        /// get their flags.
        /// </summary>
        private HashSet<string> avoids = new HashSet<string>();

        public MasterDb() : base(null)
        {
            NameTag.FromHpdb("Master Database");
        }

        public override SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Root; } }
        /// <summary>
        /// Returns a copy as an array, so callers can iterate while StateList changes.
        /// </summary>
        internal override IEnumerable<SntlDB_Node> Children { get { return StateList.ToArray(); } }

        public void Clear()
        {
            StateList.Clear();
            hpdbFileInfo = new hpdbFileInfo();
            avoids.Clear();
            Modified = false;
        }

        public void Load()
        {
            string path = SntlFile.MasterHpdbFile;
            // A missing file leaves the database empty without an error.
            if (!File.Exists(path)) return;
            StateDb state = null;
            // Only DateModified, State and County records are used here; a County attaches to the
            // most recent State, and one before any State is dropped.
            foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.MasterHpdb))
            {
                if (p[0] == "DateModified") hpdbFileInfo.ReadFile(p);
                else if (p[0] == "State")
                {
                    state = new StateDb(this);
                    state.ReadFile(p[0], p);
                    StateList.Add(state);
                }
                else if (p[0] == "County" && state != null)
                {
                    CountyDb county = new CountyDb(state);
                    county.ReadFile(p[0], p);
                    state.CountyList.Add(county);
                }
            }
        }

        /// <summary>Reads the systems of one state, once.</summary>
        public void Load(StateDb state)
        {
            if (state.Loaded) return;
            // Loaded is set before reading, so a later call returns at once.
            state.Loaded = true;
            hpdbRecordReader reader = null;
            foreach (string[] p in SntlFile.ReadRecords(SntlFile.MasterHpdbFile, SntlFileType.MasterHpdb))
            {
                if (p[0] == "State")
                {
                    // Each State record starts a block, and only the block whose id matches this
                    // state gets a reader; other states' records fall through while reader is
                    // null.
                    reader = p.Length > 1 && p[1] == state.MyId.ToString() ? new hpdbRecordReader(state) : null;
                }
                else if (reader != null && p[0] == "County")
                {
                    // Inside the chosen block, a County record switches the reader to that county;
                    // with no matching county, records go to the state.
                    CountyDb county = state.CountyList.Find(c => p.Length > 1 && c.MyId.ToString() == p[1]);
                    reader = new hpdbRecordReader(county ?? (SntlDB_Node)state);
                }
                else if (reader != null)
                {
                    // Every other record of the chosen block is passed to the current reader.
                    reader.Read(p);
                }
            }
            // The newly read nodes get their avoid flags from the set, since LoadAvoids ran before
            // they existed.
            foreach (SntlDB_Node n in Descendants(state))
            {
                if (avoids.Contains(n.MyId.ToString())) n.Avoid.FromHpdb("On");
            }
        }

        /// <summary>
        /// Walks depth first with each parent before its children: state, county A, A's nodes, then
        /// county B.
        /// </summary>
        internal static IEnumerable<SntlDB_Node> Descendants(SntlDB_Node node)
        {
            foreach (SntlDB_Node c in node.Children)
            {
                yield return c;
                foreach (SntlDB_Node d in Descendants(c)) yield return d;
            }
        }

        /// <summary>
        /// Changes only the id set and marks the database modified; the node's own Avoid item is
        /// not touched here.
        /// </summary>
        internal void SetAvoid(SntlDB_Node n, bool v)
        {
            if (v) avoids.Add(n.MyId.ToString());
            else avoids.Remove(n.MyId.ToString());
            Modified = true;
        }

        public void LoadAvoids(string path)
        {
            avoids.Clear();
            if (File.Exists(path))
            {
                foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.Hpdb_Avoid))
                {
                    // Only Avoid records that carry an id are used.
                    if (p[0] == "Avoid" && p.Length > 1) avoids.Add(p[1]);
                }
            }
            foreach (StateDb s in StateList)
            {
                // Every loaded node is set on or off, which also clears flags left from a previous
                // profile; states not yet opened are handled by Load(StateDb).
                foreach (SntlDB_Node n in Descendants(s)) n.Avoid.FromHpdb(avoids.Contains(n.MyId.ToString()) ? "On" : "Off");
            }
            // The set now matches the file, so it is not counted as modified.
            Modified = false;
        }

        public void SaveAvoids(string path)
        {
            using (StreamWriter w = SntlFile.CreateFile(path, SntlFileType.Hpdb_Avoid))
            {
                List<string> ids = new List<string>(avoids);
                // Ordinal sorting keeps the file stable between saves; "10" comes before "9".
                ids.Sort(StringComparer.Ordinal);
                foreach (string id in ids) w.WriteLine("Avoid\t" + id);
            }
            // The file now matches the set.
            Modified = false;
        }
    }
}
