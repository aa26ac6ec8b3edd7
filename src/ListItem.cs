/*
 * An item whose value is an index into a table of choices. The first text of a choice goes to the
 * file, the second is shown. Subclasses set TitleName, DefaultIndex and table in their
 * constructors; setting DefaultIndex also sets the value.
 */
using System;
using System.Collections.Generic;

namespace BrareVio
{
    public class ListItem : ItemClass
    {
        /// <summary>
        /// value indexes this table. An index outside it, or an empty table, shows and writes empty
        /// text.
        /// </summary>
        protected ParameterTable[] table = new ParameterTable[0];
        protected int value;
        private int defaultIndex;

        public ListItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = ItemType.List;
        }

        protected int DefaultIndex
        {
            get { return defaultIndex; }
            // Setting the default also moves the current value. Setting it after a file value is
            // read would overwrite that value, so subclasses set it in their constructors.
            set { defaultIndex = value; this.value = value; }
        }

        private ParameterTable Current
        {
            get { return (value >= 0 && value < table.Length) ? table[value] : null; }
        }

        public override string ToHpdbString() { return Current == null ? "" : Current.szHpdb; }
        public override string ToString() { return Current == null ? "" : Current.szDisp; }

        public override void FromHpdb(string sz)
        {
            // Matches the file text exactly and case-sensitively, and the first match wins.
            // Unknown text keeps the current index and marks nothing modified.
            int i = Array.FindIndex(table, p => p.szHpdb == sz);
            if (i >= 0) value = i;
        }

        public override bool FromGui(string sz)
        {
            // Matches the shown text, not the file text. The owner is marked modified only when
            // the index actually changes.
            int i = Array.FindIndex(table, p => p.szDisp == sz);
            if (i < 0) return false;
            if (i != value)
            {
                value = i;
                SetModified();
            }
            return true;
        }

        public override List<string> GetGuiChoices()
        {
            return new List<string>(Array.ConvertAll(table, p => p.szDisp));
        }

        public override bool IsValidated(string data)
        {
            return Array.Exists(table, p => p.szDisp == data);
        }

        public override int MaxLength
        {
            get
            {
                int max = 0;
                // The width is the longest shown text, or 0 for an empty table.
                foreach (ParameterTable p in table) max = Math.Max(max, p.szDisp.Length);
                return max;
            }
        }

        public override int Compare(ItemClass y)
        {
            ListItem b = y as ListItem;
            if (b == null) return ItemClass.Compare(this, y);
            // Orders by table position, not alphabetically; for example, an alert tone of Off
            // sorts before Tone 1.
            return value - b.value;
        }
    }

    /// <summary>An Off/On choice.</summary>
    public class OnOffItem : ListItem
    {
        public OnOffItem(SntlDB_Node owner, string Title, bool Initial) : base(owner)
        {
            TitleName = Title;
            // Value reads index 1 as On and 0 as Off. The index is set before the table, since
            // DefaultIndex only stores a number.
            DefaultIndex = Initial ? 1 : 0;
            table = TrunkScanModeList.GetParameterTable();
        }

        public bool Value
        {
            get { return value == 1; }
            set
            {
                // Unlike the FrequencyItem setters, this setter marks the owner modified when the
                // value changes.
                int v = value ? 1 : 0;
                if (this.value != v)
                {
                    this.value = v;
                    SetModified();
                }
            }
        }
    }

    /// <summary>An Off/On choice shown as a check box.</summary>
    public class CheckBoxItem : OnOffItem
    {
        internal CheckBoxItem(SntlDB_Node owner, string Title, bool Status) : base(owner, Title, Status)
        {
            ItemType = ItemType.Checked;
            // Replaces the inherited table after the base constructor has run; the index set from
            // Status stays.
            table = QuickKeyStatusList.GetParameterTable();
        }
    }

    /// <summary>The avoid flag of a record.</summary>
    public class AvoidItem : OnOffItem
    {
        public AvoidItem(SntlDB_Node owner) : base(owner, "Avoid", false)
        {
            // Only the file and shown texts change; Value still reads index 1 as avoided.
            table = AvoidingList.GetParameterTable();
        }
    }
}
