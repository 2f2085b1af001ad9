using RegelneefShared;

namespace Regelneef
{
    /// <summary>
    /// Hour types of a placement percentage line (pp_ut_id) as the placement export names them: the
    /// overtime lines are exported as Korting, then the allowance lines (values of UrenType).
    /// </summary>
    public enum UursoortEnum
    {
        Korting = UrenType.OverUren,
        Toeslag = UrenType.ToeslagUren
    }
}
