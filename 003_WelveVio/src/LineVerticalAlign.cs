/*
 * Vertical line alignment values; Top is zero, hence the default.
 */
namespace WelveVio
{
    public enum LineVerticalAlign
    {
        Bottom = 2,
        Middle = 1,
        Top = 0
    }
}
