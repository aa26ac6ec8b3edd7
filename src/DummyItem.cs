/*
 * Provides placeholder items that fill argument slots of a record without real editing. DummyItem
 * always writes and shows one fixed string and ignores what is read. KeepingItem keeps the text
 * read from the database and writes it back unchanged. ReserveItem writes an empty string and
 * discards its input. All of them accept any input as valid, so they never block saving.
 */
using System;
using System.Collections.Generic;

namespace BrareVio
{
    //=== ].BCLO登録やAVOIDING設定情報等の引数書式のダミー
    public class DummyItem : ItemClass
    {
        private string DummyResult = "";

        internal DummyItem ( SntlDB_Node owner ) : base (owner)
        {
            TitleName = "";
            // With no title or value given, the placeholder emits Off.
            DummyResult = "Off";
        }

        internal DummyItem (SntlDB_Node owner,string Title,string Value) : base (owner)
        {
            TitleName = Title;
            DummyResult = Value;
        }

        public override string ToHpdbString()   { return DummyResult; }
        public override string ToString()       { return DummyResult; }
        public override void   FromHpdb(string sz)  {}
        /// <summary>
        /// Reports success without storing anything, so GUI edits never change DummyResult.
        /// </summary>
        public override bool   FromGui(string a)    { return true; }
        public override int    GetWidth()           { return DummyResult.Length; }
        /// <summary>
        /// The GUI gets exactly one choice, the fixed string, so no other value can be picked.
        /// </summary>
        public override List<string> GetGuiChoices()
        {
            List<String> guiChoice = new List<String>();
            guiChoice.Add(DummyResult);
            return guiChoice;
        }
        public override bool   IsValidated(string data) { return true; }
    }

    //=== ].BCLO登録やAVOIDING設定情報等の引数書式のダミー
    public class KeepingItem : TextboxItem
    {
        public KeepingItem ( SntlDB_Node owner ) : base (owner)
        { ItemType = ItemType.Input;
        }

        public KeepingItem (SntlDB_Node owner, string Title) : base (owner)
        {   ItemType = ItemType.Input;
            TitleName = Title;
        }
        public override string ToString()       { return szBuff; }
        public override string ToHpdbString()   { return szBuff; }
        /// <summary>
        /// The text read is the item's whole state, and FromGui below never touches it, so a
        /// load-then-save returns it unchanged.
        /// </summary>
        public override void   FromHpdb(string sz)  {   szBuff = sz;                }
        public override bool   FromGui(string sz)   {   return true;                }
        public override bool   IsValidated(string data)  {return true;}
    }

    //=== ].BCLO登録やAVOIDING設定情報等の引数書式のダミー
    public class ReserveItem : TextboxItem
    {
        public ReserveItem ( SntlDB_Node owner ) : base (owner)
        { ItemType = ItemType.Input;
        }

        public override string ToString()       { return "";       }
        /// <summary>
        /// Always writes an empty field, whatever was read or typed.
        /// </summary>
        public override string ToHpdbString()   { return "";       }
        public override void   FromHpdb(string sz)  {   }
        public override bool   FromGui(string sz)   {   return true;               }
        public override bool   IsValidated(string data) {return true;}
    }
}
