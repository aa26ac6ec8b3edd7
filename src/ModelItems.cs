/*
 * The choice items that the records use and that have no file of their own, with their tables,
 * and the items for locations, tone-out tones and the combined alert settings.
 */
using System;
using System.Globalization;

namespace BrareVio
{
    public class ModulationItem : ListItem
    {
        /// <summary>
        /// Index 0, Auto, is the default. The file holds upper-case names such as "AUTO" and "NFM".
        /// </summary>
        public ModulationItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Modulation";
            DefaultIndex = 0;
            table = new ParameterTable[] {
                new ParameterTable("AUTO", "Auto"), new ParameterTable("AM", "AM"), new ParameterTable("FM", "FM"),
                new ParameterTable("NFM", "NFM"), new ParameterTable("WFM", "WFM"), new ParameterTable("FMB", "FMB") };
        }
    }

    public class BandDefaultsModulationItem : ListItem
    {
        /// <summary>
        /// No DefaultIndex is set, so the item starts at index 0, AM.
        /// </summary>
        public BandDefaultsModulationItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Modulation";
            table = new ParameterTable[] {
                new ParameterTable("AM", "AM"), new ParameterTable("FM", "FM"), new ParameterTable("NFM", "NFM"),
                new ParameterTable("WFM", "WFM"), new ParameterTable("FMB", "FMB") };
        }
    }

    public class ToneoutModulationItem : ListItem
    {
        public ToneoutModulationItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Modulation";
            table = new ParameterTable[] {
                new ParameterTable("AM", "AM"), new ParameterTable("FM", "FM"), new ParameterTable("NFM", "NFM") };
            // Index 2 is NFM.
            DefaultIndex = 2;
        }
    }

    /// <summary>The search steps without Auto.</summary>
    public class BandDefaultsStepItem : ListItem
    {
        public BandDefaultsStepItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Step (kHz)";
            ParameterTable[] steps = SearchStepList.GetParameterTable();
            // Copies every step except the first, so index i here is index i + 1 of
            // SearchStepList's table; an index from one table does not carry over to the other.
            table = new ParameterTable[steps.Length - 1];
            Array.Copy(steps, 1, table, 0, table.Length);
        }
    }

    public class AttenuatorItem : OnOffItem
    {
        /// <summary>
        /// Starts Off and uses the Off/On table that OnOffItem sets.
        /// </summary>
        public AttenuatorItem(SntlDB_Node owner) : base(owner, "Attenuator", false) { }
    }

    public class CloseCallPauseTimeItem : ListItem
    {
        public CloseCallPauseTimeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Pause Time";
            // Index 1 is the "5" / "5sec" entry. "Infinite" is written to the file as a word, not
            // a number.
            DefaultIndex = 1;
            table = new ParameterTable[] {
                new ParameterTable("3", "3sec"), new ParameterTable("5", "5sec"), new ParameterTable("10", "10sec"),
                new ParameterTable("15", "15sec"), new ParameterTable("30", "30sec"), new ParameterTable("60", "60sec"),
                new ParameterTable("Infinite", "Infinite") };
        }
    }

    public class ToneoutDelayItem : ListItem
    {
        public ToneoutDelayItem(SntlDB_Node owner, string Title) : base(owner)
        {
            TitleName = Title;
            // Index 4 is 5 seconds, because the table skips 4: 0, 1, 2, 3, 5, 10, 30, then
            // Infinite.
            DefaultIndex = 4;
            table = new ParameterTable[] {
                new ParameterTable("0", "0sec"), new ParameterTable("1", "1sec"), new ParameterTable("2", "2sec"),
                new ParameterTable("3", "3sec"), new ParameterTable("5", "5sec"), new ParameterTable("10", "10sec"),
                new ParameterTable("30", "30sec"), new ParameterTable("Infinite", "Infinite") };
        }
    }

    /// <summary>The Motorola/P25 TGID notation of the display options.</summary>
    public class TgidFormatMotItem : ListItem
    {
        public TgidFormatMotItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Motorola/P25 TGID Format";
            table = TgidFormatMotList.GetParameterTable();
        }

        public MotTgidFormat TgidFormat
        {
            // The setter stores the enum's number directly as the index and does not mark the
            // owner modified. A number past the table shows and writes empty text.
            get { return (MotTgidFormat)value; }
            set { this.value = (int)value; }
        }
    }

    /// <summary>What a department-like record is: a department, a site or the unit IDs.</summary>
    public class GroupTypeItem : ListItem
    {
        public GroupTypeItem(SntlDB_Node owner, int type) : base(owner)
        {
            // ItemType is set back to Fixed after the ListItem constructor set it to List. The
            // type argument is the starting index: 0 for department, 1 for site, 2 for unit IDs.
            ItemType = ItemType.Fixed;
            TitleName = "Type";
            DefaultIndex = type;
            table = new ParameterTable[] {
                new ParameterTable("Department", "Department"), new ParameterTable("Site", "Site"),
                new ParameterTable("UnitIds", "Unit IDs") };
        }

        /// <summary>
        /// Both tests read the raw index, so they depend on the table order set in the constructor.
        /// </summary>
        public bool IsSite() { return value == 1; }
        public bool IsUnitIds() { return value == 2; }
    }

    /// <summary>The band plan of a Motorola site; index 2 is the custom plan.</summary>
    public class MotBandTypeItem : ListItem
    {
        public MotBandTypeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Band Type";
            // No DefaultIndex is set, so the item starts at index 0, Standard.
            table = new ParameterTable[] {
                new ParameterTable("Standard", "Standard"), new ParameterTable("Splinter", "Splinter"),
                new ParameterTable("Custom", "Custom") };
        }
    }

    static class AgcAnalogReferenceTimeList
    {
        private static ParameterTable[] table;
        public static ParameterTable[] GetParameterTable()
        {
            // The table is built on the first call and then shared, so every caller gets the same
            // array, with "1" to "10" as both the file text and the shown text.
            if (table == null)
            {
                table = new ParameterTable[10];
                for (int i = 0; i < table.Length; i++)
                {
                    table[i] = new ParameterTable((i + 1).ToString(), (i + 1).ToString());
                }
            }
            return table;
        }
    }

    static class NxdnTgidTypeList
    {
        /// <summary>
        /// These tables are static, so every caller receives the same array, not a copy.
        /// </summary>
        private static ParameterTable[] table = {
            new ParameterTable("NEXEDGE", "NEXEDGE"), new ParameterTable("IDAS", "IDAS") };
        public static ParameterTable[] GetParameterTable() { return table; }
    }

    static class TgidAudioTypeList
    {
        /// <summary>
        /// The file says "All" where the screen says "Auto Detect".
        /// </summary>
        private static ParameterTable[] table = {
            new ParameterTable("All", "Auto Detect"), new ParameterTable("Analog", "Analog Only"),
            new ParameterTable("Digital", "Digital Only") };
        public static ParameterTable[] GetParameterTable() { return table; }
    }

    /// <summary>
    /// A latitude or longitude in degrees, negative for south and west. The file holds decimal
    /// degrees; the screen shows DMS or DEG as Database.LocationFormat says, and takes either.
    /// </summary>
    public class LocationItem : ItemClass
    {
        /// <summary>
        /// Signed degrees, negative for south and west; limit bounds their absolute value.
        /// </summary>
        private decimal degrees;
        private decimal limit;

        public LocationItem(SntlDB_Node owner, string Title, decimal Limit) : base(owner)
        {
            TitleName = Title;
            ItemType = ItemType.Input;
            // TryParse rejects any value whose absolute value is above this limit, for file text
            // and screen text alike.
            limit = Limit;
        }

        public decimal Value { get { return degrees; } set { degrees = value; } }

        public override int MaxLength { get { return 14; } }

        public override string ToString()
        {
            if (Database.LocationFormat == LocFormat.Deg)
            {
                return degrees.ToString("0.000000", CultureInfo.InvariantCulture);
            }
            // DMS trace: -84.3875 gives a = 84.3875 and d = 84, then 23.25 minutes so m = 23, then
            // s = 15.00, shown as "-84 23'15.00".
            decimal a = Math.Abs(degrees);
            int d = (int)a;
            int m = (int)((a - d) * 60);
            decimal s = Math.Round(((a - d) * 60 - m) * 60, 2);
            // Rounding the seconds to two places can reach 60. For 0.9999999 the code gets m = 59
            // and s = 60.00, then carries to m = 60 and d = 1, showing "1 00'00.00".
            if (s >= 60) { s -= 60; m++; }
            if (m >= 60) { m -= 60; d++; }
            return (degrees < 0 ? "-" : "") + d + " " + m.ToString("00") + "'" + s.ToString("00.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The file always gets decimal degrees with six places, whatever LocationFormat the screen
        /// uses.
        /// </summary>
        public override string ToHpdbString() { return degrees.ToString("0.000000", CultureInfo.InvariantCulture); }

        public override void FromHpdb(string sz)
        {
            decimal d;
            // Unreadable or over-limit text stores 0, and the owner is not marked modified.
            degrees = TryParse(sz, out d) ? d : 0;
        }

        /// <summary>Reads DMS ("-84 23'15.00") or DEG ("-84.3875"); unreadable text gives 0.</summary>
        public decimal Parse(string sz)
        {
            decimal d;
            return TryParse(sz, out d) ? d : 0;
        }

        private bool TryParse(string sz, out decimal result)
        {
            result = 0;
            sz = (sz ?? "").Trim();
            // Apostrophes and double quotes become separators, so "-84 23'15.00" splits into three
            // parts. One to three parts are read as degrees, minutes and seconds.
            string[] pt = sz.Replace("'", " ").Replace("\"", " ").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (pt.Length == 0 || pt.Length > 3) return false;
            // The sign comes from the text of the first part, not from its value, so "-0 30" still
            // gives -0.5.
            decimal sign = pt[0].StartsWith("-") ? -1 : 1;
            decimal scale = 1;
            foreach (string p in pt)
            {
                decimal v;
                if (!decimal.TryParse(p, NumberStyles.Number, CultureInfo.InvariantCulture, out v)) return false;
                // Each part adds its absolute value divided by 1, 60 and 3600 in turn: 84 + 23/60
                // + 15/3600 = 84.3875.
                result += Math.Abs(v) / scale;
                scale *= 60;
            }
            // The result is rounded to six places before the limit check, so the check applies to
            // the stored value.
            result = Math.Round(sign * result, 6);
            return Math.Abs(result) <= limit;
        }

        public override bool IsValidated(string data)
        {
            decimal d;
            if (TryParse(data, out d)) return true;
            SentinelMessage.Show(SntlMsgId.InvalidLocation);
            return false;
        }

        public override bool FromGui(string sz)
        {
            decimal d;
            if (!TryParse(sz, out d)) return false;
            // DMS or DEG text is accepted whatever LocationFormat is. The owner is marked modified
            // only when the rounded degrees change.
            if (d != degrees)
            {
                degrees = d;
                SetModified();
            }
            return true;
        }
    }

    /// <summary>A tone-out tone in Hz with one decimal; 0 is no tone.</summary>
    public class ToneoutTone : ItemClass
    {
        /// <summary>
        /// Hz with one decimal. 0 means no tone; it shows as "Off" but is written to the file as
        /// "0.0".
        /// </summary>
        private decimal hz;

        public ToneoutTone(SntlDB_Node owner, string Title) : base(owner)
        {
            TitleName = Title;
            ItemType = ItemType.Input;
        }

        public override int MaxLength { get { return 6; } }
        public override string ToString() { return hz == 0 ? "Off" : hz.ToString("0.0", CultureInfo.InvariantCulture); }
        public override string ToHpdbString() { return hz.ToString("0.0", CultureInfo.InvariantCulture); }

        private static bool TryParse(string sz, out decimal v)
        {
            // Only the exact text "Off" counts as no tone. A number must be 0, or from 200 to 3500
            // inclusive, and this range is checked before rounding.
            if (sz == "Off") { v = 0; return true; }
            return decimal.TryParse(sz, NumberStyles.Number, CultureInfo.InvariantCulture, out v)
                && (v == 0 || (200m <= v && v <= 3500m));
        }

        public override void FromHpdb(string sz)
        {
            decimal v;
            // A readable tone is rounded to one decimal, so "1234.56" becomes 1234.6; anything
            // else becomes 0, which is Off.
            hz = TryParse(sz, out v) ? Math.Round(v, 1) : 0;
        }

        public override bool FromGui(string sz)
        {
            decimal v;
            if (!TryParse(sz, out v)) return false;
            // Rounding before the compare means that typing "1234.56" over a stored 1234.6 is no
            // change, so the owner is not marked modified.
            v = Math.Round(v, 1);
            if (v != hz)
            {
                hz = v;
                SetModified();
            }
            return true;
        }

        public override bool IsValidated(string data)
        {
            decimal v;
            if (TryParse(data, out v)) return true;
            SentinelMessage.Show(SntlMsgId.OverLimit, "( Off, 0 or 200.0 - 3500.0 Hz )");
            return false;
        }
    }

    /// <summary>The alert tone and its volume, shown as one cell.</summary>
    public class AlertToneOptionItem : ButtonCellItem
    {
        /// <summary>
        /// Both parts are built with this item's owner, so a change to either one through Parts
        /// marks the same record modified.
        /// </summary>
        public ListItem AlertTone;
        public ListItem AlertVolume;

        public AlertToneOptionItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Alert Tone";
            AlertTone = new AlertToneItem(owner);
            AlertVolume = new KeyBeepeItem(owner, 16);
            AlertVolume.Title = "Alert Volume";
        }

        public override int MaxLength { get { return 16; } }
        /// <summary>
        /// The cell text is the two parts' shown texts joined by " / ".
        /// </summary>
        public override string ToString() { return AlertTone + " / " + AlertVolume; }
        public override ListItem[] Parts { get { return new ListItem[] { AlertTone, AlertVolume }; } }
    }

    /// <summary>The alert light colour and its pattern, shown as one cell.</summary>
    public class AlertLightOptionItem : ButtonCellItem
    {
        public AlertLightColorItem AlertColor;
        public AlertLightPatternItem AlertPattern;

        public AlertLightOptionItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Alert Light";
            AlertColor = new AlertLightColorItem(owner);
            AlertPattern = new AlertLightPatternItem(owner);
        }

        public override int MaxLength { get { return 18; } }
        public override string ToString() { return AlertColor + " / " + AlertPattern; }
        public override ListItem[] Parts { get { return new ListItem[] { AlertColor, AlertPattern }; } }
    }

    public class AlertToneItem : ListItem
    {
        public AlertToneItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Alert Tone";
            // Ten entries: index 0 is "Off", and 1 to 9 are written as the digit and shown as
            // "Tone 1" to "Tone 9". With no DefaultIndex set, the item starts Off.
            table = new ParameterTable[10];
            table[0] = new ParameterTable("Off", "Off");
            for (int i = 1; i < table.Length; i++)
            {
                table[i] = new ParameterTable(i.ToString(), "Tone " + i);
            }
        }
    }
}
