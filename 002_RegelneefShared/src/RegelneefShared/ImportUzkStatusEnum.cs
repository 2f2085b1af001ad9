/*
 * Lists import status values 0 to 8 for uzk rows, then gives extra names that reuse those values.
 */
namespace RegelneefShared
{
    public enum ImportUzkStatusEnum
    {
        /// <summary>
        /// Onbepaald is 0, so a default or unset value reads as Onbepaald and its Undefined alias.
        /// </summary>
        Onbepaald = 0,
        SleutelAutomatischGevonden = 1,
        SleutelNietAutomatischGevonden_GeenMatch = 2,
        SleutelNietAutomatischGevonden_WelMatch = 3,
        SleutelNietAutomatischGevonden_NegeerMatch = 4,
        SleutelHandmatigGekozen = 5,
        Succes = 6,
        ObvBijgewerkt = 7,
        ObvToegevoegd = 8,
        /// <summary>
        /// Alias members share a value, so Enum.ToString on such a value may return any of its
        /// names; compare by value, not by the name text.
        /// </summary>
        Undefined = Onbepaald,
        AutomatischGekoppeld = SleutelAutomatischGevonden, BSNKomtOvMetBestaande = SleutelAutomatischGevonden,
        NietAutomatischGevonden_GeenMatch = SleutelNietAutomatischGevonden_GeenMatch, BetaamNieuw = SleutelNietAutomatischGevonden_GeenMatch,
        NietAutomatischGevonden_WelMatch = SleutelNietAutomatischGevonden_WelMatch, BetaamMaarNaamIs = SleutelNietAutomatischGevonden_WelMatch,
        NietAutomatischGevonden_NegeerMatch = SleutelNietAutomatischGevonden_NegeerMatch,
        HandmatigKoppeld = SleutelHandmatigGekozen
    }

}
