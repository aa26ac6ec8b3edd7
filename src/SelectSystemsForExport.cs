/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class SelectSystemsForExport : Form
    {
        public SelectSystemsForExport(FavoriteRoot fr) { }
        public FavoriteRoot SelectedFavoritesList { get; set; }
    }
}
