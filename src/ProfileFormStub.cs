/*
 * STUB until the profile editor's issue lands (delete this file when ProfileForm*.cs build).
 */
using System.Windows.Forms;

namespace BrareVio
{
    public class ProfileForm : Form
    {
        public ProfileForm() { }
        public ProfileForm(string page) { }
    }
}
