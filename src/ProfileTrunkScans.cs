/*
 * Models the system-profile settings that are read from and written to hpd.db-style command lines,
 * one node class per record kind, each naming its CommandTag and listing its items in FileItems
 * (field order on a line) and GuiItems (columns shown for editing). The collection nodes for
 * WxSame, LimitSearch, ToneOut and BandDefault build a fixed list of elements in Clear. They route
 * each incoming line to one element by the key in Parameter[1] through LookFor, and write by
 * asking each element in list order to write itself. Avoid and IfExchange frequencies instead
 * accumulate across lines and are written back sixteen per line. The trunking items at the end
 * pick from small shared option tables and enable themselves by the owning system's type.
 */
namespace BrareVio
{
    /// <summary>
    /// [SYS Profile] + Custom Service Type x 8
    /// </summary>
    public class pf_CustomServiceType : SntlDB_Node
    {
        /// <summary>
        /// Ten switches: indices 0 to 7 are Custom 1 to 8, index 8 is Racing Officials and index 9
        /// is Racing Teams; the indexer below depends on this order.
        /// </summary>
        public OnOffItem[] ServiceTypes;

        /// <summary>
        /// [SYS Profile] + CSRV=(1)(1) ～ CSRV=(1)(8)
        /// CSRV=(1)(9) = Racing Officials
        /// CSRV=(1)(10) = Racing Teams
        /// </summary>
        /// <param name="parent"></param>
        public pf_CustomServiceType(SntlDB_Node parent)
            : base(parent)
        {
            // Only Custom 1 is built with true as its third argument, matching IsDefaultValue
            // below, which also singles out "Custom 1".
            this.ServiceTypes = new OnOffItem[]{
                new OnOffItem(this, "Custom 1", true),
                new OnOffItem(this, "Custom 2", false),
                new OnOffItem(this, "Custom 3", false),
                new OnOffItem(this, "Custom 4", false),
                new OnOffItem(this, "Custom 5", false),
                new OnOffItem(this, "Custom 6", false),
                new OnOffItem(this, "Custom 7", false),
                new OnOffItem(this, "Custom 8", false),
                new OnOffItem(this, "Racing Officials", false),
                new OnOffItem(this, "Racing Teams", false)
            };
            // FileItems keeps the construction order, so on a line the fields run Custom 1 to 8,
            // then the two racing entries.
            CommandTag = "CustomServiceType";
            // Sized from ServiceTypes so that adding an entry to the array above grows the file
            // layout without further edits here.
            FileItems = new ItemClass[ServiceTypes.Length];
            for (int i = 0; i < FileItems.Length; i++)
            {
                FileItems[i] = ServiceTypes[i];
            }
            // GuiItems holds the same objects as FileItems in a different order, so an edit made
            // through either view changes the one shared value.
            GuiItems = new ItemClass[ServiceTypes.Length];
            // The two racing entries are shown first, followed by Custom 1 to 8; only the display
            // order changes, not the file order.
            GuiItems[0] = ServiceTypes[8];
            GuiItems[1] = ServiceTypes[9];
            GuiItems[2] = ServiceTypes[0];
            GuiItems[3] = ServiceTypes[1];
            GuiItems[4] = ServiceTypes[2];
            GuiItems[5] = ServiceTypes[3];
            GuiItems[6] = ServiceTypes[4];
            GuiItems[7] = ServiceTypes[5];
            GuiItems[8] = ServiceTypes[6];
            GuiItems[9] = ServiceTypes[7];
        }

        /// <summary>
        /// 「固有ＳＰ選択(ON/OFF)検索」のservice type の Enable/Disable を取得
        /// </summary>
        /// <param name="id">service type's commandtag</param>
        /// <returns></returns>
        public bool this[int id]
        {
            // Maps a service type code onto the array by subtracting 0xD0. For example, 0xD0 gives
            // index 0 (Custom 1) and 0xD9 gives index 9 (Racing Teams).
            get
            {
                // A code below 0xD0 or above 0xD9 gives an index outside the ten entries, and the
                // array access then throws IndexOutOfRangeException.
                int index = id - 0xD0;

                return this.ServiceTypes[index].Value;
            }
        }

        /// <summary>
        /// Compares the exact, case-sensitive title; any other string, including null, returns
        /// false.
        /// </summary>
        public static bool IsDefaultValue(string TagName)
        {
            return (TagName == "Custom 1");
        }
    }

    /// <summary>
    /// [SYS Profile] + Weather Alert + Reserve + Delay + Attenuator + AnalogAGC
    /// </summary>
    public class pf_Weather : SntlDB_Node
    {
        /// <summary>
        /// The four items are created in the constructor and are written in the order given by
        /// FileItems.
        /// </summary>
        public ReserveItem Reserve;
        public DelayItem Delay;
        public AttenuatorItem Attenuator;
        public AnalogAgcItem AnalogAgc;

        /// <summary>
        /// [SYS Profile] + WXAVoL= + Delay + 1=(Init) + Rsv=(Init) + Att=Init + Agc=(Init)
        /// </summary>
        /// <param name="parent"></param>
        public pf_Weather(SntlDB_Node parent)
            : base(parent)
        {
            CommandTag = "Weather";
            Reserve = new ReserveItem(this);
            Delay = new DelayItem(this);
            Attenuator = new AttenuatorItem(this);
            AnalogAgc = new AnalogAgcItem(this);
            // Field order on the Weather line is Reserve, Delay, Attenuator and AnalogAgc;
            // reordering this array changes both what is read and what is written.
            FileItems = new ItemClass[] {
                Reserve,
                Delay,
                Attenuator,
                AnalogAgc,
			};
        }
    }

    /// <summary>
    /// [SYS Profile] + WxSame x 5
    /// </summary>
    public class pf_WxSameGroup : SntlDB_Node
    {
        /// <summary>
        /// Holds define.NumberOfWxSames elements; position i answers to the key SameId=i+1.
        /// </summary>
        public System.Collections.Generic.List<pf_WxSameElement> List;

        /// <summary>
        /// [SYS Profile]+ WxSame x 5
        /// </summary>
        /// <param name="parent"></param>
        public pf_WxSameGroup(SntlDB_Node parent)
            : base(parent)
        {
            CommandTag = "WxSameList";
            // The group writes no fields of its own; its WriteFile override delegates every line
            // to the elements.
            FileItems = null;
            //
            List = new System.Collections.Generic.List<pf_WxSameElement>();
            // Fills the list straight away, so LookFor can find an element for every valid id
            // before any line is read.
            Clear();
        }

        /// <summary>
        /// [SYS Profile]+ WxSame x 5 のデータを初期化
        /// </summary>
        public void Clear()
        {
            // Discards any data read earlier and rebuilds default elements, so previous element
            // objects are no longer in the list.
            List.Clear();
            for (int i = 0; i < define.NumberOfWxSames; i++)
            {
                pf_WxSameElement item = new pf_WxSameElement(this);
                // Ids are 1-based, while the default names below are 0-based. For example, i = 2
                // gives MyId "SameId=3" and the name "SAME 2".
                item.MyId.FromHpdb("SameId=" + (i + 1).ToString());
                item.NameTag.FromHpdb("SAME " + (i).ToString());
                List.Add(item);
            }
        }

        /// <summary>
        /// hpd.db の tn_setup@WxSameId を解析して読み込む
        /// WxSameList=(SameId)(WxSameId)(FipsCode1)(FipsCode2)(FipsCode3)(FipsCode4)(FipsCode5)(FipsCode6)(FipsCode7)(FipsCode8)
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Lines with a different tag, or with nothing after the command, are ignored;
            // Parameter[1] carries the "SameId=n" key.
            if (CmdTag == this.CommandTag && Parameter.Length > 1)
            {
                // An unknown or out-of-range id yields null, so that line is dropped without
                // error.
                pf_WxSameElement data = LookFor(Parameter[1]);
                if (data != null)
                {
                    // The element parses the whole parameter array, including the key, against its
                    // own FileItems.
                    data.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            // Writes one line per element in list order, which is ascending SameId order after
            // Clear.
            foreach (pf_WxSameElement item in List)
            {
                item.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Turns a "SameId=n" key into the matching element, or returns null when it cannot.
        /// </summary>
        private pf_WxSameElement LookFor(string id)
        {
            int index = 0;
            string[] pt;

            // Only the text after the first '=' is used as the number; any later '=' parts are
            // ignored.
            pt = id.Split('=');
            if (pt.Length > 1)
            {
                // The key name is compared without regard to case, so "sameid=2" also matches.
                if (pt[0].ToUpper() == "SameId".ToUpper())
                {
                    // If parsing fails, TryParse sets index to 0, which fails the range test below
                    // and returns null.
                    int.TryParse(pt[1], out index);
                }
            }
            // Accepts 1 through NumberOfWxSames. For example, "SameId=5" maps to List[4], while
            // "SameId=0" returns null.
            if (1 <= index && index <= define.NumberOfWxSames)
            {
                return List[index - 1];
            }
            return null;
        }
    }

    /// <summary>
    /// [SYS Profile] + WxSame One Element x 5
    /// </summary>
    public class pf_WxSameElement : SntlDB_Node
    {
        /// <summary>
        /// The eight WxFips items are what appears on the line after the id and name.
        /// </summary>
        public WxSameIdItem WxSameId;
        public WxFipsCodeItem[] WxFips;

        public pf_WxSameElement(SntlDB_Node parent)
            : base(parent)
        {
            //[SYS Profile]+ WxSame
            CommandTag = "WxSameList";
            //
            WxSameId = new WxSameIdItem(this);
            // The count of eight here and in the loop fixes the number of FIPS code fields per
            // line; FileItems lists each one explicitly and must change with it.
            WxFips = new WxFipsCodeItem[8];
            for (int i = 0; i < 8; i++)
            {
                WxFips[i] = new WxFipsCodeItem(this);
            }
            // Field order is key, name, then FipsCode1 to 8; the key comes first so the group's
            // LookFor can pick the element from Parameter[1].
            FileItems = new ItemClass[]{
                MyId,// KeyId = setup@SameId = WxSameList=(SameId)
                NameTag,
                WxFips[0],	//	FipsCode1
                WxFips[1],	//	FipsCode2
                WxFips[2],	//	FipsCode3
                WxFips[3],	//	FipsCode4
                WxFips[4],	//	FipsCode5
                WxFips[5],	//	FipsCode6
                WxFips[6],	//	FipsCode7
                WxFips[7]	//	FipsCode8
            };
        }
    }

    /// <summary>
    /// [SYS Profile] + LimitSearch x 10
    /// </summary>
    public class pf_CustumSearchs : SntlDB_Node
    {
        /// <summary>
        /// Ten search elements; position i answers to SrchId=i+1 and takes its default range from
        /// row i of LimitFrequencies.
        /// </summary>
        public System.Collections.Generic.List<pf_CustumSearch> List;
        /// <summary>
        /// Each row holds the default lower and upper bound for one search. The row count must stay
        /// equal to the literal 10 used in Clear and LookFor, or Clear reads past the table.
        /// </summary>
        private uint[,] LimitFrequencies = new uint[,] {    
            {   25000000,   27999999},        
            {   28000000,   29699999},        
            {   29700000,   49999999},        
            {	50000000,   53999999},        
            {  137000000,  143999999},        
            {  144000000,  147999999},        
            {  406000000,  419999999},        
            {  420000000,  449999999},        
            {  450000000,  469999999},        
            {  806000000,  960000000}        
        };

        /// <summary>
        /// Builds a group with no parent node.
        /// </summary>
        public pf_CustumSearchs()
            : this(null)
        {
        }

        /// <summary>
        /// [SYS Profile]+ Ch※Search x 10
        /// </summary>
        /// <param name="parent"></param>
        public pf_CustumSearchs(SntlDB_Node parent)
            : base(parent)
        {
            // The list must exist before Clear, which fills it.
            List = new System.Collections.Generic.List<pf_CustumSearch>();
            CommandTag = "LimitSearch";
            FileItems = null;
            //
            Clear();
        }

        /// <summary>
        /// [SYS Profile]+ Ch※Search x 10 のデータを初期化
        /// </summary>
        public void Clear()
        {
            // Clear replaces all ten searches with defaults, so any data read from file is lost.
            List.Clear();
            // For example, i = 4 yields SrchId=5 with bounds 137000000 and 143999999, the name
            // "Custom 4" and Avoid "Off".
            for (int i = 0; i < 10; i++)
            {
                pf_CustumSearch item = new pf_CustumSearch(this);
                // Values go through FromHpdb, the same text parser used for file input, so
                // defaults follow the same parsing rules as stored data.
                item.MyId.FromHpdb("SrchId=" + (i + 1).ToString());
                item.Lower.FromHpdb(LimitFrequencies[i, 0].ToString());
                item.Upper.FromHpdb(LimitFrequencies[i, 1].ToString());
                item.NameTag.FromHpdb("Custom " + (i).ToString());
                item.Avoid.FromHpdb("Off");
                List.Add(item);
            }
        }

        /// <summary>
        /// hpd.db の tn_setup@LimitSearch を解析して読み込む
        /// LimitSearch=(SrchId)(Lower)(Upper)(Modulation)(SearchStep)(Delay)(Attenuator)(ServiceType)(BankStatus)(Avoid)(Reserve)x4(HoldTimeForSws)(AnalogAgc)(DigitalAgc)(P25WaitingTime)(P25ThresholdMode)(P25ThresholdLevel)
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Ignores other tags and lines that have no key in Parameter[1]; unknown keys are
            // dropped by LookFor returning null.
            if (CmdTag == this.CommandTag && Parameter.Length > 1)
            {
                pf_CustumSearch data = LookFor(Parameter[1]);
                if (data != null)
                {
                    data.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            // One LimitSearch line is written for each search, in list order.
            foreach (pf_CustumSearch item in List)
            {
                item.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Parses "SrchId=n" (name compared without regard to case) and returns the element at n-1
        /// for n from 1 to 10; anything else, including text that does not parse, gives null.
        /// </summary>
        private pf_CustumSearch LookFor(string id)
        {
            int index = 0;
            string[] pt;

            pt = id.Split('=');
            if (pt.Length > 1)
            {
                if (pt[0].ToUpper() == "SrchId".ToUpper())
                {
                    int.TryParse(pt[1], out index);
                }
            }
            if (1 <= index && index <= 10)
            {
                return List[index - 1];
            }
            return null;
        }
    }

    /// <summary>
    /// [SYS Profile] + SWSWait
    /// </summary>
    public class pf_SearchWithScanDept : SntlDB_Node
    {
        /// <summary>
        /// Hold time shared by the search-with-scan nodes; pf_CustumSearch and pf_CloseCall both
        /// place it in their file layouts.
        /// </summary>
        public HoldTimeForSwsItem HoldTime;

        /// <summary>
        /// Builds a node with no parent.
        /// </summary>
        public pf_SearchWithScanDept()
            : this(null)
        {
        }

        public pf_SearchWithScanDept(SntlDB_Node parent) : base(parent)
        {
            HoldTime = new HoldTimeForSwsItem(this);
        }

        /// <summary>
        /// Builds a new array on each read, pairing the inherited Avoid item with HoldTime;
        /// subclasses that override this drop these two from their own view.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[]{
                    Avoid,
                    HoldTime
                };
            }
        }

        /// <summary>
        /// Fixed header column width; pf_BandDefaultElement overrides it with a wider value.
        /// </summary>
        public override int RowHeadersWidth
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// Ignores the row number and shows the node's name; pf_CustumSearch overrides this with a
        /// number-based header.
        /// </summary>
        public override string RowHeader(int row)
        {
            return this.NameTag.ToString();
        }
    }

    /// <summary>
    /// [SYS Profile] + LimitSearch + Reserve + HoldTimeForSws
    /// </summary>
    public class pf_CustumSearch : pf_SearchWithScanDept
    {
        /// <summary>
        /// Lower and Upper bound the search range; the constructor gives them the same values as
        /// the first row of pf_CustumSearchs.LimitFrequencies, and Clear then sets each search's
        /// own row.
        /// </summary>
        public FrequencyItem Lower;
        public FrequencyItem Upper;
        public ModulationItem Modulation;
        public SearchStepItem Step;
        public DelayItem Delay;
        public AttenuatorItem Attenuator;
        public OnOffItem BankStatus;
        public AnalogAgcItem AnalogAgc;
        public DigitalAgcItem DigitalAgc;
        public P25WaitingTimeItem P25WaitingTime;
        public P25ThresholdModeItem P25ThresholdMode;
        public P25ThresholdLevelItem P25ThresholdLevel;
        public ReserveItem Reserve;

        public pf_CustumSearch() : this(null) { }

        /// <summary>
        /// The parameterless constructor passes a null parent here.
        /// </summary>
        public pf_CustumSearch(SntlDB_Node parent) : base(parent)
        {
            Lower = new FrequencyItem(this);
            Upper = new FrequencyItem(this);
            Modulation = new ModulationItem(this);
            Step = new SearchStepItem(this);
            Delay = new DelayItem(this);
            // BankStatus is created on, with the title "Bank Status".
            BankStatus = new OnOffItem(this, "Bank Status", true);
            Attenuator = new AttenuatorItem(this);
            AnalogAgc = new AnalogAgcItem(this);
            DigitalAgc = new DigitalAgcItem(this);
            P25WaitingTime = new P25WaitingTimeItem(this);
            P25ThresholdMode = new P25ThresholdModeItem(this);
            P25ThresholdLevel = new P25ThresholdLevelItem(this);
            Reserve = new ReserveItem(this);
            //
            CommandTag = "LimitSearch";
            // Titles distinguish the two otherwise identical frequency items in the display.
            Lower.Title = "Lower";
            Upper.Title = "Upper";
            Lower.Value = 25000000;
            Upper.Value = 27999999;
        }

        /// <summary>
        /// Builds a new array on each read. Its order is the field order of a LimitSearch line, so
        /// position, not name, decides which parsed value lands in which item.
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get
            {
                // The one Reserve object fills four consecutive positions; each of those fields is
                // read into and written from that same item.
                ItemClass[] item =  {
                    MyId,	//		SrchId (hidden)
                    NameTag,	//		Ch１Search
                    Lower,	//		周波数幅Lower
                    Upper,	//		周波数幅Upper
                    Modulation,	//		Modulation(AUTO)
                    Step,	//		SearchStep
                    Delay,	//		Delay
                    Attenuator,	//		Att
                    BankStatus,	//		バンクなし
                    Avoid,	//		Avoid
                    Reserve,	//		Reserve DigitalSquelch
                    Reserve,	//		Reserve RefScore
                    Reserve,	//		Reserve ScoreClear
                    Reserve,	//		Reserve ETRCount
                    HoldTime,	//		HoldTimeForSws
                    AnalogAgc,	//		AnalogAgc
                    DigitalAgc,	//		DigitalAgc ・・・省略する場合は"Default"
                    P25WaitingTime,	//		P25WaitingTime ・・・省略する場合は"Default"
                    P25ThresholdMode,	//		P25ThresholdMode ・・・省略する場合は"Default"
                    P25ThresholdLevel, //		P25ThresholdLevel ・・・省略する場合は"Default"
                };
                return item;
            }
        }
        /// <summary>
        /// Shows the editable settings only: the key, Avoid, the reserved fields and HoldTime are
        /// left out, even though the base class shows Avoid and HoldTime.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[] {
					NameTag,	//		Ch１Search
					Lower,	//		周波数幅Lower
					Upper,	//		周波数幅Upper
					Modulation,	//		Modulation(AUTO)
					Step,	//		SearchStep
					Delay,	//		Delay
					Attenuator,	//		Att
					BankStatus,	//		バンクなし
					AnalogAgc,	//		AnalogAgc
					DigitalAgc,	//		DigitalAgc ・・・省略する場合は"Default"
					P25WaitingTime,	//		P25WaitingTime ・・・省略する場合は"Default"
					P25ThresholdMode,	//		P25ThresholdMode ・・・省略する場合は"Default"
					P25ThresholdLevel //		P25ThresholdLevel ・・・省略する場合は"Default"
                };
            }
        }
        /// <summary>
        /// Builds the header from the row number rather than from NameTag. For example, row 3 shows
        /// "Custom 3".
        /// </summary>
        public override string RowHeader(int row)
        {
            return "Custom " + row.ToString();
        }
    }

    /// <summary>
    /// [SYS Profile] + ToneOut data group
    /// </summary>
    public class pf_ToneOut : SntlDB_Node
    {
        /// <summary>
        /// Holds define.NumberOfToneoutChannels channels; position i answers to ToneOutId=i+1.
        /// </summary>
        public System.Collections.Generic.List<pf_ToneOutChannel> List;

        /// <summary>
        /// Builds a group with no parent.
        /// </summary>
        public pf_ToneOut() : this(null)
        {
        }

        /// <summary>
        /// [SYS Profile]+ Tone Paging Search data x 32
        /// </summary>
        /// <param name="parent"></param>
        public pf_ToneOut(SntlDB_Node parent) : base(parent)
        {
            List = new System.Collections.Generic.List<pf_ToneOutChannel>();
            CommandTag = "ToneOut";
            FileItems = null;
            // Fills the channel list at construction so every valid ToneOutId can be matched
            // before any line is read.
            Clear();
        }

        /// <summary>
        /// hpd.db の tn_setup@Tone-Out を解析して読み込む
        /// ToneOut=(ToneOutId)(Rsv)(Name)(Frequency)(Modulation)(Tone_A)(Tone_B)(Attenuator)(Delay_Rx_Sec_Tx_Sec)(AGC)(ATone)(AToneV)(Color)(Pattern)
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Routes a ToneOut line to one channel by the "ToneOutId=n" key in Parameter[1]; other
            // tags, short lines and unknown ids are dropped.
            if (CmdTag == this.CommandTag && Parameter.Length > 1)
            {
                pf_ToneOutChannel data = LookFor(Parameter[1]);
                if (data != null)
                {
                    data.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            // Writes one line per channel in list order.
            foreach (pf_ToneOutChannel item in List)
            {
                item.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Rebuilds every channel with defaults, discarding whatever was read before.
        /// </summary>
        public void Clear()
        {
            List.Clear();
            // Default frequencies start at 137000000 and rise by 1000000 per channel. For example,
            // the third channel (i = 2) gets 139000000, the name "Tone-Out 2" and the key
            // "ToneOutId=3".
            uint freq = 137000000;
            for (int i = 0; i < define.NumberOfToneoutChannels; i++)
            {
                pf_ToneOutChannel item = new pf_ToneOutChannel(this);
                item.MyId.FromHpdb("ToneOutId=" + (i + 1).ToString());
                item.NameTag.FromHpdb("Tone-Out " + (i).ToString());
                item.Frequency.FromHpdb((freq).ToString());
                freq = freq + 1000000;
                List.Add(item);
            }
        }

        /// <summary>
        /// ToneOutId で指定された pf_ToneOutChannel
        /// </summary>
        /// <param name="id"></param>
        /// <returns>LookFor(id)==null であれば見つからず</returns>
        private pf_ToneOutChannel LookFor(string id)
        {
            // index stays 0 when the key name differs or the number does not parse, and 0 fails
            // the range check, giving null.
            int index = 0;
            string[] pt;

            pt = id.Split('=');
            if (pt.Length > 1)
            {
                if (pt[0].ToUpper() == "ToneOutId".ToUpper())
                {
                    int.TryParse(pt[1], out index);
                }
            }
            // Valid ids run from 1 to NumberOfToneoutChannels and map to List[id-1].
            if (1 <= index && index <= define.NumberOfToneoutChannels)
            {
                return List[index - 1];
            }
            return null;
        }
    }

    /// <summary>
    /// Tone Paging Search - single data group
    /// </summary>
    /// <example>
    /// ToneOut=(ToneOutId)(Rsv)(Name)
    /// 　(Frequency)(Modulation)
    /// 　(Tone_A)(Tone_B)
    /// 　(Attenuator)
    /// 　(Delay_Rx_Sec_Tx_Sec)
    /// 　(AGC)
    /// 　(ATone)(AToneV)
    /// 　(Color)(Pattern)
    /// [SYS Profile] + ToneOut + Reserve + Delay + Att + AnalogAgc
    /// </example>
    public class pf_ToneOutChannel : SntlDB_Node
    {
        /// <summary>
        /// Each setting is a separate item object; FileItems and GuiItems below decide how they map
        /// to file fields and display columns.
        /// </summary>
        public FrequencyItem Frequency;
        public ToneoutModulationItem Modulation;
        public ToneoutDelayItem Delay;
        public AttenuatorItem Attenuator;
        public AnalogAgcItem AnalogAgc;
        public AlertToneOptionItem AlertToneOption;
        public AlertLightOptionItem AlertLightOption;
        public ToneoutTone ToneA;
        public ToneoutTone ToneB;
        public ReserveItem Reserve;

        /// <summary>
        /// Builds a channel with no parent.
        /// </summary>
        public pf_ToneOutChannel() : this(null)
        {
        }

        public pf_ToneOutChannel(SntlDB_Node parent) : base(parent)
		{
            CommandTag = "ToneOut";
            Frequency = new FrequencyItem(this);
            Modulation = new ToneoutModulationItem(this);
            // The second argument is the title shown for the delay item.
            Delay = new ToneoutDelayItem(this, "Delay");
            Attenuator = new AttenuatorItem(this);
            AnalogAgc = new AnalogAgcItem(this);
            AlertToneOption = new AlertToneOptionItem(this);
            AlertLightOption = new AlertLightOptionItem(this);
            ToneA = new ToneoutTone(this, "Tone A (Hz)");
            ToneB = new ToneoutTone(this, "Tone B (Hz)");
            Reserve = new ReserveItem(this);
        }
		/// <summary>
		/// Builds a new array on each read; position gives the field order of a ToneOut line: key,
		/// name, one reserved field, then the radio settings and four alert fields.
		/// </summary>
		internal override ItemClass[] FileItems
		{
			get
			{
				// The alert options are split into their four sub-items here, so each occupies its
				// own field on the line.
				return new ItemClass[] {
                    MyId,　	//	ToneOutId=(指標番号)
                    NameTag,　	//	Tone-Out 1

                    Reserve,　	//	Rsv

                    Frequency,　	//	周波数
                    Modulation,　	//	Modulation
                    ToneA,　	//	Tone A
                    ToneB,　	//	Tone B
                    Attenuator,　	//	Att
                    Delay,　	//	Ｒｘ/Tx (Tune)
                    AnalogAgc,　	//	AGC
					AlertToneOption.AlertTone,　	//	Alert Tone
					AlertToneOption.AlertVolume,　	//	Alert Tone Vol
					AlertLightOption.AlertColor,　	//	Alert Light
					AlertLightOption.AlertPattern,　	//	light pattern
				};
			}
		}

		/// <summary>
		/// Leaves out the key and the reserved field, and shows each alert option as one combined
		/// column instead of the two file fields it writes.
		/// </summary>
		internal override ItemClass[] GuiItems
		{
			get
			{
				return new ItemClass[] {
                    NameTag,　	//	Tone-Out 1

					Frequency,　	//	周波数
					Modulation,　	//	Modulation
					ToneA,　	//	Tone A
					ToneB,　	//	Tone B
					Attenuator,　	//	Att
					Delay,　	//	Ｒｘ/Tx (Tune)
					AnalogAgc,　	//	AGC
					AlertToneOption,　	//	Alert Tone,  Alert Tone Vol
					AlertLightOption,　	//	Alert Light, light pattern
				};
			}
		}

        /// <summary>
        /// Builds the header from the row number, for example "No.5" for row 5.
        /// </summary>
        public override string RowHeader(int row)
        {
            return "No." + row.ToString();
        }
	}

    /// <summary>
    /// [SYS Profile] + CloseCall Channel Data
    /// </summary>
    public class pf_CloseCall : pf_SearchWithScanDept
    {
        /// <summary>
        /// One Reserve object fills every reserved field in the CloseCall layout, five positions in
        /// all.
        /// </summary>
        public ReserveItem Reserve;
        public CloseCallPauseTimeItem PauseTime;

        //
        public AlertToneOptionItem AlertToneOption;
        public AlertLightOptionItem AlertLightOption;

        // ccb1(Band予約)を分割
        public OnOffItem Band_VhfLow1;
        public OnOffItem Band_VhfLow2;
        public OnOffItem Band_Air;
        public OnOffItem Band_VhfHigh1;
        public OnOffItem Band_VhfHigh2;
        public OnOffItem Band_Uhf;
        public OnOffItem Band_800;
        //
        public OnOffItem[] ccBands;

        /// <summary>
        /// [SYS Profile]+ CloseCall予約 = CloseCall＋"GuiItems"
        /// </summary>
        /// <param name="parent"></param>
        public pf_CloseCall(SntlDB_Node parent) : base(parent)
        {
            Reserve = new ReserveItem(this);
            // Replaces the Avoid item the base class provides with a new AvoidItem for this node.
            Avoid = new AvoidItem(this);
            PauseTime = new CloseCallPauseTimeItem(this);
            AlertToneOption = new AlertToneOptionItem(this);
            AlertLightOption = new AlertLightOptionItem(this);
            // Every band starts on; the titles carry the band range text shown to the user.
            Band_VhfLow1 = new OnOffItem(this, "VHF Low 1 \t( 25 -  54 MHz)", true);
            Band_VhfLow2 = new OnOffItem(this, "VHF Low 2 \t( 54 - 108 MHz)", true);
            Band_Air = new OnOffItem(this, "Air \t\t(108 - 137 MHz)", true);
            Band_VhfHigh1 = new OnOffItem(this, "VHF High 1 \t(137 - 225 MHz)", true);
            Band_VhfHigh2 = new OnOffItem(this, "VHF High 2 \t(225 - 320 MHz)", true);
            Band_Uhf = new OnOffItem(this, "UHF \t\t(320 - 520 MHz)", true);
            Band_800 = new OnOffItem(this, "800MHz+ \t(758 -1300 MHz)", true);
            ccBands = new OnOffItem[] {	//	Close Call 受信バンド
                Band_VhfLow1,
                Band_VhfLow2,
                Band_Air,
                Band_VhfHigh1,
                Band_VhfHigh2,
                Band_Uhf,
                Band_800
            };
            //
            Avoid.FromHpdb("Off");
            AlertToneOption.AlertTone.FromHpdb("1");
            AlertToneOption.AlertVolume.FromHpdb("Auto");
            AlertLightOption.AlertColor.FromHpdb("Yellow");
            AlertLightOption.AlertPattern.FromHpdb("Slow Blink");
            NameTag.FromHpdb("Close Call Hits");
            // The node is a single record, so FileItems is assigned once here rather than built
            // per read as in pf_CustumSearch.
            CommandTag = "CloseCall";
            // Field order of a CloseCall line: two reserved fields, Avoid, pause time, four alert
            // fields, seven band switches, two reserved fields and HoldTime. There is no key or
            // name field.
            FileItems = new ItemClass[] {
                Reserve,
				Reserve,	//	Band予約
				Avoid,
                PauseTime,
                AlertToneOption.AlertTone,
                AlertToneOption.AlertVolume,
                AlertLightOption.AlertColor,
                AlertLightOption.AlertPattern,
				Band_VhfLow1,		//	ccb1
				Band_VhfLow2,		//	ccb2
				Band_Air,		//	ccb3
				Band_VhfHigh1,		//	ccb4
				Band_VhfHigh2,		//	ccb5
				Band_Uhf,		//	ccb6
				Band_800,		//	ccb7
				Reserve,	//	ccb8
				Reserve,	//	ccb9
                HoldTime
            };
        }
    }

    /// <summary>
    /// Avoids data group
    /// </summary>
    /// <remarks>
    /// □ Avoid データの書き出し
    ///  1) この ProfileAvoids クラスは、Avoid=(Rsv)(Fr1)(Fr2)..(Fr16) までを 
    ///     １グループとして受け取る。
    ///  2) それを １行の Avoid=(Rsv)(Fr1)(Fr2)..(Fr16) にし、
    ///  3) Avoid Frequency が無くなるまで繰り返し書き出す。
    /// </remarks>
    public class pf_Avoids : SntlDB_Node
    {
        /// <summary>
        /// A single ReserveItem fills the first field and every empty slot when lines are written.
        /// </summary>
        public ReserveItem rsvMyId;
        private ReserveItem Reserve;
        /// <summary>
        /// The frequencies collected from every matching line, in the order they were read unless
        /// Sort is called.
        /// </summary>
        public System.Collections.Generic.List<FrequencyItem> FrequenciesList;

        /// <summary>
        /// [SYS-Profile] + Reserve + 16 items
        /// </summary>
        /// <param name="parent"></param>
        public pf_Avoids(SntlDB_Node parent) : base(parent)
        {
            // Neither the list nor the layout is filled here; FileItems is set only while writing.
            rsvMyId = new ReserveItem(this);
            Reserve = new ReserveItem(this);
            FrequenciesList = new System.Collections.Generic.List<FrequencyItem>();
            CommandTag = "AvoidFreqs";
        }

        /// <summary>
        /// hpd.db の周波数リストを読み込む
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Every matching line adds to the list, nothing is cleared here, and the same
            // frequency read twice is kept twice.
            if (CmdTag == this.CommandTag)
            {
                // Starts at index 2 because index 0 is the command and index 1 a reserved field; a
                // line with only those two adds nothing.
                for (int i = 2; i < Parameter.Length; i++)	//	Parameter[0]=command, Parameter[1]=Reserve.
                {
                    FrequencyItem item = new FrequencyItem(this);
                    item.FromHpdb(Parameter[i]);
                    // Entries that FrequencyLib.IsValidated rejects are skipped, so a line may
                    // contribute fewer frequencies than it lists.
                    if (FrequencyLib.IsValidated(item.Value, false))
                    {
                        FrequenciesList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts in place with GllComparer; the order kept at this point is the order WriteFile
        /// uses.
        /// </summary>
        public void Sort()
        {
            FrequenciesList.Sort(new GllComparer());
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            System.Collections.Generic.List<ItemClass> outputList = new System.Collections.Generic.List<ItemClass>();
            // Rounds up to whole lines of 16. For example, 0 frequencies write no line, 16 write
            // one line and 17 write two.
            int GroupCount = (this.FrequenciesList.Count + 15) / 16;

            for (int g = 0; g < GroupCount; g++)
            {
                // リストを作る
                outputList.Clear();
                outputList.Add(this.Reserve);
                // Each line always has a reserved field followed by exactly 16 slots; slots past
                // the end of the list are filled with Reserve. For example, the second line for 17
                // frequencies holds one frequency and 15 reserved fields.
                for (int i = 0; i < 16; i++)
                {
                    if (this.FrequenciesList.Count > (g * 16 + i))
                    {
                        outputList.Add(this.FrequenciesList[g * 16 + i]);
                    }
                    else
                    {
                        outputList.Add(this.Reserve);
                    }
                }
                // FileItems is replaced for each group before the base writer runs, so it still
                // holds the last group's items after the method returns.
                this.FileItems = outputList.ToArray();

                // 出力する
                base.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Orders null entries before any real item and otherwise defers to FrequencyItem.Compare.
        /// </summary>
        private class GllComparer : System.Collections.Generic.IComparer<FrequencyItem>
        {
            #region IComparer<FrequencyItem> メンバ

            /// <summary>
            /// Two nulls compare equal, so the method stays consistent for the list sort.
            /// </summary>
            public int Compare(FrequencyItem x, FrequencyItem y)
            {
                if (x == null && y == null)
                {
                    return 0;
                }
                else if (x == null)
                {
                    return -1;
                }
                else if (y == null)
                {
                    return 1;
                }
                return x.Compare(y);
            }

            #endregion
        }
    }

    /// <summary>
    /// IfExchange data group
    /// </summary>
    public class pf_IfExchanges : pf_Avoids
    {
        /// <summary>
        /// Keeps the read, sort and 16-per-line write behaviour of pf_Avoids and changes only the
        /// command tag.
        /// </summary>
        public pf_IfExchanges(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "IfxFreqs";
        }
    }

    /// <summary>
    /// One row of the default band table: Name is the label shown as a row header, Modulation and
    /// Step are the defaults applied by pf_BandDefaults.Clear.
    /// </summary>
    public struct DefaultBandInitial
    {
        public string Name;
        public string Modulation;
        public int Step;
        public DefaultBandInitial(string Name, string Modulation, int Step)
        {
            this.Name = Name;
            this.Modulation = Modulation;
            this.Step = Step;
        }
    }

    /// <summary>
    /// [SYS Profile] + BandDefault data group
    /// </summary>
    public class pf_BandDefaults : SntlDB_Node
    {
        /// <summary>
        /// 31 rows; their count sets how many band elements Clear creates and which BandId values
        /// LookFor accepts, and row i labels display row i.
        /// </summary>
        public DefaultBandInitial[] InitialBand = new DefaultBandInitial[] {
                    new DefaultBandInitial("  25.0000 -   26.9649",	"AM",	5000),
					new DefaultBandInitial("  26.9650 -   27.4099",	"AM",	5000),
					new DefaultBandInitial("  27.4100 -   27.9999",	"AM",	5000),
				new DefaultBandInitial("  28.0000 -   29.6999",	"NFM",	20000),
					new DefaultBandInitial("  29.7000 -   49.9999",	"NFM",	10000),
					new DefaultBandInitial("  50.0000 -   53.9999",	"NFM",	20000),
				new DefaultBandInitial("  54.0000 -   71.9999",	"WFM",	50000),
					new DefaultBandInitial("  72.0000 -   75.9999",	"FM",	5000),
					new DefaultBandInitial("  76.0000 -   87.9999",	"WFM",	50000),
				new DefaultBandInitial("  88.0000 -  107.9999",	"FMB",	100000),
				new DefaultBandInitial(" 108.0000 -  136.9999",	"AM",	8333),
				new DefaultBandInitial(" 137.0000 -  143.9999",	"NFM",	12500),
					new DefaultBandInitial(" 144.0000 -  147.9999",	"NFM",	5000),
					new DefaultBandInitial(" 148.0000 -  150.7999",	"NFM",	12500),
					new DefaultBandInitial(" 150.8000 -  161.9999",	"NFM",	5000),
					new DefaultBandInitial(" 162.0000 -  173.9999",	"NFM",	12500),
				new DefaultBandInitial(" 174.0000 -  215.9999",	"WFM",	50000),
				new DefaultBandInitial(" 216.0000 -  224.9999",	"NFM",	20000),
					new DefaultBandInitial(" 225.0000 -  379.9999",	"AM",	25000),
					new DefaultBandInitial(" 380.0000 -  399.9999",	"NFM",	12500),
				new DefaultBandInitial(" 400.0000 -  405.9999",	"NFM",	12500),
					new DefaultBandInitial(" 406.0000 -  419.9999",	"NFM",	12500),
					new DefaultBandInitial(" 420.0000 -  449.9999",	"NFM",	12500),
					new DefaultBandInitial(" 450.0000 -  469.9999",	"NFM",	12500),
					new DefaultBandInitial(" 470.0000 -  520.0000",	"NFM",	12500),
				new DefaultBandInitial(" 758.0000 -  787.9999",	"NFM",	6250),
					new DefaultBandInitial(" 788.0000 -  805.9999",	"NFM",	6250),
					new DefaultBandInitial(" 806.0000 -  848.9999",	"NFM",	12500),
					new DefaultBandInitial(" 849.0000 -  893.9999",	"NFM",	12500),
					new DefaultBandInitial(" 894.0000 -  960.0000",	"NFM",	12500),
				new DefaultBandInitial("1240.0000 - 1300.0000",	"NFM",	25000)
			};
        /// <summary>
        /// Position i answers to BandId=i+1 and uses row i of InitialBand for its defaults and
        /// header.
        /// </summary>
        public System.Collections.Generic.List<pf_BandDefaultElement> List;

        /// <summary>
        /// Builds a group with no parent.
        /// </summary>
        public pf_BandDefaults()
            : this(null)
        {
        }

        /// <summary>
        /// [SYS Profile]+ ....
        /// </summary>
        /// <param name="parent"></param>
        public pf_BandDefaults(SntlDB_Node parent) : base(parent)
        {
            List = new System.Collections.Generic.List<pf_BandDefaultElement>();
            CommandTag = "BandDefault";
            // The group writes no fields of its own; elements are written through the WriteFile
            // override.
            FileItems = null;
            //
            Clear();
        }

        public void Clear()
        {
            List.Clear();
            // For example, i = 10 gives "BandId=11" with modulation "AM", step "8333" and the name
            // "Band 10".
            for (int i = 0; i < this.InitialBand.Length; i++)
            {
                pf_BandDefaultElement item = new pf_BandDefaultElement(this);
                item.MyId.FromHpdb("BandId=" + (i + 1).ToString());
                item.Modulation.FromHpdb(InitialBand[i].Modulation);
                item.Step.FromHpdb(InitialBand[i].Step.ToString());
                item.NameTag.FromHpdb("Band " + (i).ToString());
                List.Add(item);
            }
        }

        /// <summary>
        /// hpd.db の tn_setup@BandDefault を解析して読み込む
        /// BandDefault=(BandId)(Modulation)(Step)
        /// </summary>
        public override void ReadFile(string CmdTag, string[] Parameter)
        {
            // Routes a BandDefault line by its "BandId=n" key; other tags, short lines and unknown
            // ids are ignored.
            if (CmdTag == this.CommandTag && Parameter.Length > 1)
            {
                pf_BandDefaultElement data = LookFor(Parameter[1]);
                if (data != null)
                {
                    data.ReadFile(CmdTag, Parameter);
                }
            }
        }

        public override void WriteFile(System.IO.StreamWriter hFile)
        {
            // Writes one line per band in list order.
            foreach (pf_BandDefaultElement item in List)
            {
                item.WriteFile(hFile);
            }
        }

        /// <summary>
        /// Parses "BandId=n" (name compared without regard to case) and returns List[n-1] for n
        /// from 1 to the table length, otherwise null.
        /// </summary>
        private pf_BandDefaultElement LookFor(string id)
        {
            int index = 0;
            string[] pt;

            pt = id.Split('=');
            if (pt.Length > 1)
            {
                if (pt[0].ToUpper() == "BandId".ToUpper())
                {
                    int.TryParse(pt[1], out index);
                }
            }
            if (1 <= index && index <= InitialBand.Length)
            {
                return List[index - 1];
            }
            return null;
        }
    }

    /// <summary>
    /// [SYS Profile] + BandDefault
    /// </summary>
    public class pf_BandDefaultElement : SntlDB_Node
    {
        /// <summary>
        /// Only these two settings are editable per band; the band's range lives in the parent's
        /// InitialBand row.
        /// </summary>
        public BandDefaultsModulationItem Modulation;
        public BandDefaultsStepItem Step;

        /// <summary>
        /// Builds an element with no parent; RowHeader then cannot reach a band table.
        /// </summary>
        public pf_BandDefaultElement() : this(null)
        {
        }

        public pf_BandDefaultElement(SntlDB_Node parent) : base(parent)
        {
            Modulation = new BandDefaultsModulationItem(this);
            Step = new BandDefaultsStepItem(this);
            CommandTag = "BandDefault";
        }

        /// <summary>
        /// Line layout is key, modulation, step, matching BandDefault=(BandId)(Modulation)(Step).
        /// </summary>
        internal override ItemClass[] FileItems
        {
            get
            {
                return new ItemClass[]{
				    MyId,
					Modulation,
					Step
            };
            }
        }
        /// <summary>
        /// Hides the key and shows just the two editable settings.
        /// </summary>
        internal override ItemClass[] GuiItems
        {
            get
            {
                return new ItemClass[]{
					Modulation,
					Step
				};
            }
        }
        /// <summary>
        /// The header comes from the parent's table, so the parent must be a pf_BandDefaults and
        /// row must be a valid 0-based index into InitialBand; otherwise this throws.
        /// </summary>
        public override string RowHeader(int row)
        {
            pf_BandDefaults parent = this.Parent as pf_BandDefaults;
            return parent.InitialBand[row].Name;
        }
        /// <summary>
        /// Wider than the base width, for the band range labels used as headers.
        /// </summary>
        public override int RowHeadersWidth
        {
            get
            {
                return 176;
            }
        }
    }

    #region "トランキングシステムのトランキング設定"

    /// <summary>
    /// Two-choice Off/On setting whose first entry is the default.
    /// </summary>
    public class TrunkScanModeItem : ListItem
    {
        public TrunkScanModeItem(SntlDB_Node owner)
            : base(owner)
        {
            this.TitleName = "ID:Search";
            this.DefaultIndex = 0;
            // Uses the shared static table, so every instance refers to the same option array.
            this.table = TrunkScanModeList.GetParameterTable();
        }
        /// <summary>
        /// Enabled for every system type except Conventional.
        /// </summary>
        public override bool IsActive()
        {
            SystemTypes type = this.owner.SystemTypes;
            return (type != SystemTypes.Conventional);
        }
    }

    /// <summary>
    /// Supplies the option table for TrunkScanModeItem; each call returns the same array object.
    /// </summary>
    static internal class TrunkScanModeList
    {
        static public ParameterTable[] GetParameterTable()
        {
            return table;
        }
        static private ParameterTable[] table = new ParameterTable[]{
            new ParameterTable("Off", "Off"),
            new ParameterTable("On", "On")
        };
    }

    /// <summary>
    /// Two-choice setting with Ignore as the default first entry.
    /// </summary>
    public class TrunkStatusBitItem : ListItem
    {
        public TrunkStatusBitItem(SntlDB_Node owner)
            : base(owner)
        {
            this.TitleName = "Status Bit";
            this.DefaultIndex = 0;
            this.table = TrunkStatusBitList.GetParameterTable();
        }
        /// <summary>
        /// Active only when the owner is a Motorola system; the owner must be an hpdbSystem, since
        /// otherwise the cast yields null and reading SystemTypes throws.
        /// </summary>
        public override bool IsActive()
        {
            hpdbSystem parent = this.owner as hpdbSystem;
            SystemTypes type = parent.SystemTypes;
            return (type == SystemTypes.Motorola);
        }
    }

    /// <summary>
    /// Supplies the Ignore/Yes table for TrunkStatusBitItem; the same array object is returned on
    /// each call.
    /// </summary>
    static internal class TrunkStatusBitList
    {
        static public ParameterTable[] GetParameterTable()
        {
            return table;
        }
        static private ParameterTable[] table = new ParameterTable[]{
            new ParameterTable("Ignore", "Ignore"),
            new ParameterTable("Yes", "Yes")
        };
    }

    #endregion
}
