/*
 * Horizontal caption alignment values; Left is zero, hence the default.
 */
namespace WelveVio
{
    public enum CaptionOrizontalAlign
    {
        Center = 1,
        Left = 0,
        Right = 2
    }
}
