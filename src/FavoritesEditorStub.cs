/*
 * STUB until the favorites editor's issue lands (delete this file when FavoritesEditor*.cs build).
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class FavoritesEditor : Form
    {
        public FavoritesEditor(string name) { }
        public bool IsInitializeRequest() { return false; }
    }
}
