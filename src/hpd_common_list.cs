/*
 * Defines settings whose visibility depends on the owning node's system type, two option tables
 * for alert light colour and pattern, and a static helper for ID names and node lookup. Each
 * ListItem subclass sets its title, default index and a static ParameterTable array in its
 * constructor. The IsActive overrides read owner.SystemTypes on every call, so they follow the
 * owner's current type. hpdblib maps ID_TYPE values to fixed names by array position and back, and
 * returns the first node in a list whose ID matches.
 */
using System.Collections.Generic;

namespace BrareVio {

    /* TGIDのAudio Type */
    public class TgidAudioTypeItem : ListItem
    {
        public TgidAudioTypeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Audio Type";
            DefaultIndex = 0;   /* AUTO_DETECT */
            table = TgidAudioTypeList.GetParameterTable();
        }

        /// <summary>
        /// Only a Motorola owner shows this item; every other system type, Unknown included, hides
        /// it.
        /// </summary>
        public override bool IsActive()
        {
            SystemTypes st = owner.SystemTypes;
            if (st == SystemTypes.Motorola)
            {
                return true;
            }
            return false;
        }
    }

    /* DCLVのTGIDのAudio Type */
    public class dclvTgidAudioTypeItem : TgidAudioTypeItem
    {
        public dclvTgidAudioTypeItem(SntlDB_Node owner) : base(owner)
        {
        }

        /// <summary>
        /// Unlike the base, this variant stays active for every system type, while keeping the base
        /// title, default and table.
        /// </summary>
        public override bool IsActive()
        {
            return true;
        }
    }

    public class dclvTdmaSlotItem : TextboxItem
    {
        public dclvTdmaSlotItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "TDMA Slot";
            // The text starts as "None" until a value is supplied.
            szBuff = "None";
        }

        /// <summary>
        /// Width is the title length, e.g. 9 for "TDMA Slot", not the length of the value.
        /// </summary>
        public override int GetWidth()
        {
            return (TitleName.Length);
        }

        public override bool IsActive()
        {
            /* Mototrboシステム or DMR 1Frequency? */
            SystemTypes st;

            st = owner.SystemTypes;
            // Only MotoTrbo and DmrOneFrequency owners show a slot; all other types hide it.
            if (st == SystemTypes.MotoTrbo || st == SystemTypes.DmrOneFrequency)
            {
                return true;
            }
            return false;
        }
    }

    public class dclvTrunkNacColoerItem : TextboxItem
    {
        public dclvTrunkNacColoerItem(SntlDB_Node owner) : base(owner)
        {
            SystemTypes st;

            st = owner.SystemTypes;
            // The title is fixed here from the owner's type at construction time; if the type
            // changes later, the title stays the same even though IsActive follows the change.
            if (st == SystemTypes.MotoTrbo || st == SystemTypes.DmrOneFrequency)
            {
                TitleName = "Color Code";
            }
            else
            {
                TitleName = "P25 NAC";
            }
            szBuff = "None";
        }

        public override int GetWidth()
        {
            // Width follows whichever title was chosen: 10 for "Color Code", 7 for "P25 NAC".
            return (TitleName.Length);
        }

        public override bool IsActive()
        {
            SystemTypes st = owner.SystemTypes;
            // Six types show the field; MotoTrbo and DmrOneFrequency see it titled "Color Code",
            // the other four "P25 NAC". Conventional and any type not listed hide it.
            if (st == SystemTypes.Motorola ||
                st == SystemTypes.Unknown ||
                st == SystemTypes.P25X2_TDMA ||
                st == SystemTypes.P25OneFrequency ||
                st == SystemTypes.MotoTrbo ||
                st == SystemTypes.DmrOneFrequency)
            {
                return true;
            }
            return false;
        }
    }

    /*　ランプイルミネーション */
    public class AlertLightColorItem : ListItem
    {
        public AlertLightColorItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Alert Color";
            DefaultIndex = 0;   /* Off */
            // GetParameterTable returns the same static array on every call, so all
            // AlertLightColorItem instances share it and changing an entry changes all of them.
            table = AlertLightColorList.GetParameterTable();
        }
    }

    internal static class AlertLightColorList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Eight entries, indices 0 to 7; index 0 is "Off", the default used by
        /// AlertLightColorItem.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("Off",      "Off"),
            new ParameterTable("Blue",     "Blue"),
            new ParameterTable("Red",      "Red"),
            new ParameterTable("Magenta",  "Magenta"),
            new ParameterTable("Green",    "Green"),
            new ParameterTable("Cyan",     "Cyan"),
            new ParameterTable("Yellow",   "Yellow"),
            new ParameterTable("White",    "White")
        };
    }

    public class AlertLightPatternItem : ListItem
    {
        public AlertLightPatternItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Alert Pattern";
            DefaultIndex = 0;   /* On */
            table = AlertLightPatternList.GetParameterTable();
        }
    }

    internal static class AlertLightPatternList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Three entries, indices 0 to 2; AlertLightPatternItem defaults to index 0, "On".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("On",           "On"),
            new ParameterTable("Slow Blink",   "Slow Blink"),
            new ParameterTable("Fast Blink",   "Fast Blink")
        };
    }

    public static class hpdblib
    {
        /// <summary>
        /// A name's position in this array is the numeric ID_TYPE value, and both GetIdString and
        /// MatchIdTtype depend on that. Entries must therefore stay in enum order. It holds 18
        /// names, indices 0 to 17.
        /// </summary>
        static string[] id_type_msg =
        {
                "StateId", "CountyId","AgencyId","TrunkId","CGroupId","CFreqId",
                "SiteId",  "TFreqId", "TGroupId","Tid","CountryId","UGroup",
                "Uid", "LGroup","SrchId","SameId","ToneOutId","BandId"
        };

        public static string GetIdString(ID_TYPE type)
        {
            int typeid = (int)type;

            // Values outside 0..17, negative ones included, get "UndefineId" instead of an
            // out-of-range index.
            if (typeid >= 0 && typeid < id_type_msg.Length)
            {
                return (id_type_msg[typeid]);
            }
            return ("UndefineId");
        }

        /// <summary>
        /// Does the reverse of GetIdString with an exact, case-sensitive match, casting the
        /// position back to ID_TYPE. For example, "SiteId" is at index 6 and yields (ID_TYPE)6.
        /// Unknown text, "UndefineId" and null all yield ID_TYPE.MaxId.
        /// </summary>
        public static ID_TYPE MatchIdTtype(string sz)
        {
            int i = 0;
            foreach (string m in id_type_msg)
            {
                if (m == sz)
                {
                    return ((ID_TYPE)i);
                }
                i++;
            }
            return (ID_TYPE.MaxId);
        }

        /* Searchで定義しているIDをパスする */
        public static T Search<T>(IdItem id, List<T> List) where T : HpDB_Node
        {
            // A linear scan that returns the first node whose ID has both the same type and the
            // same value; when there are duplicates, later matches are never reached.
            foreach (T v in List)
            {
                if (v.MyId.IdType == id.IdType)
                {
                    if (v.MyId.Value == id.Value)
                    {
                        return (v);
                    }
                }
            }
            // T is constrained to HpDB_Node, so default(T) is null, and callers must check for
            // null when nothing matches.
            return (default(T));
        }

        public static T Search<T>(string id, List<T> List) where T : HpDB_Node
        {
            foreach (T v in List)
            {
                // Compares against the ID's ToString form, so the caller's text must match that
                // formatting exactly, character for character.
                if (v.MyId.ToString() == id)
                {
                    return (v);
                }
            }
            return (default(T));
        }
    }
}
