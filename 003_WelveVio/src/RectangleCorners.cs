/*
 * Corner bits combinable by OR; All is 15, and Bottom equals BottomRight, 8.
 */
namespace WelveVio
{
    public enum RectangleCorners
    {
        BottomLeft = 4,
        BottomRight = 8,
        TopLeft = 1,
        TopRight = 2,
        Bottom = BottomRight,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }
}
