using System;
using System.IO;

namespace SWCharGenLib
{
    public static class MyGlobals
    {
        /// <summary>
        /// The folder that holds Data and DataCustom: the program's own folder.
        /// </summary>
        public static string DataFolder()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static void Collect()
        {
            GC.Collect();
        }

        /// <summary>
        /// Creates a new empty folder under the system's temporary folder and returns its path.
        /// </summary>
        public static string GetTemporaryDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Replaces each character that a file name may not hold with an underscore.
        /// </summary>
        public static string MakeValidFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }
    }
}
