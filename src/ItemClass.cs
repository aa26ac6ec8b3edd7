/*
 * The base of every field of a record. An item knows how it is written to a file (ToHpdbString,
 * FromHpdb), how it is shown and typed (ToString, FromGui, IsValidated) and how wide it is in a
 * list or grid. Edits made through FromGui mark the owning node modified.
 */
using System;
using System.Collections.Generic;

namespace BrareVio
{
    /// <summary>One choice of a list item: the text in the file and the text shown.</summary>
    public class ParameterTable
    {
        public string szHpdb;
        public string szDisp;

        public ParameterTable(string hpdbValue, string guiText)
        {
            szHpdb = hpdbValue;
            szDisp = guiText;
        }
    }

    public class ItemClass
    {
        protected SntlDB_Node owner;
        protected string TitleName = "";
        public ItemType ItemType = ItemType.Fixed;

        public ItemClass(SntlDB_Node owner)
        {
            this.owner = owner;
        }

        public string Title
        {
            get { return TitleName; }
            set { TitleName = value; }
        }

        public virtual int MaxLength { get { return ToString().Length; } }
        public virtual string GetEditorTitle() { return Title; }
        public virtual string ToHpdbString() { return ToString(); }
        public virtual void FromHpdb(string sz) { }
        public override string ToString() { return ""; }
        public virtual string ToGuiString() { return ToString(); }
        public virtual bool FromGui(string sz) { return false; }
        public virtual int GetWidth() { return Math.Max(MaxLength, TitleName.Length); }
        public virtual List<string> GetGuiChoices() { return new List<string>(); }
        public virtual bool IsValidated(string data) { return true; }
        public virtual bool IsActive() { return true; }
        public virtual int Compare(ItemClass y) { return Compare(this, y); }

        /// <summary>Inactive items sort first; otherwise the shown text decides.</summary>
        public static int Compare(ItemClass x, ItemClass y)
        {
            if (y == null) return 1;
            bool xActive = x.IsActive();
            bool yActive = y.IsActive();
            if (xActive != yActive) return xActive ? 1 : -1;
            return String.Compare(x.ToString(), y.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Marks the owner modified, when the item has one.</summary>
        protected void SetModified()
        {
            if (owner != null) owner.Modified = true;
        }
    }

    /// <summary>An item made of several choices, edited from a button.</summary>
    public class ButtonCellItem : ItemClass
    {
        public ButtonCellItem(SntlDB_Node owner) : base(owner)
        {
            ItemType = ItemType.Button;
        }

        public virtual ListItem[] Parts { get { return new ListItem[0]; } }

        /// <summary>Lets the user choose each part; true when OK was pressed.</summary>
        public bool Edit(System.Windows.Forms.IWin32Window owner)
        {
            using (PartsDialog dialog = new PartsDialog(this))
            {
                return dialog.Edit(owner);
            }
        }
    }
}
