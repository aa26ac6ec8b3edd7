/*
 * A frequency kept in Hz. The file holds the whole number of Hz; the screen shows and takes MHz.
 */
using System;
using System.Globalization;

namespace BrareVio
{
    public class FrequencyItem : ItemClass
    {
        /// <summary>
        /// The frequency in whole Hz. A uint holds up to about 4294 MHz, which is above the 4000
        /// MHz that IsInRange lets through.
        /// </summary>
        private uint frequency;
        /// <summary>
        /// When true, 0 Hz passes validation as well as the 25 to 1300 MHz range; it is fixed when
        /// the item is built.
        /// </summary>
        private bool accept0MHz;

        public FrequencyItem(SntlDB_Node owner) : this(owner, false) { }

        public FrequencyItem(SntlDB_Node owner, bool bAccept0MHz) : base(owner)
        {
            TitleName = "Frequency";
            ItemType = ItemType.Input;
            accept0MHz = bAccept0MHz;
        }

        public uint Frequency { get { return frequency; } set { frequency = value; } }
        /// <summary>
        /// Value and Frequency share one field, and neither setter marks the owner modified; only
        /// FromGui does.
        /// </summary>
        public uint Value { get { return frequency; } set { frequency = value; } }
        public bool Accept0MHz { get { return accept0MHz; } }

        public override int MaxLength { get { return 11; } }
        /// <summary>
        /// Shows MHz with four to six decimals: 851012500 Hz gives "851.0125" and 154430000 gives
        /// "154.4300".
        /// </summary>
        public override string ToString() { return FrequencyLib.ToMHzString(frequency); }
        public override string ToHpdbString() { return frequency.ToString(); }

        public override void FromHpdb(string sz)
        {
            uint hz;
            // Unreadable text stores 0. A value from the file is not range-checked and does not
            // mark the owner modified.
            frequency = uint.TryParse(sz, out hz) ? hz : 0;
        }

        public override bool FromGui(string sz)
        {
            if (!FrequencyLib.IsInRange(sz, accept0MHz)) return false;
            // IsInRange has already read this same text with the same number style, so the parse
            // succeeds here; "154.43" becomes 154430000 Hz.
            uint hz = FrequencyLib.ToUInt32(decimal.Parse(sz, CultureInfo.InvariantCulture));
            if (hz != frequency)
            {
                frequency = hz;
                SetModified();
            }
            return true;
        }

        public override bool IsValidated(string data)
        {
            if (FrequencyLib.IsInRange(data, accept0MHz)) return true;
            SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            return false;
        }

        public override int Compare(ItemClass y)
        {
            FrequencyItem b = y as FrequencyItem;
            // Two frequencies compare numerically by Hz; any other item falls back to
            // ItemClass.Compare, which puts inactive items first and then orders by text.
            return b == null ? ItemClass.Compare(this, y) : frequency.CompareTo(b.frequency);
        }
    }

    /// <summary>Frequency conversions and the range the scanner receives (25 to 1300 MHz).</summary>
    public static class FrequencyLib
    {
        public const uint LowestHz = 25000000;
        public const uint HighestHz = 1300000000;

        public static uint ToUInt32(decimal mhz)
        {
            // Rounds to the nearest Hz, with a midpoint going to the even Hz. The cast throws for
            // a negative value or one above about 4294 MHz, so callers bound the MHz value first.
            return (uint)Math.Round(mhz * 1000000m);
        }

        public static string ToMHzString(uint hz)
        {
            return (hz / 1000000m).ToString("0.0000##", CultureInfo.InvariantCulture);
        }

        public static bool IsValidated(uint hz, bool accept0MHz)
        {
            if (hz == 0) return accept0MHz;
            return LowestHz <= hz && hz <= HighestHz;
        }

        public static bool IsInRange(string sz, bool accept0MHz)
        {
            decimal mhz;
            if (!decimal.TryParse(sz, NumberStyles.Number, CultureInfo.InvariantCulture, out mhz)) return false;
            // Bounding the MHz value before conversion keeps ToUInt32 inside uint. Text such as
            // "0.0000004" rounds to 0 Hz, so it then passes only when accept0MHz is set.
            if (mhz < 0 || mhz > 4000) return false;
            return IsValidated(ToUInt32(mhz), accept0MHz);
        }
    }
}
