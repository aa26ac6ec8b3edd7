/*
 * The discovery settings of the profile: conventional sessions (a frequency range to search) and
 * trunk sessions, kept in discvery.cfg.
 */
using System.Collections.Generic;
using System.IO;

namespace BrareVio
{
    public static class DiscoveryDb
    {
        /// <summary>
        /// The single discovery settings object that Database loads, saves and clears.
        /// </summary>
        public static DiscoveryRoot Current = new DiscoveryRoot();
    }

    public class DiscoveryRoot : SntlDB_Node
    {
        public List<dcvr_Conventional> ConventionalList = new List<dcvr_Conventional>();
        public List<dcvr_Trunk> TrunkList = new List<dcvr_Trunk>();

        public DiscoveryRoot() : base(null) { }

        public override SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Root; } }

        internal override IEnumerable<SntlDB_Node> Children
        {
            get
            {
                // A new list is built on every read: all conventional sessions first, then all
                // trunk sessions.
                List<SntlDB_Node> list = new List<SntlDB_Node>(ConventionalList.ToArray());
                list.AddRange(TrunkList.ToArray());
                return list;
            }
        }

        public void Clear()
        {
            ConventionalList.Clear();
            TrunkList.Clear();
            Modified = false;
        }

        /// <summary>
        /// The lists are not cleared here, so Database.Clear is expected to run before a reload.
        /// </summary>
        public void Load()
        {
            string path = SntlFile.ProfileFile(SntlFileType.Discovery_Config);
            // A missing file adds nothing, and that is not an error.
            if (File.Exists(path))
            {
                foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.Discovery_Config))
                {
                    // Only DiscoveryConv and DiscoveryTrunk records are kept; each becomes a
                    // session parsed from its own fields.
                    if (p[0] == "DiscoveryConv") { dcvr_Conventional c = new dcvr_Conventional(this); c.ReadFile(p[0], p); ConventionalList.Add(c); }
                    if (p[0] == "DiscoveryTrunk") { dcvr_Trunk t = new dcvr_Trunk(this); t.ReadFile(p[0], p); TrunkList.Add(t); }
                }
            }
            // Cleared even when no file was read, since memory then matches the empty state.
            Modified = false;
        }

        public void Save()
        {
            // The whole file is rewritten in Children order, so conventional sessions always come
            // before trunk sessions; with empty lists the file holds no sessions.
            using (StreamWriter w = SntlFile.CreateFile(SntlFile.ProfileFile(SntlFileType.Discovery_Config), SntlFileType.Discovery_Config))
            {
                foreach (SntlDB_Node n in Children) n.WriteFile(w);
            }
            Modified = false;
        }
    }

    /// <summary>A conventional discovery session: a range searched and what is logged.</summary>
    public class dcvr_Conventional : SntlDB_Node
    {
        /// <summary>
        /// Bounds of the searched range, stored as frequency items.
        /// </summary>
        public FrequencyItem Lower;
        public FrequencyItem Upper;
        public ModulationItem Modulation;
        public SearchStepItem Step;
        public DiscoverDelayItem Delay;
        public DiscoveryLoggingItem Logging;
        public CompareDbItem CompareDb;

        /// <summary>
        /// The parameterless constructor makes a session with no parent.
        /// </summary>
        public dcvr_Conventional() : this(null) { }

        public dcvr_Conventional(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "DiscoveryConv";
            NameTag = new DiscoveryNameTag(this);
            Lower = new FrequencyItem(this);
            Lower.Title = "Lower";
            // Lower is set to FrequencyLib.LowestHz.
            Lower.Value = FrequencyLib.LowestHz;
            Upper = new FrequencyItem(this);
            Upper.Title = "Upper";
            // Upper gets the same value as Lower, so a new session's range has zero width until it
            // is edited.
            Upper.Value = FrequencyLib.LowestHz;
            Modulation = new ModulationItem(this);
            Step = new SearchStepItem(this);
            Delay = new DiscoverDelayItem(this);
            Logging = new DiscoveryLoggingItem(this);
            CompareDb = new CompareDbItem(this);
            // This order is the field order of the record in the file, and the editor shows the
            // same array.
            FileItems = new ItemClass[] { NameTag, Lower, Upper, Modulation, Step, Delay, Logging, CompareDb };
            GuiItems = FileItems;
        }
    }

    /// <summary>A trunk discovery session.</summary>
    public class dcvr_Trunk : SntlDB_Node
    {
        public DiscoverDelayItem Delay;
        public DiscoveryLoggingItem Logging;
        public CompareDbItem CompareDb;

        /// <summary>
        /// The parameterless constructor makes a session with no parent.
        /// </summary>
        public dcvr_Trunk() : this(null) { }

        public dcvr_Trunk(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "DiscoveryTrunk";
            NameTag = new DiscoveryNameTag(this);
            Delay = new DiscoverDelayItem(this);
            Logging = new DiscoveryLoggingItem(this);
            CompareDb = new CompareDbItem(this);
            // A trunk session carries only the name, delay, logging and compare settings, with no
            // range, modulation or step.
            FileItems = new ItemClass[] { NameTag, Delay, Logging, CompareDb };
            GuiItems = FileItems;
        }
    }
}
