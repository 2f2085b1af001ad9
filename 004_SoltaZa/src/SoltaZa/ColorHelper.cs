/*
 * Formats the low 24 bits of an int as an HTML color, so 0x336699 gives "#336699".
 */
namespace SoltaZa
{
    public static class ColorHelper
    {
        public static string IntToHtmlColorCode(int rgb)
        {
            var r = (rgb >> 16) & 0xFF;
            var g = (rgb >> 8) & 0xFF;
            var b = (rgb >> 0) & 0xFF;

            return string.Format("#{0:X2}{1:X2}{2:X2}", r, g, b);
        }
    }
}
