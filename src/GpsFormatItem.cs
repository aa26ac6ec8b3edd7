/*
 * List-box items for GPS settings: coordinate format, serial baud rate and distance unit. Each has
 * a fixed title, a default position and a static table from its matching list class. The format
 * item also exposes its stored value as a LocFormat, translating between the number and the
 * enumeration.
 */
using System;

namespace BrareVio
{
    /// <summary>Class for ListBox</summary>
    public class GpsFormatItem : ListItem
    {
        public GpsFormatItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Gps Format";
            // Default position 0 selects the DMS entry.
            DefaultIndex = 0;
            table = GpsFormatList.GetParameterTable();
        }

        /// <summary>Property for Location Format</summary>
        public LocFormat LocationFormat
        {
            // A value of 1 reads as Deg. Zero and any other number read as Dms, so an unexpected
            // stored value falls back to DMS.
            get
            {
                if (this.value == 1)
                {
                    return LocFormat.Deg;
                }
                return LocFormat.Dms;
            }
            // Writing Deg stores 1 and every other LocFormat stores 0. This follows the table
            // order, where DMS sits at position 0 and DEG at position 1.
            set
            {
                if (value == LocFormat.Deg)
                {
                    this.value = 1;
                }
                else
                {
                    this.value = 0;
                }
            }
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class GpsFormatList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("DMS",   "DMS : DDD MM'SS.ss"),
            new ParameterTable("Decimal",   "DEG : DDD.dddddd")
        };
    }


    /// <summary>Class for ListBox</summary>
    public class GpsBaudrateItem : ListItem
    {
        public GpsBaudrateItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Gps Baud Rate";
            // Default position 1 selects 4800 bps, because position 0 is "Off".
            DefaultIndex = 1;
            table = GpsBaudrateList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class GpsBaudrateList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("Off", "Off"),
            new ParameterTable("4800",   "4800bps"),
            new ParameterTable("9600",   "9600bps"),
            new ParameterTable("19200",   "19200bps"),
            new ParameterTable("38400",   "38400bps"),
            new ParameterTable("57600",   "57600bps"),
            new ParameterTable("115200",   "115200bps")
        };
    }

    /// <summary>Class for ListBox</summary>
    public class GpsUnitItem : ListItem
    {
        public GpsUnitItem(SntlDB_Node owner)
            : base(owner)
        {
            TitleName = "Gps Unit";
            // Default position 0 selects miles.
            DefaultIndex = 0;
            table = GpsUnitList.GetParameterTable();
        }
    }

    /// <summary>Parameter list for conventional</summary>
    static class GpsUnitList
    {
        public static ParameterTable[] GetParameterTable() { return table; }
        private static ParameterTable[] table = new ParameterTable[]
        {
            new ParameterTable("mile",   "mile"),
            new ParameterTable("km",   "km")
        };
    }
}
