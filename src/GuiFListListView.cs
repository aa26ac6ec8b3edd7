/*
 * The favorites lists of the profile editor's Scan Selection page: a row a list (its Tag the
 * pf_FaveList) with its quick key, monitor and download state, as the main window lists them.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrareVio
{
    public class GuiFListListView
    {
        private ListView control;
        private GuiListView<SntlDB_Node, pf_FaveList> view;

        public GuiFListListView(ListView control, List<pf_FaveList> lists)
        {
            this.control = control;
            view = new GuiListView<SntlDB_Node, pf_FaveList>(control, null, lists);
        }

        public void SetToControl()
        {
            view.SetToControl();
            control.LabelEdit = false;  // lists are renamed in the main window
            control.Columns[0].Width = 240;
            control.Visible = true;
        }

        public void Refresh()
        {
            view.Refresh();
        }
    }
}
