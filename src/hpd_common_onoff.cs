/*
 * Declares on/off settings for full-database monitoring and for analog and digital AGC, each
 * passing a title and false to OnOffItem. The System variants add IsActive rules tied to the
 * owning system: analog AGC follows the system type's CanBeAnalog result, and digital AGC follows
 * a fixed list of types.
 */
namespace BrareVio
{
    /* Active Channel on PC */
    public class ActiveChanListItem : OnOffItem
    {
        public ActiveChanListItem(SntlDB_Node owner) : base(owner, "Monitor Full Database", false) { }
    }

    public class AnalogAgcItem : OnOffItem
    {
        public AnalogAgcItem(SntlDB_Node owner) : base(owner, "Analog AGC", false) { }
    }

    public class DigitalAgcItem : OnOffItem
    {
        public DigitalAgcItem(SntlDB_Node owner) : base(owner, "Digital AGC", false) { }
    }

    public class SystemAnalogAgcItem : AnalogAgcItem
    {
        public SystemAnalogAgcItem(SntlDB_Node owner) : base(owner) { }

        public override bool IsActive()
        {
            // The owner must be an hpdbSystem; any other owner makes the as-cast give null, and
            // the next line then throws.
            hpdbSystem sys = owner as hpdbSystem;
            return (sys.SystemType.CanBeAnalog());
        }
    }

    public class SystemDigitalAgcItem : DigitalAgcItem
    {
        public SystemDigitalAgcItem(SntlDB_Node owner) : base(owner)
        {
        }

        public override bool IsActive()
        {
            hpdbSystem sys = owner as hpdbSystem;
            SystemTypes st = sys.SystemTypes;
            // MotoTrbo, DmrOneFrequency and any type not listed here keep digital AGC hidden.
            if (st == SystemTypes.Conventional ||   /* Convetional OR */
                st == SystemTypes.Motorola ||       /* Motolora OR */
                st == SystemTypes.Unknown ||        /* (P25 NAC   is Unknown) or */
                st == SystemTypes.P25X2_TDMA ||     /* P25X2 (P25 NAC Decimal) or */
                st == SystemTypes.P25OneFrequency)  /* P25 One Frequency (P25 NAC Decimal) */
            {
                return (true);
            }
            return (false);
        }
    }
}
