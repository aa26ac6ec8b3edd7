/*
 * The location page of a department or site in the favorites editor: latitude and longitude,
 * shown in the location format of the View menu and taken in either format, and the range. Each
 * value is written back as soon as its box is left or its choice is changed.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    public class fle_GuiTabPage_Location<T> : fle_GuiTabPage
        where T : hpdbDepartment
    {
        private T dept;
        private List<UiTextBox> boxes = new List<UiTextBox>();

        public fle_GuiTabPage_Location(T dept)
        {
            this.dept = dept;
            Text = "Location";
            AutoScroll = true;
        }

        public override void SetToControl()
        {
            Controls.Clear();
            boxes.Clear();
            int y = 8;
            foreach (LocationItem item in new LocationItem[] { dept.Latitude, dept.Longitude })
            {
                TextBox box = new TextBox();
                box.Width = item.MaxLength * 10;
                fle_GuiTabPage_FavOptions.Append(this, item.Title, box, ref y);
                UiTextBox ui = new UiTextBox(box, item);
                ui.SetToControl();
                box.Validated += delegate { ui.GetFormControl(); ui.SetToControl(); };
                boxes.Add(ui);
            }
            ComboBox combo = new ComboBox();
            combo.Width = 100;
            fle_GuiTabPage_FavOptions.Append(this, dept.Range.Title, combo, ref y);
            new fle_GuiCombobox(combo, dept.Range).SetToControl();
        }

        /// <summary>Shows latitude and longitude again, in the current location format.</summary>
        public override void Refresh()
        {
            base.Refresh();
            foreach (UiTextBox b in boxes) b.Refresh();
        }
    }
}
