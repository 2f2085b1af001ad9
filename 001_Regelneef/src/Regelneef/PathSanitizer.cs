using System.IO;
using System.Linq;

namespace Regelneef
{
    public static class PathSanitizer
    {
        /// <summary>
        /// Replaces every character not allowed in a Windows file name (and any other the
        /// platform forbids) by the given character, e.g. "a/b:c" with '_' gives "a_b_c".
        /// </summary>
        public static string SanitizeFilename(string name, char replacement)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Union("<>:\"/\\|?*").ToArray();
            return new string(name.Select(c => invalid.Contains(c) || char.IsControl(c) ? replacement : c).ToArray());
        }
    }
}
