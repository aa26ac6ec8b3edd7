/*
 * The records of the scanner database, used by the master database and by the favorites lists:
 * systems (conventional and trunk), departments, sites, channels, band plans and fleet maps. A
 * system writes its own line, then its parts, each followed by its own channels; hpdbRecordReader
 * reads such lines back in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BrareVio
{
    /// <summary>
    /// The base of the scanner database records. WriteFile writes the record's line and then, in
    /// turn, its children, and what may be done to a record depends on whether it sits in a
    /// favorites list or in the master database.
    /// </summary>
    public class HpDB_Node : SntlDB_Node
    {
        public HpDB_Node() : this(null) { }

        public HpDB_Node(SntlDB_Node parent) : base(parent) { }

        /// <summary>True when the record is in a favorites list, false in the master database.</summary>
        protected bool InFavorites { get { return ParentRoot is FavoriteRoot; } }

        public override bool EnableAddFave { get { return true; } }
        /// <summary>
        /// Removing a record, and renaming its channels, are offered only inside a favorites list.
        /// </summary>
        public override bool EnableDelFave { get { return InFavorites; } }
        public override bool EnableAvoid { get { return true; } }
        public override bool EnableRvAvoid { get { return true; } }
        public override bool EnableRnameChannel { get { return InFavorites; } }

        /// <summary>
        /// Depth first: each child writes its line and then its own children, so every line comes
        /// after the line of the record it belongs to, the order in which hpdbRecordReader.Read
        /// attaches lines.
        /// </summary>
        public override void WriteFile(StreamWriter hFile)
        {
            WriteRecord(hFile);
            foreach (SntlDB_Node n in Children) n.WriteFile(hFile);
        }

        public override void SetAvoid(bool v)
        {
            // A record in the master database also passes its new avoid state on to the master
            // database.
            base.SetAvoid(v);
            MasterDb master = ParentRoot as MasterDb;
            if (master != null) master.SetAvoid(this, v);
        }

        /// <summary>Adds a record under this one, in the list its type belongs to.</summary>
        internal virtual void AddChild(SntlDB_Node n) { }
        /// <summary>
        /// The base versions do nothing, so records without children ignore these calls.
        /// </summary>
        internal virtual void RemoveChild(SntlDB_Node n) { }

        /// <summary>
        /// Copies this record into a favorites list: the system and department it sits in are
        /// found there by their IDs, or copied without their contents first. A record the list
        /// already has gets only the contents it lacks.
        /// </summary>
        public override void AppendFavorite(FavoriteRoot fr)
        {
            // Insert(0) builds the chain top down; for a TGID it becomes [system, T-Group]. It
            // stops at the first parent that is not a HpDB_Node, such as a county, a state or the
            // list.
            List<SntlDB_Node> chain = new List<SntlDB_Node>();
            for (SntlDB_Node n = Parent; n is HpDB_Node; n = n.Parent) chain.Insert(0, n);
            SntlDB_Node target = fr;
            // Each level is looked up under the level found before it, and a missing level is
            // copied as its line alone, so nothing else from the source comes with it.
            foreach (SntlDB_Node n in chain) target = Find(target, n) ?? ((HpDB_Node)n).CopyTo(target, false);
            // A record the list lacks is copied whole. For one it already has, each of its
            // contents is appended the same way, recursively, so only what is missing is added.
            // For example, appending a T-Group the list already holds adds only the TGIDs the list
            // does not have.
            if (Find(target, this) == null) CopyTo(target, true);
            else foreach (SntlDB_Node c in hpdbRecordReader.ContentsOf(this)) c.AppendFavorite(fr);
            fr.Modified = true;
        }

        /// <summary>The record under target of the same kind and ID as n.</summary>
        private static SntlDB_Node Find(SntlDB_Node target, SntlDB_Node n)
        {
            // Records are matched by type and by the text of their ID, not by reference, because
            // the list holds copies made by CopyTo.
            foreach (SntlDB_Node c in hpdbRecordReader.ContentsOf(target))
            {
                if (c.GetType() == n.GetType() && c.MyId.ToString() == n.MyId.ToString()) return c;
            }
            return null;
        }

        public override void Remove(FavoriteRoot fr)
        {
            // A record is taken from its parent's list. A system that sits directly under the
            // favorites list is taken from flSystemList.
            if (Parent is HpDB_Node) ((HpDB_Node)Parent).RemoveChild(this);
            else if (Parent is FavoriteRoot) ((FavoriteRoot)Parent).flSystemList.Remove(this as hpdbSystem);
            fr.Modified = true;
        }

        /// <summary>Writes this record (and its contents) and reads it back under target.</summary>
        internal SntlDB_Node CopyTo(SntlDB_Node target, bool withContents)
        {
            // The copy is made by writing the record as lines, as UTF-8 without a byte-order mark,
            // and reading those lines back with a reader placed at target. The new records are
            // therefore built from the same text the file holds.
            MemoryStream ms = new MemoryStream();
            StreamWriter w = new StreamWriter(ms, new UTF8Encoding(false));
            if (withContents) WriteFile(w); else WriteRecord(w);
            w.Flush();
            // The split uses the writer's own line end, and empty entries are dropped, so the
            // trailing line end leaves no empty line to read.
            string[] lines = Encoding.UTF8.GetString(ms.ToArray()).Split(new string[] { w.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            hpdbRecordReader reader = new hpdbRecordReader(target);
            SntlDB_Node first = null;
            foreach (string line in lines)
            {
                SntlDB_Node n = reader.Read(line.Split('\t'));
                // Lines that only add to a record, such as DQKs_Status or a band plan, return
                // null, so first is the first record actually made, normally this record's copy.
                if (first == null) first = n;
            }
            return first;
        }
    }

    /// <summary>
    /// A system: its own settings, and the 100 department quick-key states that are written just
    /// after its line.
    /// </summary>
    public class hpdbSystem : HpDB_Node
    {
        public SystemTypeItem SystemType;
        public NxdnTgidTypeItem NxdnTgidType;
        public QuickKeyItem QuickKey;
        public NumberTagItem NumberTag;
        public HoldTimeItem HoldTime;
        public SystemAnalogAgcItem AnalogAgc;
        public SystemDigitalAgcItem DigitalAgc;
        /// <summary>Which department quick keys are on while this system is scanned.</summary>
        public QuickKeyStatusItem[] DeptQKeyStatus;

        public hpdbSystem() : this(null) { }

        public hpdbSystem(SntlDB_Node parent) : base(parent)
        {
            SystemType = new SystemTypeItem(this);
            NxdnTgidType = new NxdnTgidTypeItem(this);
            QuickKey = new QuickKeyItem(this);
            NumberTag = new NumberTagItem(this);
            HoldTime = new HoldTimeItem(this);
            AnalogAgc = new SystemAnalogAgcItem(this);
            DigitalAgc = new SystemDigitalAgcItem(this);
            // All 100 keys start off, named "0" to "99".
            DeptQKeyStatus = hpdbRecordReader.NewQuickKeyStatus(this);
        }

        public override SystemTypes SystemTypes { get { return SystemType.SystemType; } }

        internal override ItemClass[] GuiItems
        {
            // The columns a system has when its records are shown in a grid.
            get { return new ItemClass[] { NameTag, SystemType, QuickKey, Avoid }; }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            WriteRecord(hFile);
            // The quick-key line comes right after the system's line and before its parts, while
            // the reader's current system is still this one.
            hpdbRecordReader.WriteQuickKeyStatus(hFile, "DQKs_Status", DeptQKeyStatus);
            foreach (SntlDB_Node n in Children) n.WriteFile(hFile);
        }
    }

    public class hpdbConventional : hpdbSystem
    {
        public List<hpdbCGroup> CGroupList = new List<hpdbCGroup>();
        public SystemP25WaitingTimeItem P25WaitingTime;
        public SystemP25ThresholdModeItem P25ThresholdMode;
        public SystemP25ThresholdLevelItem P25ThresholdLevel;

        public hpdbConventional() : this(null) { }

        public hpdbConventional(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "Conventional";
            MyId.IdType = ID_TYPE.AgencyId;
            // The system type is set here from the class, and FileItems has no SystemType item,
            // while the trunk's list has one.
            SystemType.SystemType = SystemTypes.Conventional;
            P25WaitingTime = new SystemP25WaitingTimeItem(this);
            P25ThresholdMode = new SystemP25ThresholdModeItem(this);
            P25ThresholdLevel = new SystemP25ThresholdLevelItem(this);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, QuickKey, NumberTag, HoldTime,
                AnalogAgc, DigitalAgc, P25WaitingTime, P25ThresholdMode, P25ThresholdLevel };
        }

        internal override ItemClass[] EditorItems
        {
            get { return new ItemClass[] { NameTag, SystemType, Avoid, QuickKey, NumberTag, HoldTime,
                AnalogAgc, DigitalAgc, P25WaitingTime, P25ThresholdMode, P25ThresholdLevel }; }
        }

        /// <summary>
        /// ToArray returns a snapshot, so callers may add or remove children while they go through
        /// it.
        /// </summary>
        internal override IEnumerable<SntlDB_Node> Children { get { return CGroupList.ToArray(); } }

        /// <summary>
        /// Only C-Groups can be added here; a record of any other type fails the cast.
        /// </summary>
        internal override void AddChild(SntlDB_Node n) { n.Parent = this; CGroupList.Add((hpdbCGroup)n); }
        internal override void RemoveChild(SntlDB_Node n) { CGroupList.Remove(n as hpdbCGroup); }
    }

    public class hpdbTrunk : hpdbSystem
    {
        public List<hpdbTGroup> TGroupList = new List<hpdbTGroup>();
        public List<hpdbSite> SiteList = new List<hpdbSite>();
        public hpdbUGroup UGroup;
        public hpdbFleetMap FleetMap;
        public TrunkScanModeItem IdSearch;
        public PriorityIdScanItem PriorityIdScan;
        public EndCodeItem EndCode;
        public TrunkStatusBitItem StatusBit;

        public hpdbTrunk() : this(null) { }

        public hpdbTrunk(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "Trunk";
            MyId.IdType = ID_TYPE.TrunkId;
            IdSearch = new TrunkScanModeItem(this);
            PriorityIdScan = new PriorityIdScanItem(this);
            EndCode = new EndCodeItem(this);
            StatusBit = new TrunkStatusBitItem(this);
            UGroup = new hpdbUGroup(this);
            FleetMap = new hpdbFleetMap(this);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, SystemType, IdSearch, QuickKey, NumberTag, HoldTime,
                PriorityIdScan, EndCode, StatusBit, NxdnTgidType, AnalogAgc, DigitalAgc };
        }

        internal override ItemClass[] EditorItems
        {
            get { return new ItemClass[] { NameTag, SystemType, Avoid, IdSearch, QuickKey, NumberTag, HoldTime,
                PriorityIdScan, EndCode, StatusBit, NxdnTgidType, AnalogAgc, DigitalAgc }; }
        }

        internal override IEnumerable<SntlDB_Node> Children
        {
            get
            {
                // Sites come first, then talk groups, then the unit-ID group only when it holds
                // unit IDs. WriteFile writes in this same order.
                List<SntlDB_Node> list = new List<SntlDB_Node>(SiteList);
                list.AddRange(TGroupList);
                if (UGroup.UnitIdList.Count > 0) list.Add(UGroup);
                return list;
            }
        }

        public override void WriteFile(StreamWriter hFile)
        {
            WriteRecord(hFile);
            hpdbRecordReader.WriteQuickKeyStatus(hFile, "DQKs_Status", DeptQKeyStatus);
            // The fleet map line is written only for Motorola system types, after the quick-key
            // line and before any parts.
            if (SystemType.IsMotorola()) FleetMap.WriteFile(hFile);
            foreach (SntlDB_Node n in Children) n.WriteFile(hFile);
        }

        internal override void AddChild(SntlDB_Node n)
        {
            n.Parent = this;
            // Records of any other type are not added to a list, although their Parent is still
            // set.
            if (n is hpdbSite) SiteList.Add((hpdbSite)n);
            else if (n is hpdbTGroup) TGroupList.Add((hpdbTGroup)n);
        }

        internal override void RemoveChild(SntlDB_Node n)
        {
            if (n is hpdbSite) SiteList.Remove((hpdbSite)n);
            else if (n is hpdbTGroup) TGroupList.Remove((hpdbTGroup)n);
            else if (n == UGroup) UGroup.UnitIdList.Clear();
        }

        public override Gui3state EnableFleetMap
        {
            // The fleet map page is offered only while the system type is Motorola.
            get { return SystemType.IsMotorola() ? Gui3state.Enable : Gui3state.Disable; }
        }
    }

    /// <summary>
    /// The common part of C-Groups, T-Groups, sites and the unit-ID group. groupType is 0 for the
    /// first two, 1 for a site and 2 for the unit-ID group.
    /// </summary>
    public class hpdbDepartment : HpDB_Node
    {
        public GroupTypeItem GroupType;
        public DeptQuickKeyItem QuickKey;
        public LocationItem Latitude;
        public LocationItem Longitude;
        public UserRangeItem Range;

        public hpdbDepartment() : this(null, 0) { }

        public hpdbDepartment(SntlDB_Node parent, int groupType) : base(parent)
        {
            GroupType = new GroupTypeItem(this, groupType);
            QuickKey = new DeptQuickKeyItem(this);
            // The last argument is 90 for latitude and 180 for longitude.
            Latitude = new LocationItem(this, "Latitude", 90);
            Longitude = new LocationItem(this, "Longitude", 180);
            Range = new UserRangeItem(this);
        }

        /// <summary>
        /// A department's grid row shows location and range, which EditorItems leaves out, while
        /// EditorItems shows GroupType, which the grid leaves out.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get { return new ItemClass[] { NameTag, QuickKey, Avoid, Latitude, Longitude, Range }; }
        }

        internal override ItemClass[] EditorItems
        {
            get { return new ItemClass[] { NameTag, GroupType, QuickKey, Avoid }; }
        }
    }

    public class hpdbCGroup : hpdbDepartment
    {
        public List<hpdbCFrequency> CFrequencyList = new List<hpdbCFrequency>();

        public hpdbCGroup() : this(null) { }

        public hpdbCGroup(SntlDB_Node parent) : base(parent, 0)
        {
            CommandTag = "C-Group";
            MyId.IdType = ID_TYPE.CGroupId;
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, QuickKey, Latitude, Longitude, Range };
        }

        internal override IEnumerable<SntlDB_Node> Children { get { return CFrequencyList.ToArray(); } }
        internal override void AddChild(SntlDB_Node n) { n.Parent = this; CFrequencyList.Add((hpdbCFrequency)n); }
        internal override void RemoveChild(SntlDB_Node n) { CFrequencyList.Remove(n as hpdbCFrequency); }
    }

    public class hpdbTGroup : hpdbDepartment
    {
        public List<hpdbTgid> TgidList = new List<hpdbTgid>();

        public hpdbTGroup() : this(null) { }

        public hpdbTGroup(SntlDB_Node parent) : base(parent, 0)
        {
            CommandTag = "T-Group";
            MyId.IdType = ID_TYPE.TGroupId;
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, QuickKey, Latitude, Longitude, Range };
        }

        internal override IEnumerable<SntlDB_Node> Children { get { return TgidList.ToArray(); } }
        internal override void AddChild(SntlDB_Node n) { n.Parent = this; TgidList.Add((hpdbTgid)n); }
        internal override void RemoveChild(SntlDB_Node n) { TgidList.Remove(n as hpdbTgid); }
    }

    /// <summary>The unit IDs of a trunk; they have no line of their own.</summary>
    public class hpdbUGroup : hpdbDepartment
    {
        public List<hpdbUnitId> UnitIdList = new List<hpdbUnitId>();

        public hpdbUGroup() : this(null) { }

        public hpdbUGroup(SntlDB_Node parent) : base(parent, 2)
        {
            MyId.IdType = ID_TYPE.UGroupId;
            // The group has a fixed name, and it is never read from a line.
            NameTag.FromHpdb("Unit IDs");
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { NameTag, Avoid }; } }
        internal override IEnumerable<SntlDB_Node> Children { get { return UnitIdList.ToArray(); } }
        internal override void AddChild(SntlDB_Node n) { n.Parent = this; UnitIdList.Add((hpdbUnitId)n); }
        internal override void RemoveChild(SntlDB_Node n) { UnitIdList.Remove(n as hpdbUnitId); }

        /// <summary>
        /// No line of its own: only its unit IDs are written. The reader puts UnitId lines back
        /// under the trunk's UGroup.
        /// </summary>
        public override void WriteFile(StreamWriter hFile)
        {
            foreach (SntlDB_Node n in Children) n.WriteFile(hFile);
        }
    }

    public class hpdbSite : hpdbDepartment
    {
        public List<hpdbTFrequency> TFrequencyList = new List<hpdbTFrequency>();
        public ModulationItem Modulation;
        public AttenuatorItem Attenuator;
        public MotBandTypeItem MotBandType;
        public SiteP25WaitingTimetem P25WaitingTime;
        public SiteP25ThresholdModeItem P25ThresholdMode;
        public SiteP25ThresholdLevelItem P25ThresholdLevel;
        /// <summary>
        /// Null until a BandPlan_Mot line is read or one is set; WriteFile writes it only when it
        /// exists.
        /// </summary>
        private hpdbBandPlan_Mot motBandPlan;
        public hpdbBandPlan_P25 P25BandPlan;

        public hpdbSite() : this(null) { }

        public hpdbSite(SntlDB_Node parent) : base(parent, 1)
        {
            CommandTag = "Site";
            MyId.IdType = ID_TYPE.SiteId;
            Modulation = new ModulationItem(this);
            Attenuator = new AttenuatorItem(this);
            MotBandType = new MotBandTypeItem(this);
            P25WaitingTime = new SiteP25WaitingTimetem(this);
            P25ThresholdMode = new SiteP25ThresholdModeItem(this);
            P25ThresholdLevel = new SiteP25ThresholdLevelItem(this);
            // The P25 band plan always exists, with sixteen rows, and a BandPlan_P25 line fills it
            // in place.
            P25BandPlan = new hpdbBandPlan_P25(this);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, QuickKey, Latitude, Longitude, Range,
                Modulation, Attenuator, MotBandType, P25WaitingTime, P25ThresholdMode, P25ThresholdLevel };
        }

        public hpdbBandPlan_Mot MotBandPlan
        {
            get { return motBandPlan; }
            set { motBandPlan = value; }
        }

        internal override ItemClass[] EditorItems
        {
            get { return new ItemClass[] { NameTag, GroupType, QuickKey, Avoid, Modulation, Attenuator,
                P25WaitingTime, P25ThresholdMode, P25ThresholdLevel }; }
        }

        internal override IEnumerable<SntlDB_Node> Children { get { return TFrequencyList.ToArray(); } }
        internal override void AddChild(SntlDB_Node n) { n.Parent = this; TFrequencyList.Add((hpdbTFrequency)n); }
        internal override void RemoveChild(SntlDB_Node n) { TFrequencyList.Remove(n as hpdbTFrequency); }

        public override void WriteFile(StreamWriter hFile)
        {
            WriteRecord(hFile);
            // Band plans are written after the site's line and before its T-Freqs. The Motorola
            // plan is written only when set and the system is Motorola, and the P25 plan only for
            // the standard APCO type.
            hpdbSystem sys = ParentSystem as hpdbSystem;
            if (motBandPlan != null && sys != null && sys.SystemType.IsMotorola()) motBandPlan.WriteFile(hFile);
            if (sys != null && sys.SystemType.IsApco_Standard()) P25BandPlan.WriteFile(hFile);
            foreach (SntlDB_Node n in Children) n.WriteFile(hFile);
        }

        public override Gui3state EnableBandPlan
        {
            get
            {
                hpdbSystem sys = ParentSystem as hpdbSystem;
                // A site without a parent system has no band plan page.
                bool has = sys != null && (sys.SystemType.IsMotorola() || sys.SystemType.IsApco_Standard());
                return has ? Gui3state.Enable : Gui3state.Disable;
            }
        }
    }

    public class hpdbCFrequency : HpDB_Node
    {
        public FrequencyItem Frequency;
        public ModulationItem Modulation;
        public AttenuatorItem Attenuator;
        public DelayItem Delay;
        public ChannelNumberTagItem NumberTag;
        public OnOffItem Priority;

        public hpdbCFrequency() : this(null) { }

        public hpdbCFrequency(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "C-Freq";
            MyId.IdType = ID_TYPE.CFreqId;
            Frequency = new FrequencyItem(this);
            Modulation = new ModulationItem(this);
            Attenuator = new AttenuatorItem(this);
            Delay = new DelayItem(this);
            NumberTag = new ChannelNumberTagItem(this);
            Priority = new OnOffItem(this, "Priority", false);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, Frequency, Modulation, Attenuator, Delay, NumberTag, Priority };
        }

        internal override ItemClass[] GuiItems
        {
            // The grid puts Avoid fourth, after Modulation, while in FileItems it comes right
            // after the name.
            get { return new ItemClass[] { NameTag, Frequency, Modulation, Avoid, Attenuator, Delay, NumberTag, Priority }; }
        }
    }

    public class hpdbTgid : HpDB_Node
    {
        public TgidItem Tgid;
        public TgidAudioTypeItem AudioType;
        public DelayItem Delay;
        public ChannelNumberTagItem NumberTag;
        public OnOffItem Priority;

        public hpdbTgid() : this(null) { }

        public hpdbTgid(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "TGID";
            MyId.IdType = ID_TYPE.Tid;
            Tgid = new TgidItem(this);
            AudioType = new TgidAudioTypeItem(this);
            Delay = new DelayItem(this);
            NumberTag = new ChannelNumberTagItem(this);
            Priority = new OnOffItem(this, "Priority", false);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, Tgid, AudioType, Delay, NumberTag, Priority };
        }

        internal override ItemClass[] GuiItems
        {
            get { return new ItemClass[] { NameTag, Tgid, AudioType, Avoid, Delay, NumberTag, Priority }; }
        }
    }

    public class hpdbTFrequency : HpDB_Node
    {
        public FrequencyItem Frequency;

        public hpdbTFrequency() : this(null) { }

        public hpdbTFrequency(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "T-Freq";
            MyId.IdType = ID_TYPE.TFreqId;
            Frequency = new FrequencyItem(this);
            // A T-Freq line holds only its ID and its frequency.
            FileItems = new ItemClass[] { MyId, Frequency };
        }

        /// <summary>
        /// T-Freqs cannot be avoided or renamed, unlike the other records.
        /// </summary>
        public override bool EnableAvoid { get { return false; } }
        public override bool EnableRvAvoid { get { return false; } }
        public override bool EnableRnameChannel { get { return false; } }
        internal override ItemClass[] GuiItems { get { return new ItemClass[] { Frequency }; } }
        /// <summary>
        /// A T-Freq has no name and is shown by its frequency.
        /// </summary>
        public override string ToString() { return Frequency.ToString(); }
    }

    public class hpdbUnitId : HpDB_Node
    {
        public NumericalItem UnitId;

        public hpdbUnitId() : this(null) { }

        public hpdbUnitId(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "UnitId";
            MyId.IdType = ID_TYPE.Uid;
            UnitId = new NumericalItem(this, "Unit ID", 1, 16777215, 1);
            FileItems = new ItemClass[] { MyId, NameTag, Avoid, UnitId };
        }

        internal override ItemClass[] GuiItems { get { return new ItemClass[] { NameTag, UnitId, Avoid }; } }
    }

    /// <summary>The custom band plan of a Motorola site: six rows of base, spacing and offset.</summary>
    public class hpdbBandPlan_Mot : HpDB_Node
    {
        public List<hpdbBpMot_element> bandplans = new List<hpdbBpMot_element>();

        public hpdbBandPlan_Mot() : this(null) { }

        public hpdbBandPlan_Mot(hpdbSite site) : base(site)
        {
            CommandTag = "BandPlan_Mot";
            // All six rows take the site as their parent, not the band plan.
            for (int i = 0; i < 6; i++) bandplans.Add(new hpdbBpMot_element(site));
        }

        internal override ItemClass[] FileItems
        {
            get
            {
                List<ItemClass> items = new List<ItemClass>();
                // Every row's items go on the band plan's one line, row by row: 6 rows of 3 items
                // give 18.
                foreach (hpdbBpMot_element e in bandplans) items.AddRange(e.EditorItems);
                return items.ToArray();
            }
        }

        /// <summary>
        /// Only the band plan's own line is written, since its rows have no lines.
        /// </summary>
        public override void WriteFile(StreamWriter hFile) { WriteRecord(hFile); }

        public bool IsEmpty()
        {
            // A plan counts as empty when every row's base is 0.
            return bandplans.TrueForAll(e => e.Base.Value == 0);
        }
    }

    public class hpdbBpMot_element : HpDB_Node
    {
        public BandPlanFreqItem Base;
        public FreqKHzItem Spacing;
        public NumericalItem Offset;

        public hpdbBpMot_element() : this(null) { }

        public hpdbBpMot_element(hpdbSite site) : base(site)
        {
            Base = new BandPlanFreqItem(this, true);
            Base.Title = "Base (MHz)";
            Spacing = new FreqKHzItem(this);
            Spacing.Title = "Spacing (kHz)";
            Spacing.Frequency = 25000;
            Offset = new NumericalItem(this, "Offset", 0, 1023, 380);
        }

        internal override ItemClass[] EditorItems { get { return new ItemClass[] { Base, Spacing, Offset }; } }
        internal override ItemClass[] GuiItems { get { return EditorItems; } }
    }

    /// <summary>The band plan of a P25 site: sixteen rows of base and spacing.</summary>
    public class hpdbBandPlan_P25 : HpDB_Node
    {
        public List<hpdbBpP25_element> bandplans = new List<hpdbBpP25_element>();

        public hpdbBandPlan_P25() : this(null) { }

        public hpdbBandPlan_P25(hpdbSite site) : base(site)
        {
            CommandTag = "BandPlan_P25";
            for (int i = 0; i < 16; i++) bandplans.Add(new hpdbBpP25_element(site));
        }

        internal override ItemClass[] FileItems
        {
            get
            {
                List<ItemClass> items = new List<ItemClass>();
                // Sixteen rows of base and spacing make 32 items on one line.
                foreach (hpdbBpP25_element e in bandplans) items.AddRange(e.EditorItems);
                return items.ToArray();
            }
        }

        public override void WriteFile(StreamWriter hFile) { WriteRecord(hFile); }
    }

    public class hpdbBpP25_element : HpDB_Node
    {
        public BandPlanFreqItem Base;
        public FreqKHzItem Spacing;

        public hpdbBpP25_element() : this(null) { }

        public hpdbBpP25_element(hpdbSite site) : base(site)
        {
            Base = new BandPlanFreqItem(this, true);
            Base.Title = "Base (MHz)";
            Spacing = new FreqKHzItem(this);
            Spacing.Title = "Spacing (kHz)";
            Spacing.Frequency = 12500;
        }

        internal override ItemClass[] EditorItems { get { return new ItemClass[] { Base, Spacing }; } }
        internal override ItemClass[] GuiItems { get { return EditorItems; } }
    }

    /// <summary>The fleet map of a Motorola trunk: the size code of each of its eight blocks.</summary>
    public class hpdbFleetMap : HpDB_Node
    {
        public FleetMapBlockItem[] Blocks = new FleetMapBlockItem[8];

        public hpdbFleetMap() : this(null) { }

        public hpdbFleetMap(hpdbTrunk trunk) : base(trunk)
        {
            CommandTag = "FleetMap";
            // Block numbers 0 to 7 go into the titles; the same array serves as the file items and
            // the grid columns.
            for (int i = 0; i < Blocks.Length; i++) Blocks[i] = new FleetMapBlockItem(this, i);
            FileItems = Blocks;
            GuiItems = Blocks;
        }

        public override void WriteFile(StreamWriter hFile) { WriteRecord(hFile); }
    }

    public class FleetMapBlockItem : ListItem
    {
        public FleetMapBlockItem(SntlDB_Node owner, int block) : base(owner)
        {
            TitleName = "Block " + block;
            // Sixteen choices: Type II first, then size codes 0 to 14 at positions 1 to 15.
            table = new ParameterTable[16];
            table[0] = new ParameterTable("Type2", "Type II");
            for (int i = 0; i <= 14; i++) table[i + 1] = new ParameterTable(i.ToString(), "Size Code " + i);
        }
    }

    /// <summary>A state of the master database: its statewide systems and its counties.</summary>
    public class StateDb : SntlDB_Node
    {
        public List<CountyDb> CountyList = new List<CountyDb>();
        public List<hpdbSystem> SystemList = new List<hpdbSystem>();
        internal bool Loaded;

        public StateDb() : this(null) { }

        public StateDb(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "State";
            MyId.IdType = ID_TYPE.StateId;
            FileItems = new ItemClass[] { MyId, NameTag };
        }

        public override bool EnableRvAvoid { get { return true; } }

        internal override IEnumerable<SntlDB_Node> Children
        {
            get
            {
                // Statewide systems come before the counties.
                List<SntlDB_Node> list = new List<SntlDB_Node>(SystemList.ToArray());
                list.AddRange(CountyList.ToArray());
                return list;
            }
        }
    }

    public class CountyDb : SntlDB_Node
    {
        public List<hpdbSystem> SystemList = new List<hpdbSystem>();

        public CountyDb() : this(null) { }

        public CountyDb(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "County";
            MyId.IdType = ID_TYPE.CountyId;
            FileItems = new ItemClass[] { MyId, NameTag };
        }

        public override bool EnableRvAvoid { get { return true; } }
        internal override IEnumerable<SntlDB_Node> Children { get { return SystemList.ToArray(); } }
    }

    /// <summary>Builds records from lines, each under the system or department read before it.</summary>
    internal class hpdbRecordReader
    {
        /// <summary>
        /// Where new systems go (top), and the system and department that the next lines attach to.
        /// </summary>
        private SntlDB_Node top;
        private hpdbSystem system;
        private HpDB_Node dept;

        public hpdbRecordReader(SntlDB_Node target)
        {
            top = target;
            // The target decides the starting point. A list, state or county receives systems; a
            // system receives departments, with top set to its parent; a department receives its
            // channels, with system and top taken from above it.
            if (target is hpdbSystem) { system = (hpdbSystem)target; top = target.Parent; }
            else if (target is hpdbDepartment) { dept = (HpDB_Node)target; system = target.ParentSystem as hpdbSystem; top = system.Parent; }
        }

        /// <summary>The systems of a list, state or county, or the parts of a system or department.</summary>
        public static IEnumerable<SntlDB_Node> ContentsOf(SntlDB_Node n)
        {
            if (n is FavoriteRoot) return ((FavoriteRoot)n).flSystemList.ToArray();
            // A trunk's UGroup is included even when it is empty, unlike in Children, so that Find
            // can match it when unit IDs are appended.
            if (n is hpdbTrunk) return new List<SntlDB_Node>(n.Children) { ((hpdbTrunk)n).UGroup };
            return n.Children;
        }

        private void AddSystem(hpdbSystem s)
        {
            s.Parent = top;
            // Systems are added only to a favorites list, a county or a state; for any other top,
            // only Parent is set.
            if (top is FavoriteRoot) ((FavoriteRoot)top).flSystemList.Add(s);
            else if (top is CountyDb) ((CountyDb)top).SystemList.Add(s);
            else if (top is StateDb) ((StateDb)top).SystemList.Add(s);
        }

        /// <summary>Reads one line; returns the record made, or null for a line that adds to one.</summary>
        public SntlDB_Node Read(string[] p)
        {
            HpDB_Node n = null;
            hpdbTrunk trunk = system as hpdbTrunk;
            switch (p[0])
            {
                case "Conventional":
                case "Trunk":
                    // A new system clears the current department, so channel lines that follow
                    // cannot attach to the previous system's department.
                    system = p[0] == "Trunk" ? (hpdbSystem)new hpdbTrunk(top) : new hpdbConventional(top);
                    system.ReadFile(p[0], p);
                    AddSystem(system);
                    dept = null;
                    return system;
                case "DQKs_Status":
                    // Lines that only add to the current system return null, and are ignored while
                    // there is no system.
                    if (system != null) ReadQuickKeyStatus(p, system.DeptQKeyStatus);
                    return null;
                case "FleetMap":
                    if (trunk != null) trunk.FleetMap.ReadFile(p[0], p);
                    return null;
                case "C-Group": n = new hpdbCGroup(system); break;
                case "T-Group": n = new hpdbTGroup(system); break;
                case "Site": n = new hpdbSite(system); break;
                case "BandPlan_Mot":
                    // A BandPlan_Mot line makes a new Motorola plan on each read, whereas a P25
                    // line fills the plan the site already has.
                    if (dept is hpdbSite)
                    {
                        hpdbSite site = (hpdbSite)dept;
                        site.MotBandPlan = new hpdbBandPlan_Mot(site);
                        site.MotBandPlan.ReadFile(p[0], p);
                    }
                    return null;
                case "BandPlan_P25":
                    if (dept is hpdbSite) ((hpdbSite)dept).P25BandPlan.ReadFile(p[0], p);
                    return null;
                // A channel is made only when the current department is of the matching kind;
                // otherwise n stays null and the line is dropped.
                case "C-Freq": if (dept is hpdbCGroup) n = new hpdbCFrequency(dept); break;
                case "TGID": if (dept is hpdbTGroup) n = new hpdbTgid(dept); break;
                case "T-Freq": if (dept is hpdbSite) n = new hpdbTFrequency(dept); break;
                case "UnitId":
                    if (trunk != null)
                    {
                        // UnitId lines make the trunk's UGroup the current department, so a TGID
                        // or T-Freq line after them is dropped until the next department line.
                        dept = trunk.UGroup;
                        n = new hpdbUnitId(dept);
                    }
                    break;
            }
            // Unknown tags, and any line before the first system, give no record.
            if (n == null || system == null) return null;
            n.ReadFile(p[0], p);
            // C-Groups, T-Groups and sites join the system and become the current department;
            // channels and unit IDs join the current department.
            if (n is hpdbDepartment && !(n is hpdbUGroup))
            {
                system.AddChild(n);
                dept = n;
            }
            else
            {
                dept.AddChild(n);
            }
            return n;
        }

        internal static QuickKeyStatusItem[] NewQuickKeyStatus(SntlDB_Node owner)
        {
            QuickKeyStatusItem[] keys = new QuickKeyStatusItem[100];
            for (int i = 0; i < keys.Length; i++) keys[i] = new QuickKeyStatusItem(owner, i.ToString(), false);
            return keys;
        }

        internal static void ReadQuickKeyStatus(string[] p, QuickKeyStatusItem[] keys)
        {
            // Field i + 1 holds key i. A shorter line leaves the remaining keys as they were, and
            // fields past key 99 are ignored.
            for (int i = 0; i < keys.Length && i + 1 < p.Length; i++) keys[i].FromHpdb(p[i + 1]);
        }

        internal static void WriteQuickKeyStatus(StreamWriter w, string tag, QuickKeyStatusItem[] keys)
        {
            StringBuilder sb = new StringBuilder(tag);
            // The tag, then one TAB-separated field for each key, in key order: the layout that
            // ReadQuickKeyStatus reads back.
            foreach (QuickKeyStatusItem k in keys) sb.Append('\t').Append(k.ToHpdbString());
            w.WriteLine(sb.ToString());
        }
    }
}
