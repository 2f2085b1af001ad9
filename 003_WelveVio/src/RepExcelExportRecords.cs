/*
 * Record scope for report export: Alles is 1, and every other name aliases Gemarkeerd, value 2, so
 * all of them compare equal.
 */
namespace WelveVio
{
    public enum RepExcelExportRecords
    {
        Alles = 1,
        Gemarkeerd = 2,
        Selected = Gemarkeerd, SelectedRecords = Gemarkeerd, SELECTED_RECORDS = Gemarkeerd, OnlySelected = Gemarkeerd, OnlySelectedRecords = Gemarkeerd,
        AllSelected = Gemarkeerd, Geselecteerde = Gemarkeerd, Geselecteerden = Gemarkeerd, GeselecteerdeRecords = Gemarkeerd
    }
}
