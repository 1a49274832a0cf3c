using System.Linq;

namespace torneTec.Common.OsUtilities.FileSystem
{
    /// <summary>
    /// The characters that Windows does not allow in paths and file names, whatever system the
    /// program runs on (the configurations and log files are shared with Windows machines).
    /// </summary>
    public static class PathUtility
    {
        private static readonly char[] invalidPathChars =
            new[] { '"', '<', '>', '|' }.Concat(Enumerable.Range(0, 32).Select(c => (char)c)).ToArray();

        private static readonly char[] invalidFileNameChars =
            invalidPathChars.Concat(new[] { ':', '*', '?', '\\', '/' }).ToArray();

        /// <summary>
        /// The characters that no path may contain.
        /// </summary>
        public static char[] GetInvalidPathChars()
        {
            return (char[])invalidPathChars.Clone();
        }

        /// <summary>
        /// The characters that no file name may contain (the path characters, the separators and
        /// the wildcards).
        /// </summary>
        public static char[] GetInvalidFileNameChars()
        {
            return (char[])invalidFileNameChars.Clone();
        }
    }
}
