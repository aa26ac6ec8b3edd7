/*
 * The base of every record. A record is one line of a file: its CommandTag, then the file text of
 * each of its FileItems, separated by TAB. Group records override ReadFile and WriteFile to pass
 * lines to their elements. Setting Modified marks the node and every ancestor, so a root knows
 * when anything under it was edited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BrareVio
{
    public class SntlDB_Node
    {
        private SntlDB_Node parent;
        private bool modified;
        private ItemClass[] fileItems;
        private ItemClass[] guiItems;

        public string CommandTag = "";
        public IdItem MyId;
        public NameTagItem NameTag;
        public AvoidItem Avoid;

        public SntlDB_Node() : this(null) { }

        public SntlDB_Node(SntlDB_Node parent)
        {
            this.parent = parent;
            MyId = new IdItem(this);
            NameTag = new NameTagItem(this);
            Avoid = new AvoidItem(this);
        }

        public SntlDB_Node Parent
        {
            get { return parent; }
            internal set { parent = value; }
        }

        public bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                if (value && parent != null) parent.Modified = true;
            }
        }

        internal virtual ItemClass[] FileItems
        {
            get { return fileItems; }
            set { fileItems = value; }
        }

        internal virtual ItemClass[] GuiItems
        {
            get { return guiItems ?? new ItemClass[] { NameTag }; }
            set { guiItems = value; }
        }

        internal virtual ItemClass[] EditorItems { get { return GuiItems; } }

        /// <summary>The records under this one, in the order they are shown and written.</summary>
        internal virtual IEnumerable<SntlDB_Node> Children { get { yield break; } }

        internal IEnumerable<SntlDB_Node> Siblings()
        {
            return parent == null ? new SntlDB_Node[] { this } : parent.Children;
        }

        public virtual int RowHeadersWidth { get { return 80; } }
        public virtual string RowHeader(int row) { return row.ToString(); }

        public virtual void ReadFile(string CmdTag, string[] Parameter)
        {
            if (CmdTag != CommandTag || FileItems == null) return;
            ItemClass[] items = FileItems;
            for (int i = 0; i < items.Length && i + 1 < Parameter.Length; i++)
            {
                items[i].FromHpdb(Parameter[i + 1]);
            }
        }

        public virtual void WriteFile(StreamWriter hFile)
        {
            WriteRecord(hFile);
        }

        /// <summary>Writes this record's own line: its tag, then each file item.</summary>
        internal void WriteRecord(StreamWriter hFile)
        {
            if (FileItems == null) return;
            StringBuilder sb = new StringBuilder(CommandTag);
            foreach (ItemClass item in FileItems)
            {
                sb.Append('\t').Append(item.ToHpdbString());
            }
            hFile.WriteLine(sb.ToString());
        }

        public virtual SystemTypes SystemTypes
        {
            get
            {
                hpdbSystem sys = ParentSystem as hpdbSystem;
                return sys == null ? SystemTypes.Unknown : sys.SystemType.SystemType;
            }
        }

        /// <summary>The nearest system at or above this record.</summary>
        public SntlDB_Node ParentSystem
        {
            get
            {
                for (SntlDB_Node n = this; n != null; n = n.parent)
                {
                    if (n is hpdbSystem) return n;
                }
                return null;
            }
        }

        /// <summary>The favorites list (or database) this record belongs to.</summary>
        public SntlDB_Node ParentRoot
        {
            get
            {
                SntlDB_Node n = this;
                while (n.Sdbn_Level != SDBN_LEVEL.Root && n.parent != null) n = n.parent;
                return n;
            }
        }

        public virtual SDBN_LEVEL Sdbn_Level { get { return SDBN_LEVEL.Node; } }

        public virtual bool EnableCopy { get { return false; } }
        public virtual bool EnableRename { get { return false; } }
        public virtual bool EnableAddFave { get { return false; } }
        public virtual bool EnableDelFave { get { return false; } }
        public virtual bool EnableAvoid { get { return false; } }
        public virtual bool EnableRvAvoid { get { return false; } }
        public virtual bool EnableDlFave { get { return false; } }
        public virtual bool EnableRnameChannel { get { return false; } }
        public virtual Gui3state EnableFleetMap { get { return Gui3state.Hide; } }
        public virtual Gui3state EnableBandPlan { get { return Gui3state.Hide; } }

        /// <summary>Copies this record into a favorites list.</summary>
        public virtual void AppendFavorite(FavoriteRoot fr) { }

        /// <summary>Removes this record from the favorites list it is in.</summary>
        public virtual void Remove(FavoriteRoot fr) { }

        public virtual void SetAvoid(bool v)
        {
            Avoid.Value = v;
        }

        public override string ToString()
        {
            return NameTag.ToString();
        }
    }
}
