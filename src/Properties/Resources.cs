/*
 * Images the designers use. The art is not part of the sources; each image is a blank placeholder.
 */
using System.Drawing;

namespace BrareVio.Properties
{
    internal static class Resources
    {
        private static Bitmap programFave;

        internal static Bitmap ProgramFave
        {
            get { return programFave ?? (programFave = new Bitmap(16, 16)); }
        }
    }
}
