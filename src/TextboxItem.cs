/*
 * Items edited as free text: plain text, names and whole numbers.
 */
using System;
using System.Collections.Generic;

namespace BrareVio
{
    public class TextboxItem : ItemClass
    {
        /// <summary>
        /// The last accepted text; FromHpdb turns null into an empty string.
        /// </summary>
        protected string szBuff = "";
        protected int maxLength = 64;

        public TextboxItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = ItemType.Input;
        }

        public TextboxItem(SntlDB_Node owner, string Title, int MaxLength) : this(owner)
        {
            TitleName = Title;
            maxLength = MaxLength;
        }

        public override int MaxLength { get { return maxLength; } }
        /// <summary>
        /// Column width in characters: MaxLength capped at 24 but never narrower than the title, so
        /// MaxLength 64 with title "Name" gives 24.
        /// </summary>
        public override int GetWidth() { return Math.Max(Math.Min(MaxLength, 24), TitleName.Length); }
        public override string ToString() { return szBuff; }
        public override void FromHpdb(string sz) { szBuff = sz ?? ""; }

        public override bool FromGui(string sz)
        {
            // Unlike IsValidated, FromGui refuses without a message; only a changed text marks the
            // owner modified.
            if (sz == null || sz.Length > MaxLength || !SntlLib.IsAsciiString(sz)) return false;
            if (sz != szBuff)
            {
                szBuff = sz;
                SetModified();
            }
            return true;
        }

        public override bool IsValidated(string data)
        {
            // IsValidated runs before FromGui, as UiTextBox.GetFormControl calls it, so the user
            // is told why a text was refused.
            if (data.Length > MaxLength)
            {
                SentinelMessage.Show(SntlMsgId.OverLength);
                return false;
            }
            if (!SntlLib.IsAsciiString(data))
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return false;
            }
            return true;
        }
    }

    /// <summary>The name of a record; it must be unique among its siblings.</summary>
    public class NameTagItem : TextboxItem
    {
        /// <summary>
        /// MaxLength reads this field instead of the inherited maxLength, so the four-argument
        /// TextboxItem limit does not apply to names.
        /// </summary>
        protected int fleMaxLength = 64;
        protected bool DuplicateIgnoreCase;

        public NameTagItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Name";
        }

        public override int MaxLength { get { return fleMaxLength; } }

        public override bool IsValidated(string data)
        {
            if (!base.IsValidated(data)) return false;
            List<string> names = new List<string>();
            // Gathers the names of the other siblings, skipping the owner, so re-entering a
            // record's own name is not a duplicate.
            foreach (SntlDB_Node n in owner.Siblings())
            {
                if (n != owner) names.Add(n.NameTag.ToString());
            }
            foreach (string s in names)
            {
                // The third argument is ignoreCase: with DuplicateIgnoreCase false, its default,
                // "Main" and "main" count as different names.
                if (String.Compare(s, data, DuplicateIgnoreCase) == 0)
                {
                    SentinelMessage.Show(SntlMsgId.ExistName);
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>A whole number between MinValue and MaxValue; anything else reads as Default.</summary>
    public class NumericalItem : TextboxItem
    {
        /// <summary>
        /// MinValue defaults to 0 and MaxValue to int.MaxValue, so the one-argument constructor
        /// accepts any non-negative number and falls back to 0.
        /// </summary>
        protected int value, Default, MaxValue = int.MaxValue, MinValue;

        public NumericalItem(SntlDB_Node owner) : base(owner) { }

        public NumericalItem(SntlDB_Node owner, string Title, int Min, int Max, int Initial) : base(owner)
        {
            TitleName = Title;
            MinValue = Min;
            MaxValue = Max;
            Default = Initial;
            value = Initial;
        }

        public int Minimum { get { return MinValue; } }
        public int Maximum { get { return MaxValue; } }
        public int Value { get { return value; } }

        /// <summary>
        /// Length of the longer bound as text, including a minus sign: the range -100 to 999 gives
        /// max(4, 3) = 4.
        /// </summary>
        public override int MaxLength { get { return Math.Max(MaxValue.ToString().Length, MinValue.ToString().Length); } }
        public override string ToString() { return value.ToString(); }

        private int Parse(string sz)
        {
            int v;
            // Text that does not parse or lies outside the range becomes Default instead of an
            // error.
            if (int.TryParse(sz, out v) && MinValue <= v && v <= MaxValue) return v;
            return Default;
        }

        public override void FromHpdb(string sz) { value = Parse(sz); }

        /// <summary>Takes the text only when it reads back the same, so "------" of a FIPS code clears it.</summary>
        public override bool FromGui(string sz)
        {
            int old = value;
            value = Parse(sz);
            // The parsed value must print as the typed text: with Default 0, "abc" becomes 0, "0"
            // differs, so the old value is restored; "007" also fails as it prints "7".
            if (ToString() != sz)
            {
                value = old;
                return false;
            }
            if (old != value) SetModified();
            return true;
        }

        public override bool IsValidated(string data)
        {
            int v;
            if (int.TryParse(data, out v) && MinValue <= v && v <= MaxValue) return true;
            // The message carries the allowed range, for example "( 0 - 255 )".
            SentinelMessage.Show(SntlMsgId.OverLimit, "( " + MinValue + " - " + MaxValue + " )");
            return false;
        }

        public override int Compare(ItemClass y)
        {
            NumericalItem b = y as NumericalItem;
            // Numbers compare by value, so 10 sorts after 9; against a non-numeric item
            // ItemClass.Compare decides.
            return b == null ? ItemClass.Compare(this, y) : value.CompareTo(b.value);
        }
    }
}
