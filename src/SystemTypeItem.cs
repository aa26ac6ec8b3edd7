/*
 * Holds a system's type as a fixed list setting whose choices come from SystemTypeList, and
 * answers which features that type allows. The stored integer is cast straight to and from
 * SystemTypes, with no mapping or range check. Each query casts the value and compares it with one
 * or a few types. Other setting items call these queries to decide whether they are active.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace BrareVio
{
	//-------------------------------------------------------------------------
	public class SystemTypeItem	: ListItem
	{
		//---------------------------------------------------------------------
		public	SystemTypeItem(SntlDB_Node owner) : base(owner)
		{
			ItemType		= ItemType.Fixed;
			TitleName		= "System Type";
			DefaultIndex	= 0;
			table			= SystemTypeList.GetParameterTable();
		}

		//---------------------------------------------------------------------
		public SystemTypes SystemType
		{
			get{ return (SystemTypes)value;}
			set{ this.value = (int)value;}
		}

		//---------------------------------------------------------------------
		public override int Compare(ItemClass y)
		{ return ItemClass.Compare( this, y ); }

		//---------------------------------------------------------------------
		public bool IsConventional()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Conventional);
		}

		public bool IsTrunk()
		{
			SystemTypes type	= (SystemTypes)value;
			// Every type other than Conventional counts as trunked, including the one-frequency
			// types.
			return( type != SystemTypes.Conventional);
		}

		//---------------------------------------------------------------------
		// モトローラかどうか?
		public bool IsMotorola()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Motorola);
		}

		public bool IsMotorolaOrEdcas()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Motorola ||
					type == SystemTypes.Edacs );
		}

		//---------------------------------------------------------------------
		// デジタル閾値設定のあるシステム
		public bool IsEnableDigitalThreshold()
		{
			SystemTypes type	= (SystemTypes)value;
			// Same test as CanBeDigital: every type except EDACS and LTR.
			return( type != SystemTypes.Edacs &&
					type != SystemTypes.Ltr );
		}

		//---------------------------------------------------------------------
		// モトローラ || 従来型
		public bool IsMotorolaOrConv()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Motorola ||
					type == SystemTypes.Conventional );
		}

		//---------------------------------------------------------------------
		// EDACSかどうか?
		public bool IsEdcas()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Edacs );
		}

		//---------------------------------------------------------------------
		// P25標準
		public bool IsApco_Standard()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.P25Standard ||
					type == SystemTypes.P25X2_TDMA );
		}

		//---------------------------------------------------------------------
		// P25 One Frequency
		public bool IsApco_OneFreq()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.P25OneFrequency );
		}

		//---------------------------------------------------------------------
		// LTRかどうか?
		public bool IsLtr()
		{
			SystemTypes type	= (SystemTypes)value;
			return( type == SystemTypes.Ltr );
		}

		//---------------------------------------------------------------------
		// 従来型またはトランキングのアナログ設定である
		// SystemTypes.Conventional SystemTypes.Motorola SystemTypes.Edacs SystemTypes.Ltr
		public bool CanBeAnalog()
		{
			SystemTypes type	= (SystemTypes)value;
			// Conventional and Motorola also pass CanBeDigital, so they can be both analog and
			// digital. EDACS and LTR are analog only, and every other type is digital only.
			return ( type == SystemTypes.Conventional ||
					 type == SystemTypes.Motorola 	  ||
					 type == SystemTypes.Edacs		  ||
					 type == SystemTypes.Ltr );
		}

		//---------------------------------------------------------------------
		// するとデジ設定が見えるシステムかどうか?
		public bool CanBeDigital()
		{
			SystemTypes type	= (SystemTypes)value;
			// Mirrors IsEnableDigitalThreshold, so the two answer alike only while both keep the
			// same pair of exclusions.
			return( type != SystemTypes.Edacs &&
					type != SystemTypes.Ltr );
		}
	}
}
