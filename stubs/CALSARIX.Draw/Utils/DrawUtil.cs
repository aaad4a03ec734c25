// Stand-in for the drawing program's core: utility functions.
using System;
using System.IO;
using System.Text;

namespace CALSARIX.Draw.Utils
{
    public static class DrawUtil
    {
        /// <summary>The encoding structure text files are read and written with.</summary>
        public static Encoding Encoding => Encoding.Default;

        /// <summary>The install folder: CALSARIX_DRAW_INSTALL_DIR when set, else the folder of this assembly.</summary>
        public static string GetInstallDirectory()
        {
            string dir = Environment.GetEnvironmentVariable("CALSARIX_DRAW_INSTALL_DIR");
            return string.IsNullOrEmpty(dir) ? Path.GetDirectoryName(typeof(DrawUtil).Assembly.Location) : dir;
        }
    }
}
