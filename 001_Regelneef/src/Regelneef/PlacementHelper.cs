using System.Drawing;

namespace Regelneef
{
    public static class PlacementHelper
    {
        /// <summary>
        /// Places a rectangle of the given size inside the bounds at the given alignment, e.g. a
        /// 100x20 bubble at MiddleRight of (0,0,400,40) lands at (300,10).
        /// </summary>
        public static Rectangle Arrange(Size size, Rectangle bounds, ContentAlignment alignment)
        {
            int x = bounds.X, y = bounds.Y;
            switch (alignment)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    x += (bounds.Width - size.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    x += bounds.Width - size.Width; break;
            }
            switch (alignment)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
                    y += (bounds.Height - size.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight:
                    y += bounds.Height - size.Height; break;
            }
            return new Rectangle(new Point(x, y), size);
        }
    }
}
