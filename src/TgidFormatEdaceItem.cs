/*
 * Exposes the list item's stored value as an EdcTgidFormat. A value of 0 reads as Afs and any
 * other value reads as Dec, which matches the AFS-then-DEC order of TgidFormatEdaceList.
 */
namespace BrareVio
{
    //==== Edace System の各systemの後ろに該当する項目　

    public class TgidFormatEdaceItem : ListItem
    {
        public TgidFormatEdaceItem (SntlDB_Node owner) : base (owner)
        {
            TitleName     = "EDACS TGID Format";
            DefaultIndex  = 0;
            table =  TgidFormatEdaceList.GetParameterTable();
        }

        public EdcTgidFormat TgidFormat
        {
            get {
                return (value == 0)
                    ? EdcTgidFormat.Afs
                    : EdcTgidFormat.Dec ;
            }
            set {
                // Only Afs stores 0; every other format, Dec included, stores 1.
                if ( value == EdcTgidFormat.Afs ) {
                    this.value = 0;
                }
                else {
                    this.value = 1;
                }
            }
        }
    }
}
