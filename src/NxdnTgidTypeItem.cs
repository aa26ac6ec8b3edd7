/*
 * NXDN TGID format setting, active only for NxdnTrunk systems. Its format property maps stored
 * value 1 to IDAS and every other value, including the default 0, to NEXEDGE.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	public class NxdnTgidTypeItem	: ListItem
	{
		//---------------------------------------------------------------------
		public	NxdnTgidTypeItem(SntlDB_Node owner) : base(owner)
		{
			TitleName		= "NXDN TGID Format";
			DefaultIndex	= 0;
			table			= NxdnTgidTypeList.GetParameterTable();
		}

		public override bool IsActive()
		{
			hpdbSystem sysitem = owner as hpdbSystem;
			return (sysitem.SystemType.SystemType == SystemTypes.NxdnTrunk);
		}

		public NxdnTgidFormat format
		{
			get
			{
				NxdnTgidFormat f = NxdnTgidFormat.NEXEDGE;
				if( this.value == 1 )
				{
					f = NxdnTgidFormat.IDAS;
				}
				return f;
			}
		}
	}
}
