/*
 * An editable TGID field that wraps a TgidClass and routes its text conversions. hpdb text uses
 * the fixed formats, and GUI text uses the user-chosen ones. GUI input is parsed straight into the
 * wrapped instance, while validation parses into a throwaway instance, so checking never changes
 * the stored ID. Compare orders items for sorting by activity, then call type, partial level,
 * numeric value and Type I ID.
 */
using System;

namespace BrareVio
{
    public class TgidItem : ItemClass
    {
        /// <summary>Private instance variables</summary>
        private TgidClass Tgid;
        /// <summary>Constructor</summary>
        public TgidItem(HpDB_Node owner)
            : base(owner)
        {
            TitleName = "TGID";
            ItemType = ItemType.Input;
            // The wrapped TgidClass gets the same owner, so it can look up the parent system type.
            Tgid = new TgidClass(owner);
        }
        
        /// <summary>Property for Tgid.Value</summary>
        public int Value { get { return Tgid.Value; } set { Tgid.Value = value; } }

        /// <summary>Property for Tgid.Partial</summary>
        public int Partial { get { return Tgid.Partial; } set { Tgid.Partial = value; } }

        /// <summary>Property for Tgid.I_Call</summary>
        public bool I_Call { get { return Tgid.I_Call; } set { Tgid.I_Call = value; } }

        /// <summary>Property for Tgid.MotTypeI_Id</summary>
        public string MotTypeI_Id { get { return Tgid.MotTypeI_Id; } set { Tgid.MotTypeI_Id = value; } }

        /// <summary>Converts to hpdb formated string</summary>
        public override string ToHpdbString()
        {
            return Tgid.ToString(true);
        }

        /// <summary>Converts from hpdb formated string</summary>
        public override void FromHpdb(string sz)
        {
            // The parse result is discarded. Rejected text keeps the previous ID, and empty text
            // leaves it unchanged.
            Tgid.TryParse(sz, true);
        }

        /// <summary>Converts to user choiced format string</summary>
        public override string ToString()
        {
            return Tgid.ToString(false);
        }

        /// <summary>Converts to user choiced format string</summary>
        public override string ToGuiString()
        {
            return Tgid.ToString(false);
        }

        /// <summary>Converts from user choiced format string</summary>
        public override bool FromGui(string a)
        {
            bool Result;
            Result = Tgid.TryParse(a, false);
            if (Result)
            {
                // Modified is set on any accepted input, even when the text matches the current
                // ID.
                owner.Modified = true;
            }
            return Result;
        }

        /// <summary>Fixed width of text box to edit</summary>
        public override int GetWidth()
        {
            // The edit box width is fixed at 9 characters whatever the system type.
            return 9;
        }

        /// <summary>Check validation of data.</summary>
        /// <param name="data">Input Data</param>
        /// <returns>true if valid</returns>
        public override bool IsValidated(string data)
        {
            TgidClass tgid;
            // A fresh instance is parsed, so the stored ID is not touched by validation.
            tgid = new TgidClass((HpDB_Node)owner);
            bool Result = tgid.TryParse(data, false);
            if (Result == false)
            {
                SentinelMessage.Show(SntlMsgId.InvalidTgid);
            }
            return Result;
        }

        /// <summary>Compare(for sorting method)</summary>
        public override int Compare(ItemClass item)
        {
            TgidItem a = this;
            TgidItem b = item as TgidItem;
            // Anything that is not a TgidItem sorts before this item.
            if (b == null) { return 1; }

            bool s_bActive = a.IsActive();
            bool o_bActive = b.IsActive();
            // Inactive items sort ahead of active ones. Two inactive items compare equal whatever
            // their IDs.
            if (s_bActive == false && o_bActive == false) { return 0; }
            if (s_bActive == false) { return -1; }
            if (o_bActive == false) { return 1; }

            // Among active items, group IDs come before individual calls. Then lower partial
            // levels come first, then ascending numeric value.
            if (a.Tgid.I_Call != b.Tgid.I_Call)
            {
                if (a.Tgid.I_Call) { return 1; }
                return -1;
            }
            if (Tgid.Partial != b.Tgid.Partial)
            {
                return a.Tgid.Partial - b.Tgid.Partial;
            }
            if (a.Tgid.Value != b.Tgid.Value)
            {
                return a.Tgid.Value - b.Tgid.Value;
            }
            // Type I IDs decide only when everything else ties, and a missing one sorts first.
            if (MotTypeI_Id != null || b.MotTypeI_Id != null)
            {
                if (a.MotTypeI_Id == null) { return -1; }
                if (b.MotTypeI_Id == null) { return 1; }
                return String.Compare(a.MotTypeI_Id, b.MotTypeI_Id);
            }

            return 0;
        }
    }
}
