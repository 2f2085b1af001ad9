/*
 * Holds one shared Color value, fully opaque with RGB values 78, 106 and 186.
 */
using System.Drawing;

namespace RegelneefShared
{
    public class RegelColors
    {
        public RegelColors()
        {
        }

        public static Color RegelneefBlue = Color.FromArgb(255, 78, 106, 186);    
    }
}
