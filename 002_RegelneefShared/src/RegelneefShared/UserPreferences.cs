/*
 * Per-user settings kept as plain auto-properties grouped by form or list name; the constructor
 * sets defaults for four of them.
 */
namespace RegelneefShared
{
    public class UserPreferences
    {
        public UserPreferences()
        {
            PlanlijstWerkbrief_OpenAction = "WB";
            FormExportUzk_Clipboard = false;
            FormConnectInbox_RelBeh = -1;
            FormConnectInbox_Combine = false;
        }

        public string PlanlijstWerkbrief_OpenAction { get; set; }
        public bool FormExportUzk_Clipboard { get; set; }
        /// <summary>
        /// Not set in the constructor, so it starts at 0; FormDocBulkDownload_Path likewise starts
        /// at null.
        /// </summary>
        public int FormImportUzk_KeyIndex { get; set; }

        //-1=Geen, 0=Geen relatie, 1=Bestaande Relaties, 2=Nieuwe Relatie
        public int FormConnectInbox_RelBeh { get; set; }
        public bool FormConnectInbox_Combine { get; set; }

        public string FormDocBulkDownload_Path { get; set; }

    }
}
