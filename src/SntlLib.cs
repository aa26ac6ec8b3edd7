/*
 * Small helpers for names, files and the message loop.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BrareVio
{
    public static class SntlLib
    {
        public static bool IsAsciiString(string sz)
        {
            foreach (char c in sz)
            {
                if (c < 0x20 || c > 0x7e) return false;
            }
            return true;
        }

        /// <summary>True when name is in names and is not the name being replaced.</summary>
        public static bool IsExist(string name, List<string> names, string except)
        {
            if (!string.IsNullOrEmpty(except) && name == except) return false;
            return names.Contains(name);
        }

        public static void DoEvents()
        {
            Application.DoEvents();
        }
    }

    public static class FileLib
    {
        /// <summary>Replaces the characters a file name cannot hold with '_'.</summary>
        public static string ForceValidFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            foreach (char c in "\\/:*?\"<>|") name = name.Replace(c, '_');
            return name;
        }

        /// <summary>Deletes a file, read-only or not; a missing file is no error.</summary>
        public static void ForceDelete(string path)
        {
            if (!File.Exists(path)) return;
            File.SetAttributes(path, FileAttributes.Normal);
            File.Delete(path);
        }
    }
}
