/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class SelectFavoritesForm : Form
    {
        public SelectFavoritesForm() { }
        public SelectFavoritesForm(string preselect) { }
        public SelectFavoritesForm(string preselect, bool b) { }
        public string Selected { get; set; }
    }
}
