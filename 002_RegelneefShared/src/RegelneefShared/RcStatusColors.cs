/*
 * Two mutable static colors: Orange, and an opaque RGB of 146, 195, 93.
 */
using System.Drawing;

namespace RegelneefShared
{
    public static class RcStatusColors
    {
        public static Color Invited = Color.Orange;

        public static Color Connected = Color.FromArgb(146, 195, 93);
    }
}
