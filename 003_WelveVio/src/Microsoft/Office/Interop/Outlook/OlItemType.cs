/*
 * Outlook item kinds as numeric codes, with olMailItem zero. The numbers pass straight to COM and
 * must match Outlook's constants; member order does not matter.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public enum OlItemType
    {
        olAppointmentItem = 1,
        olContactItem = 2,
        olDistributionListItem = 7,
        olJournalItem = 4,
        olMailItem = 0,
        olMobileItemMMS = 12,
        olMobileItemSMS = 11,
        olNoteItem = 5,
        olPostItem = 6,
        olTaskItem = 3
    }
}
