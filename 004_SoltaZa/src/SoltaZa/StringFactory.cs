/*
 * Builds interface captions and messages from resource texts in SoltaZaStrings. Each caption
 * method joins a resource word, a space and the entity text, first passing the entity through
 * FirstCharToLower unless keepCasing is true. Every one-argument caption overload forwards with
 * keepCasing false. The Excel variants append the Excel text in parentheses, the Verplicht and
 * GeenRechten methods fill the entity into a resource template with string.Format, and BoolText
 * picks between the Ja and Nee texts.
 */
namespace SoltaZa
{
public static class StringFactory
    {
        /// <summary>
        /// Overzicht(x) equals Overzicht(x, false), so x goes through FirstCharToLower before the
        /// Overzicht text and a space are put in front of it.
        /// </summary>
        public static string Overzicht(string ent)
        {
            return Overzicht(ent, false);
        }

        public static string Overzicht(string ent, bool keepCasing)
        {
            // With keepCasing true, the entity is used exactly as passed.
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Overzicht + " " + ent;
        }

        public static string OverzichtExcel(string ent)
        {
            return OverzichtExcel(ent, false);
        }

        /// <summary>
        /// Result shape: Overzicht text, a space, the entity, a space, then the Excel text inside
        /// parentheses.
        /// </summary>
        public static string OverzichtExcel(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Overzicht + " " + ent + " (" + SoltaZaStrings.Excel + ")";
        }

        public static string Selecteren(string ent)
        {
            return Selecteren(ent, false);
        }

        public static string Selecteren(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Selecteren + " " + ent;
        }

        public static string Zoeken(string ent)
        {
            return Zoeken(ent, false);
        }

        public static string Zoeken(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Zoeken + " " + ent;
        }

        /// <summary>
        /// Declared with this, so it can also be called as an extension on a string; so are
        /// Wijzigen, Raadplegen, Verwijderen, Planlijst and PlanlijstExcel, but not Overzicht,
        /// OverzichtExcel, Selecteren, Zoeken, Open or Planbord.
        /// </summary>
        public static string Invoeren(this string ent)
        {
            return Invoeren(ent, false);
        }

        public static string Invoeren(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Invoeren + " " + ent;
        }

        public static string Wijzigen(this string ent)
        {
            return Wijzigen(ent, false);
        }
        public static string Wijzigen(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Wijzigen + " " + ent;
        }

        public static string Raadplegen(this string ent)
        {
            return Raadplegen(ent, false);
        }

        public static string Raadplegen(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Raadplegen + " " + ent;
        }

        public static string Open(string ent)
        {
            return Open(ent, false);
        }

        public static string Open(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Open + " " + ent;
        }

        public static string Verwijderen(this string ent)
        {
            return Verwijderen(ent, false);
        }

        public static string Verwijderen(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Verwijderen + " " + ent;
        }

        public static string Planlijst(this string ent)
        {
            return Planlijst(ent, false);
        }

        public static string Planlijst(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Planlijst + " " + ent;
        }

        public static string PlanlijstExcel(this string ent)
        {
            return PlanlijstExcel(ent, false);
        }
        /// <summary>
        /// Same shape as OverzichtExcel, but led by the Planlijst text.
        /// </summary>
        public static string PlanlijstExcel(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Planlijst + " " + ent + " (" + SoltaZaStrings.Excel + ")";
        }

        public static string Planbord(string ent)
        {
            return Planbord(ent, false);
        }

        public static string Planbord(string ent, bool keepCasing)
        {
            if (!keepCasing)
                ent = ent.FirstCharToLower();

            return SoltaZaStrings.Planbord + " " + ent;
        }

        /// <summary>
        /// No casing change here: the entity goes into the template as given.
        /// </summary>
        public static string VeldVerplicht(string ent)
        {
            return string.Format(SoltaZaStrings.Veld_0_Verplicht, ent);
        }

        public static string OnderdeelVerplicht(string ent)
        {
            return string.Format(SoltaZaStrings.Onderdeel_0_Verplicht, ent);
        }

        public static string GeenRechtenOmTeOpenen(string ent)
        {
            return string.Format(SoltaZaStrings.GeenRechtenOm_0_TeOpenen, ent);
        }

        /// <summary>
        /// false gives the Nee text and true gives the Ja text.
        /// </summary>
        public static string BoolText(bool bl)
        {
            return bl == false ? SoltaZaStrings.Nee : SoltaZaStrings.Ja;
        }
    }
}
