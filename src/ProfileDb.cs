/*
 * The profile: the scanner's settings kept in profile.cfg, one record a group of options. The
 * groups of ProfileTrunkScans.cs and the ones below are read and written here.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrareVio
{
    /// <summary>
    /// The root node of the profile tree: each field holds one group node, and each group
    /// corresponds to one record kind in profile.cfg.
    /// </summary>
    public class ProfileDb : SntlDB_Node
    {
        /// <summary>
        /// A single shared instance; other code such as OptionForm reads its groups through this
        /// field.
        /// </summary>
        public static ProfileDb Current = new ProfileDb();

        public pf_GlobalOption GlobalOption;
        public pf_DisplayOption DisplayOpt;
        public pf_GpsOption GpsOpt;
        public pf_ClockOption ClockOpt;
        public pf_RecordingOption RecordingOpt;
        public pf_Location Location;
        public pf_BacklightOption BacklightOption;
        public pf_SearchCommon SearchCommon;
        public pf_BatteryOption BatteryOpton;
        public pf_OwnersOption OwnersOpt;
        public pf_CustomBroadcastScreen CustomBroadcastScreen;
        public pf_PresetBroadcastScreen PresetBroadcastScreen;
        public pf_PresetServiceType PresetServiceType;
        public pf_CustomServiceType CustomServiceType;
        public pf_QuickKeysStatus QuickKeysStatusOpton;
        public pf_PoiList PoiList;
        public pf_Weather WeatherOpt;
        public pf_WxSameGroup WxSames;
        public pf_CustumSearchs CustomSearchs;
        public pf_ToneOut ToneOut;
        public pf_CloseCall CloseCall;
        public pf_Avoids Avoids;
        public pf_IfExchanges IfExchanges;
        public pf_BandDefaults BandDefaults;

        /// <summary>
        /// The root has no parent; Clear then builds every group with this node as its parent.
        /// </summary>
        public ProfileDb() : base(null)
        {
            Clear();
        }

        public override SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Root; } }

        public string ProfileName { get { return SntlFile.CurrentProfileName; } }

        /// <summary>
        /// A new array is built on each call from the current fields, so after Clear it holds the
        /// fresh group objects; its order is the order in which Save writes the groups.
        /// </summary>
        private SntlDB_Node[] Groups
        {
            get
            {
                return new SntlDB_Node[] { GlobalOption, DisplayOpt, GpsOpt, ClockOpt, RecordingOpt, Location,
                    BacklightOption, SearchCommon, BatteryOpton, OwnersOpt, CustomBroadcastScreen, PresetBroadcastScreen,
                    PresetServiceType, CustomServiceType, QuickKeysStatusOpton, PoiList, WeatherOpt, WxSames,
                    CustomSearchs, ToneOut, CloseCall, Avoids, IfExchanges, BandDefaults };
            }
        }

        /// <summary>Sets every option back to its default.</summary>
        public void Clear()
        {
            // Each group is replaced by a new object rather than reset in place, so references
            // taken earlier to old groups or their items, such as the formats array of an open
            // OptionForm, are not updated.
            GlobalOption = new pf_GlobalOption(this);
            DisplayOpt = new pf_DisplayOption(this);
            GpsOpt = new pf_GpsOption(this);
            ClockOpt = new pf_ClockOption(this);
            RecordingOpt = new pf_RecordingOption(this);
            Location = new pf_Location(this);
            BacklightOption = new pf_BacklightOption(this);
            SearchCommon = new pf_SearchCommon(this);
            BatteryOpton = new pf_BatteryOption(this);
            OwnersOpt = new pf_OwnersOption(this);
            CustomBroadcastScreen = new pf_CustomBroadcastScreen(this);
            PresetBroadcastScreen = new pf_PresetBroadcastScreen(this);
            PresetServiceType = new pf_PresetServiceType(this);
            CustomServiceType = new pf_CustomServiceType(this);
            QuickKeysStatusOpton = new pf_QuickKeysStatus(this);
            PoiList = new pf_PoiList(this);
            WeatherOpt = new pf_Weather(this);
            WxSames = new pf_WxSameGroup(this);
            CustomSearchs = new pf_CustumSearchs(this);
            ToneOut = new pf_ToneOut(this);
            CloseCall = new pf_CloseCall(this);
            Avoids = new pf_Avoids(this);
            IfExchanges = new pf_IfExchanges(this);
            BandDefaults = new pf_BandDefaults(this);
            // A cleared profile counts as unmodified.
            Modified = false;
        }

        /// <summary>Makes a new profile folder and switches to it; the data in memory stays.</summary>
        public void CreateNew(string name)
        {
            // Names are compared without regard to case, so "Home" is refused when "home" exists;
            // the exception is thrown before any folder is made.
            if (SntlFile.GetProfileNames().Exists(n => string.Compare(n, name, true) == 0))
            {
                throw new IOException("The profile \"" + name + "\" already exists.");
            }
            // After the folder is made, the current name changes, so the next Save writes the data
            // still in memory into the new profile's folder.
            Directory.CreateDirectory(SntlFile.ProfileFolder(name));
            SntlFile.CurrentProfileName = name;
        }

        /// <summary>Switches to an existing profile; the caller loads it.</summary>
        public void Open(string name)
        {
            if (!Directory.Exists(SntlFile.ProfileFolder(name)))
            {
                // The current profile name is left unchanged when the folder is missing.
                throw new DirectoryNotFoundException("The profile \"" + name + "\" does not exist.");
            }
            SntlFile.CurrentProfileName = name;
        }

        public void Load()
        {
            // The path is built from the current profile name, so Open or CreateNew must set that
            // name first.
            Load(SntlFile.ProfileFile(SntlFileType.Profile_Config));
        }

        /// <summary>Reads a profile file into the options; a missing file leaves them as they are.</summary>
        public void Load(string path)
        {
            if (File.Exists(path))
            {
                // p[0] is the record's tag.
                foreach (string[] p in SntlFile.ReadRecords(path, SntlFileType.Profile_Config))
                {
                    // Every record is offered to every group; pf_PoiList shows a group ignoring
                    // records whose tag differs from its CommandTag.
                    foreach (SntlDB_Node g in Groups) g.ReadFile(p[0], p);
                }
            }
            // Modified is reset even when no file was found.
            Modified = false;
        }

        public void Save()
        {
            Save(SntlFile.ProfileFile(SntlFileType.Profile_Config));
        }

        public void Save(string path)
        {
            // The using block closes the file even if a group throws while writing.
            using (StreamWriter w = SntlFile.CreateFile(path, SntlFileType.Profile_Config))
            {
                // Each group writes its own records, in the order of Groups.
                foreach (SntlDB_Node g in Groups) g.WriteFile(w);
            }
            Modified = false;
        }
    }

    /// <summary>
    /// Global scan and key settings; FileItems names the items that belong to this group's record.
    /// </summary>
    public class pf_GlobalOption : SntlDB_Node
    {
        public DualWatchItem PriorityScanMode;
        public PriorityIntervalItem PriorityInterval;
        public PriorityMaxChannelItem PriorityMaxChannel;
        public AttenuatorItem Attenuator;
        public OnOffItem KeyLock;
        public KeyBeepeItem KeyBeep;
        public SearchKeyItem SrchKey1, SrchKey2, SrchKey3;
        public VolumValueItem SystemVolume;
        public SquelchValueItem SystemSquelch;
        public DualWatchItem CloseCallMode;
        public WxPriorityModeItem WxPriority;
        public ActiveChanListItem ActiveChanList;
        public OnOffItem SearchWithScanList;

        public pf_GlobalOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "GlobalOption";
            // The same item type serves both priority scan and close call mode, told apart only by
            // the title passed in.
            PriorityScanMode = new DualWatchItem(this, "Priority Scan");
            PriorityInterval = new PriorityIntervalItem(this);
            PriorityMaxChannel = new PriorityMaxChannelItem(this);
            Attenuator = new AttenuatorItem(this);
            KeyLock = new OnOffItem(this, "Key Lock", false);
            KeyBeep = new KeyBeepeItem(this, 16);
            // The search keys are numbered 1 to 3 and match their titles.
            SrchKey1 = new SearchKeyItem(this, "Search Key 1", 1);
            SrchKey2 = new SearchKeyItem(this, "Search Key 2", 2);
            SrchKey3 = new SearchKeyItem(this, "Search Key 3", 3);
            SystemVolume = new VolumValueItem(this);
            SystemSquelch = new SquelchValueItem(this);
            CloseCallMode = new DualWatchItem(this, "Close Call Mode");
            WxPriority = new WxPriorityModeItem(this);
            ActiveChanList = new ActiveChanListItem(this);
            SearchWithScanList = new OnOffItem(this, "Monitor Search with Scan", false);
            FileItems = new ItemClass[] { PriorityScanMode, PriorityInterval, PriorityMaxChannel, Attenuator, KeyLock,
                KeyBeep, SrchKey1, SrchKey2, SrchKey3, SystemVolume, SystemSquelch, CloseCallMode, WxPriority,
                ActiveChanList, SearchWithScanList };
        }
    }

    public class pf_DisplayOption : SntlDB_Node
    {
        public DispContrastItem Contrast;
        public OnOffItem UpsideDown;
        public ScanDisplayModeItem ScanDisplayMode;
        public OnOffItem Scan3lineMode;
        /// <summary>
        /// These two TGID format items are also edited by OptionForm.
        /// </summary>
        public TgidFormatMotItem TgidFormatMot;
        public TgidFormatEdaceItem TgidFormatEdace;

        public pf_DisplayOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "DisplayOption";
            Contrast = new DispContrastItem(this);
            UpsideDown = new OnOffItem(this, "Upside Down", false);
            ScanDisplayMode = new ScanDisplayModeItem(this);
            Scan3lineMode = new OnOffItem(this, "3 Line Mode", false);
            TgidFormatMot = new TgidFormatMotItem(this);
            TgidFormatEdace = new TgidFormatEdaceItem(this);
            FileItems = new ItemClass[] { Contrast, UpsideDown, ScanDisplayMode, Scan3lineMode, TgidFormatMot, TgidFormatEdace };
        }
    }

    public class pf_GpsOption : SntlDB_Node
    {
        /// <summary>
        /// Also edited by OptionForm, as its third format item.
        /// </summary>
        public GpsFormatItem GpsFormatOpt;
        public GpsBaudrateItem Baudrate;

        public pf_GpsOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "GpsOption";
            GpsFormatOpt = new GpsFormatItem(this);
            Baudrate = new GpsBaudrateItem(this);
            FileItems = new ItemClass[] { GpsFormatOpt, Baudrate };
        }
    }

    public class pf_ClockOption : SntlDB_Node
    {
        public TimeZoneItem Zone;

        public pf_ClockOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "ClockOption";
            Zone = new TimeZoneItem(this);
            FileItems = new ItemClass[] { Zone };
        }
    }

    public class pf_RecordingOption : SntlDB_Node
    {
        public RecordingReplayDurationItem ReplayDuration;

        public pf_RecordingOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "RecordingOption";
            ReplayDuration = new RecordingReplayDurationItem(this);
            FileItems = new ItemClass[] { ReplayDuration };
        }
    }

    /// <summary>The scanner's own location and the range it scans around it.</summary>
    public class pf_Location : SntlDB_Node
    {
        /// <summary>
        /// Same fields as pf_Poi, but without a name and kept as a single record.
        /// </summary>
        public LocationItem Latitude;
        public LocationItem Longitude;
        public UserRangeItem Range;

        public pf_Location(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "Location";
            Latitude = new LocationItem(this, "Latitude", 90);
            Longitude = new LocationItem(this, "Longitude", 180);
            Range = new UserRangeItem(this);
            FileItems = new ItemClass[] { Latitude, Longitude, Range };
        }
    }

    public class pf_BacklightOption : SntlDB_Node
    {
        public BacklightDimmerItem Dimmer;
        public BacklightEvent4SquelchItem SqLight;
        public BacklightEvent4KeyPressItem KeypressLight;
        public BacklightTimerEventItem BacklightTimer;

        public pf_BacklightOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "BacklightOption";
            Dimmer = new BacklightDimmerItem(this);
            SqLight = new BacklightEvent4SquelchItem(this, "Squelch");
            KeypressLight = new BacklightEvent4KeyPressItem(this, "Key Press");
            BacklightTimer = new BacklightTimerEventItem(this);
            FileItems = new ItemClass[] { Dimmer, SqLight, KeypressLight, BacklightTimer };
        }
    }

    /// <summary>Settings shared by quick search and close call.</summary>
    public class pf_SearchCommon : SntlDB_Node
    {
        public OnOffItem RepeaterFind;
        public AttenuatorItem Attenuator;
        public ModulationItem Modulation;
        public DelayItem Delay;
        public AnalogAgcItem AnalogAgc;
        public DigitalAgcItem DigitalAgc;
        public P25WaitingTimeItem P25WaitingTime;
        public P25ThresholdModeItem P25ThresholdMode;
        public P25ThresholdLevelItem P25ThresholdLevel;

        public pf_SearchCommon(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "SearchCommon";
            RepeaterFind = new OnOffItem(this, "Repeater Find", false);
            Attenuator = new AttenuatorItem(this);
            Modulation = new ModulationItem(this);
            Delay = new DelayItem(this);
            AnalogAgc = new AnalogAgcItem(this);
            DigitalAgc = new DigitalAgcItem(this);
            P25WaitingTime = new P25WaitingTimeItem(this);
            P25ThresholdMode = new P25ThresholdModeItem(this);
            P25ThresholdLevel = new P25ThresholdLevelItem(this);
            FileItems = new ItemClass[] { RepeaterFind, Attenuator, Modulation, Delay, AnalogAgc, DigitalAgc,
                P25WaitingTime, P25ThresholdMode, P25ThresholdLevel };
        }
    }

    public class pf_BatteryOption : SntlDB_Node
    {
        public OnOffItem BatterySave;
        public AlertToneItem AlertTone;
        public KeyBeepeItem AlertVolume;
        public NumericalItem AlertInterval;

        public pf_BatteryOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "BatteryOption";
            BatterySave = new OnOffItem(this, "Battery Save", true);
            AlertTone = new AlertToneItem(this);
            AlertVolume = new KeyBeepeItem(this, 16);
            AlertInterval = new NumericalItem(this, "Alert Interval (min)", 1, 60, 5);
            FileItems = new ItemClass[] { BatterySave, AlertTone, AlertVolume, AlertInterval };
        }
    }

    /// <summary>The four lines of the opening message.</summary>
    public class pf_OwnersOption : SntlDB_Node
    {
        /// <summary>
        /// Fixed at four lines; the array is created before the constructor runs.
        /// </summary>
        public TextboxItem[] OwnsersMessage = new TextboxItem[4];

        public pf_OwnersOption(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "OwnersMessage";
            for (int i = 0; i < OwnsersMessage.Length; i++) OwnsersMessage[i] = new TextboxItem(this, "Line " + (i + 1), 24);
            // FileItems is the same array, so the record's items are exactly the four lines.
            FileItems = OwnsersMessage;
        }
    }

    /// <summary>Ten user bands the broadcast screen skips when enabled.</summary>
    public class pf_CustomBroadcastScreen : SntlDB_Node
    {
        public FrequencyItem[] CustomBandLower = new FrequencyItem[10];
        public FrequencyItem[] CustomBandUpper = new FrequencyItem[10];
        public OnOffItem[] CustomBandEnable = new OnOffItem[10];

        public pf_CustomBroadcastScreen(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "CustomBroadcastScreen";
            List<ItemClass> items = new List<ItemClass>();
            // Titles run from "Band 0" to "Band 9", zero-based, and the items are interleaved as
            // enable, lower and upper for each band, 30 in all.
            for (int i = 0; i < 10; i++)
            {
                CustomBandEnable[i] = new OnOffItem(this, "Band " + i, false);
                CustomBandLower[i] = new FrequencyItem(this, true);
                CustomBandUpper[i] = new FrequencyItem(this, true);
                items.AddRange(new ItemClass[] { CustomBandEnable[i], CustomBandLower[i], CustomBandUpper[i] });
            }
            FileItems = items.ToArray();
        }
    }

    public class pf_PresetBroadcastScreen : SntlDB_Node
    {
        public OnOffItem[] BroadcastBands;

        public pf_PresetBroadcastScreen(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "PresetBroadcastScreen";
            // All five bands start off, and FileItems shares this array.
            BroadcastBands = new OnOffItem[] {
                new OnOffItem(this, "Pager", false),
                new OnOffItem(this, "FM Broadcast", false),
                new OnOffItem(this, "UHF TV", false),
                new OnOffItem(this, "VHF TV", false),
                new OnOffItem(this, "NOAA WX", false),
            };
            FileItems = BroadcastBands;
        }
    }

    /// <summary>The preset service types the scanner scans.</summary>
    public class pf_PresetServiceType : SntlDB_Node
    {
        /// <summary>
        /// 29 service type names, which are also the item titles; IsDefaultValue matches against
        /// them.
        /// </summary>
        private static readonly string[] Names = {
            "Multi-Dispatch", "Law Dispatch", "Fire Dispatch", "EMS Dispatch", "Multi-Tac", "Law Tac", "Fire-Tac",
            "EMS-Tac", "Interop", "Hospital", "Ham", "Public Works", "Aircraft", "Federal", "Business", "Railroad",
            "Other", "Multi-Talk", "Law Talk", "Fire-Talk", "EMS-Talk", "Transportation", "Emergency Ops",
            "Military", "Media", "Schools", "Security", "Utilities", "Corrections" };
        /// <summary>
        /// Names in this list start off; every other name starts on.
        /// </summary>
        private static readonly string[] OffByDefault = { "Media", "Railroad", "Business" };

        public OnOffItem[] ServiceTypes;

        public pf_PresetServiceType(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "PresetServiceType";
            // ConvertAll keeps the order of Names, so the items follow that order.
            ServiceTypes = Array.ConvertAll(Names, n => new OnOffItem(this, n, IsDefaultValue(n)));
            FileItems = ServiceTypes;
        }

        public static bool IsDefaultValue(string TagName)
        {
            // The match is exact and case-sensitive: "Media" gives false, while "Ham" or "media"
            // gives true.
            return Array.IndexOf(OffByDefault, TagName) < 0;
        }
    }

    /// <summary>Which favorites-list quick keys are on.</summary>
    public class pf_QuickKeysStatus : SntlDB_Node
    {
        public List<QuickKeyStatusItem> QKeysList;

        public pf_QuickKeysStatus(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "QuickKeysStatus";
            // The items come from hpdbRecordReader.NewQuickKeyStatus.
            QKeysList = new List<QuickKeyStatusItem>(hpdbRecordReader.NewQuickKeyStatus(this));
            // ToArray copies the list, so items added to QKeysList later are not in FileItems.
            FileItems = QKeysList.ToArray();
        }
    }

    /// <summary>The saved locations (points of interest), one record each.</summary>
    public class pf_PoiList : SntlDB_Node
    {
        public List<pf_Poi> List = new List<pf_Poi>();

        public pf_PoiList(SntlDB_Node parent) : base(parent)
        {
            // Uses the same tag as pf_Poi, so ReadFile below accepts each POI record.
            CommandTag = "Poi";
        }

        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Records of other groups are ignored here.
            if (CmdTag != CommandTag) return;
            // The new POI is parented to this list's parent, the profile, not to the list.
            pf_Poi poi = new pf_Poi(Parent);
            poi.ReadFile(CmdTag, Parameter);
            // Each matching record appends one entry; the list is emptied only when Clear replaces
            // this node.
            List.Add(poi);
        }

        public override void WriteFile(StreamWriter hFile)
        {
            // One record is written per POI in list order; an empty list writes nothing, because
            // this override replaces the group's own record.
            foreach (pf_Poi poi in List) poi.WriteFile(hFile);
        }
    }

    public class pf_Poi : SntlDB_Node
    {
        public LocationItem Latitude;
        public LocationItem Longitude;
        public UserRangeItem Range;

        /// <summary>
        /// Makes a POI with no parent node.
        /// </summary>
        public pf_Poi() : this(null) { }

        public pf_Poi(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "Poi";
            Latitude = new LocationItem(this, "Latitude", 90);
            Longitude = new LocationItem(this, "Longitude", 180);
            Range = new UserRangeItem(this);
            // The base node's NameTag leads the record, ahead of the coordinates and range.
            FileItems = new ItemClass[] { NameTag, Latitude, Longitude, Range };
            // The editor shows exactly the fields that are written to the file.
            GuiItems = FileItems;
        }
    }
}
