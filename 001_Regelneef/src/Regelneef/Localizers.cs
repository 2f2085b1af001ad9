/*
 * Three DevExpress localizers, each overriding GetLocalizedString with a switch that returns a
 * fixed caption for a few ids and hands every other id to its base class. Only the listed captions
 * change; all others keep the library's default text. DevExpress reads captions through the Active
 * localizer of each kind, so an instance has an effect only once it is set as Active. Because the
 * controls ask for a caption when they draw it, the values here are not cached and a change shows
 * up on the next repaint.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;

namespace Regelneef
{
    /// <summary>
    /// Dutch captions for the grid (filter popup, column menu, group panel, find panel), the
    /// counterpart of WelveVio.DutchLocalizer. Any id not handled here falls back to the base.
    /// </summary>
    public class DutchGridLocalizer : GridLocalizer
    {
        /// <summary>
        /// The grid calls this each time it needs a caption; the ten ids below get Dutch text and
        /// the rest are answered by the base class.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                // These four label the special entries of a column's filter drop-down rather than
                // data values of the column.
                case GridStringId.PopupFilterAll: return "(Alles)";
                case GridStringId.PopupFilterCustom: return "(Aangepast)";
                case GridStringId.PopupFilterBlanks: return "(Leeg)";
                case GridStringId.PopupFilterNonBlanks: return "(Niet leeg)";
                // The next three are the sorting commands of the column header menu.
                case GridStringId.MenuColumnSortAscending: return "Oplopend sorteren";
                case GridStringId.MenuColumnSortDescending: return "Aflopend sorteren";
                case GridStringId.MenuColumnClearSorting: return "Sortering wissen";
                // Hint shown in the group panel while no column is grouped.
                case GridStringId.GridGroupPanelText: return "Sleep een kolomkop hierheen om op die kolom te groeperen";
                // The two buttons of the find panel above the grid.
                case GridStringId.FindControlFindButton: return "Zoeken";
                case GridStringId.FindControlClearButton: return "Wissen";
                // Passing unknown ids to the base keeps their default caption instead of returning
                // null or an empty string.
                default: return base.GetLocalizedString(id);
            }
        }
    }

    /// <summary>
    /// Dutch captions for the document tabs of the main window.
    /// </summary>
    public class DutchDocumentManagerLocalizer : DocumentManagerLocalizer
    {
        /// <summary>
        /// The language name this localizer reports for itself.
        /// </summary>
        public override string Language => "Nederlands";

        /// <summary>
        /// Covers the close, float/dock and window-state commands of the document tabs; any other
        /// id keeps its default caption.
        /// </summary>
        public override string GetLocalizedString(DocumentManagerStringId id)
        {
            switch (id)
            {
                // The three close commands differ only in which documents they close.
                case DocumentManagerStringId.CommandClose: return "Sluiten";
                case DocumentManagerStringId.CommandCloseAll: return "Alles sluiten";
                case DocumentManagerStringId.CommandCloseAllButThis: return "Alle andere sluiten";
                case DocumentManagerStringId.CommandFloat: return "Zwevend";
                case DocumentManagerStringId.CommandDock: return "Vastzetten";
                case DocumentManagerStringId.CommandMaximize: return "Maximaliseren";
                case DocumentManagerStringId.CommandRestore: return "Herstellen";
                case DocumentManagerStringId.CommandMinimize: return "Minimaliseren";
                // The trailing dots follow the menu convention for a command that opens a dialog.
                case DocumentManagerStringId.CommandOpenedWindowsDialog: return "Geopende vensters...";
                default: return base.GetLocalizedString(id);
            }
        }
    }

    /// <summary>
    /// English captions for the editor controls, the counterpart of WelveVio.DutchLocalizer.
    /// </summary>
    public class EnglishLocalizer : Localizer
    {
        /// <summary>
        /// Returns English text for the editor buttons, the date editor, the text edit context menu
        /// and the message box buttons; any other id goes to the base class.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                // StringId.OK and Cancel are separate ids from the message box buttons below, so
                // both pairs are set to keep editors and dialogs alike.
                case StringId.OK: return "OK";
                case StringId.Cancel: return "Cancel";
                case StringId.DateEditToday: return "Today";
                case StringId.DateEditClear: return "Clear";
                // The text editor's context menu commands.
                case StringId.TextEditMenuUndo: return "Undo";
                case StringId.TextEditMenuCut: return "Cut";
                case StringId.TextEditMenuCopy: return "Copy";
                case StringId.TextEditMenuPaste: return "Paste";
                case StringId.TextEditMenuDelete: return "Delete";
                case StringId.TextEditMenuSelectAll: return "Select All";
                // XtraMessageBox reads its button captions from these ids, not from OK and Cancel
                // above.
                case StringId.XtraMessageBoxOkButtonText: return "OK";
                case StringId.XtraMessageBoxCancelButtonText: return "Cancel";
                case StringId.XtraMessageBoxYesButtonText: return "Yes";
                case StringId.XtraMessageBoxNoButtonText: return "No";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
