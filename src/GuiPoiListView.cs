/*
 * The points of interest of the profile editor's Location page: a row a point (its Tag the
 * pf_Poi) with its name, place and range, its distance from the current location and whether it
 * lies within the current range. Names are edited in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiPoiListView
    {
        private ListView control;
        private List<pf_Poi> items;

        public GuiPoiListView(ListView control, List<pf_Poi> items)
        {
            this.control = control;
            this.items = items;
            control.Tag = this;
        }

        public void SetToControl(pf_Poi current)
        {
            control.Clear();
            control.View = View.Details;
            control.LabelEdit = true;
            control.FullRowSelect = true;
            control.GridLines = true;
            foreach (ItemClass item in new pf_Poi(null).GuiItems)
            {
                control.Columns.Add(item.Title, Math.Min(item.GetWidth(), 20) * 10);
            }
            control.Columns.Add("Distance (mi)", 100);
            control.Columns.Add("In Range", 80);
            Renewal(current);
        }

        /// <summary>Makes the rows again from the list.</summary>
        public void Renewal(pf_Poi current)
        {
            control.BeginUpdate();
            control.Items.Clear();
            foreach (pf_Poi poi in items)
            {
                ListViewItem row = new ListViewItem(new string[control.Columns.Count]);
                row.Tag = poi;
                control.Items.Add(row);
            }
            control.EndUpdate();
            Refresh(current);
        }

        /// <summary>Shows each point again, measured from the current location and range.</summary>
        public void Refresh(pf_Poi current)
        {
            control.BeginUpdate();
            foreach (ListViewItem row in control.Items)
            {
                pf_Poi poi = row.Tag as pf_Poi;
                ItemClass[] cells = poi.GuiItems;
                for (int i = 0; i < cells.Length; i++)
                {
                    row.SubItems[i].Text = cells[i].ToString();
                }
                double miles = GeoLocaion.Distance(current.Latitude.Value, current.Longitude.Value, poi.Latitude.Value, poi.Longitude.Value);
                row.SubItems[cells.Length].Text = miles.ToString("0.0", CultureInfo.InvariantCulture);
                row.SubItems[cells.Length + 1].Text = (decimal)miles <= current.Range.Value ? "Yes" : "-";
            }
            control.EndUpdate();
        }
    }
}
