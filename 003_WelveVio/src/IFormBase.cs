/*
 * Form contract: select and modal flags, title text, tab settings, screenshot printing, and the
 * current Screen.
 */
namespace WelveVio
{
    using System.Windows.Forms;

    public interface IFormBase
    {
        bool IsSelectForm { get; }
        bool IsModal { get; set; }
        void PrintScreenShot();
        string Text { get; set; }
        TabbedSettings TabbedSettings { get; set; }

        Screen CurrentScreen { get; }
    }
}
