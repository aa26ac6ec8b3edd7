/*
 * Enumerations shared by the items, the nodes and the windows. Where a value is cast to or from a
 * table index (SystemTypes, ID_TYPE, LocFormat, MotTgidFormat, NxdnTgidFormat, EdcTgidFormat), the
 * order follows that table.
 */
namespace BrareVio
{
    public enum ItemType { Fixed, Input, List, Checked, Button }

    /// <summary>Order of SystemTypeList; the aliases are the other spellings the files use.</summary>
    public enum SystemTypes
    {
        P25Standard, P25X2_TDMA, P25OneFrequency, Motorola, MotoTrbo, DmrOneFrequency,
        NxdnTrunk, NxdnOneFrequency, Edacs, Ltr, Conventional, Unknown,
        P25_Standard = P25Standard,
        P25X1 = P25Standard,
    }

    /// <summary>Order of hpdblib.id_type_msg.</summary>
    public enum ID_TYPE
    {
        StateId, CountyId, AgencyId, TrunkId, CGroupId, CFreqId, SiteId, TFreqId, TGroupId, Tid,
        CountryId, UGroupId, Uid, LGroup, SrchId, SameId, ToneOutId, BandId, MaxId
    }

    public enum LocFormat { Dms, Deg }
    public enum MotTgidFormat { Decimal, Hex }
    public enum NxdnTgidFormat { NEXEDGE, IDAS }
    public enum EdcTgidFormat { Afs, Dec }
    public enum Gui3state { Hide, Disable, Enable }
    public enum SDBN_LEVEL { Root, Node }

    public enum SntlFileType
    {
        MasterHpdb, TallaVia_Info, Profile_Config, Discovery_Config, Hpdb_Config, Hpdb_Avoid,
        Hpdb_Data, Favorites_Config, Favorites_Data, UserDb_Data
    }
}
