/*
 * Lists plaatsing tabs with implicit numbering plus aliases.
 */
namespace RegelneefShared
{
    public enum PlaatsingTab
    {
        Algemeen = 0,
        /// <summary>
        /// Values run on implicitly: Algemeen 0, Tarief 1, Perc 2, LoonComp 3; inserting a member
        /// before LoonComp would shift its value.
        /// </summary>
        Tarief,
        Perc,
        LoonComp,
        Dag = Algemeen, Loon = Tarief, Tariefgroep = Tarief, OverWerk = Perc, F_Percentage = Perc, Looncomp = LoonComp, LoonCompensatie = LoonComp
    }
}
