/*
 * Hold time setting that reuses the HoldTimeItem table but defaults to index 2, the "2sec" entry.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	// ホールド時間(サーチ&ウェザー用)
	public class HoldTimeForSwsItem	: HoldTimeItem
	{
		//---------------------------------------------------------------------
		public	HoldTimeForSwsItem(SntlDB_Node owner) : base(owner){
			DefaultIndex	= 2;
		}
	}
}
