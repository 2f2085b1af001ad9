/*
 * Holds a form's caption height and margin as two integer settings.
 */
namespace WelveVio
{
    internal class FormInfoModel
    {
        public int CaptionHeight { get; set; }
        public int Margin { get; set; }
    }
}
