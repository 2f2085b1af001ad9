/*
 * Supplies Dutch display text for DevExpress editor controls by overriding the library's Localizer
 * lookup. GetLocalizedString maps each handled StringId to a fixed Dutch string and hands any
 * other id to the base Localizer, so untranslated entries still get the base text.
 */
using DevExpress.XtraEditors.Controls;

namespace WelveVio
{
  public class DutchLocalizer : Localizer
  {
    public override string GetLocalizedString(StringId id)
    {
      // Each case returns directly, so no break statements are needed, and any id without a case
      // leaves the switch and reaches the base call at the end.
      switch (id)
      {
        // DateEdit
        case StringId.DateEditToday:
          return "Vandaag";
        case StringId.DateEditClear:
          return "Leegmaken";

        // Text edit menu
        case StringId.TextEditMenuUndo:
          return "Ongedaan maken";
        case StringId.TextEditMenuCut:
          return "Knippen";
        case StringId.TextEditMenuCopy:
          return "Kopiëren";
        case StringId.TextEditMenuPaste:
          return "Plakken";
        case StringId.TextEditMenuDelete:
          return "Verwijderen";
        case StringId.TextEditMenuSelectAll:
          return "Alles selecteren";

        // Navigator
        case StringId.NavigatorFirstButtonHint:
          return "Eerste";
        case StringId.NavigatorLastButtonHint:
          return "Laatste";
        case StringId.NavigatorNextButtonHint:
          return "Volgende";
        case StringId.NavigatorNextPageButtonHint:
          return "Volgende pagina";
        case StringId.NavigatorPreviousButtonHint:
          return "Vorige";
        case StringId.NavigatorPreviousPageButtonHint:
          return "Vorige pagina";
        case StringId.NavigatorTextStringFormat:
          // {0} and {1} are composite-format placeholders that the caller fills in. The Dutch text
          // may move or surround them, but it must keep both indexes.
          return "{0} van {1}";
        case StringId.NavigatorAppendButtonHint:
          return "Invoeren";
        case StringId.NavigatorCancelEditButtonHint:
          return "Wijziging annuleren";
        case StringId.NavigatorEditButtonHint:
          return "Wijzigen";
        case StringId.NavigatorEndEditButtonHint:
          return "Wijziging bevestigen";
        case StringId.NavigatorRemoveButtonHint:
          return "Verwijderen";

        // Dialog buttons
        case StringId.OK:
          return "Ok";
        case StringId.Cancel:
          return "Annuleren";

        // Panel
        case StringId.ClearAll:
          return "Alles leeg maken";
        case StringId.SelectAll:
          return "Alles selecteren";

        // Message Box
        case StringId.XtraMessageBoxAbortButtonText:
          return "Afbreken";
        case StringId.XtraMessageBoxCancelButtonText:
          // The ampersand marks the next letter as the keyboard mnemonic, so this button answers
          // to Alt+A. The plain dialog strings above have no mnemonic.
          return "&Annuleren";
        case StringId.XtraMessageBoxIgnoreButtonText:
          return "Negeren";
        case StringId.XtraMessageBoxNoButtonText:
          return "&Nee";
        case StringId.XtraMessageBoxOkButtonText:
          return "&OK";
        case StringId.XtraMessageBoxRetryButtonText:
          return "Opnieuw";
        case StringId.XtraMessageBoxYesButtonText:
          return "&Ja";

        // Processing
        case StringId.ProgressExport:
          return "Bezig met exporteren";
        case StringId.ProgressCancel:
          return "&Annuleren";

        // Date filter
        case StringId.FilterOutlookDateText:
          // One string holds sixteen entries separated by the pipe character, in a fixed order. A
          // pipe inside a translated entry would split it into two entries.
          return "Alles weergeven|Leeg weergeven|Filteren op een specifieke datum:|Na dit jaar|Later dit jaar|Later deze maand|Volgende week|Later deze week|Morgen|Vandaag|Gisteren|Eerder deze week|Vorige week|Eerder deze maand|Eerder dit jaar|Voor dit jaar";
        // Tab headers
        case StringId.TabHeaderButtonClose:
          return "Sluiten";
        case StringId.TabHeaderSelectorButton:
          return "Toon lijst met tabbladen";

        case StringId.LookUpEditValueIsNull:
          // An empty string makes a null lookup value display as blank rather than as the base
          // text.
          return "";
      }

      // This is the fallback for every id not handled above.
      return base.GetLocalizedString(id);
    }
  }
}
