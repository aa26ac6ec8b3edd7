/*
 * Tools > Activity Log Viewer (its menu item is hidden): the discovery log viewer's window for an
 * activity log (<card>/<Model.sdRoot>/activity/*.log): the signature "File<TAB>Activity Log", a
 * FormatVersion line, then one Activity record a reception (time, system, department, channel,
 * frequency in Hz, TGID, seconds).
 */
using System.Collections.Generic;

namespace BrareVio
{
    public class ActivityLogViewer : DiscoveryLogViewer
    {
        public ActivityLogViewer()
        {
            Text = "Activity Log Viewer";
            LogSignature = "File\tActivity Log";
            LogFolder = "activity";
        }

        protected override GuiListView ReadLog(List<string[]> records)
        {
            SntlDB_Node log = new SntlDB_Node();
            List<alvRecord> rows = new List<alvRecord>();
            foreach (string[] p in records)
            {
                if (p[0] != "Activity") continue;
                alvRecord r = new alvRecord(log);
                r.ReadFile(p[0], p);
                rows.Add(r);
            }
            return new GuiListView<SntlDB_Node, alvRecord>(LogListView, log, rows);
        }
    }

    /// <summary>One reception of an activity log.</summary>
    public class alvRecord : SntlDB_Node
    {
        public alvRecord(SntlDB_Node parent) : base(parent)
        {
            CommandTag = "Activity";
            FileItems = new ItemClass[] { new TextboxItem(this, "Time", 19), new TextboxItem(this, "System", 64),
                new TextboxItem(this, "Department", 64), new TextboxItem(this, "Channel", 64), new FrequencyItem(this),
                new TextboxItem(this, "TGID", 16), new NumericalItem(this, "Seconds", 0, int.MaxValue, 0) };
            GuiItems = FileItems;
        }
    }
}
