/*
 * STUB until its issue lands: only what MainForm calls.
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class SortFavoritesList : Form
    {
        public SortFavoritesList() { }
        public bool InitializeRequest { get; set; }
    }
}
