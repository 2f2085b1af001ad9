using RegelneefShared;

namespace Regelneef
{
    /// <summary>
    /// Hour types of a work-slip line (ut_id) under the names the Freepack export uses; the values
    /// are those of RegelneefShared.UrenType.
    /// </summary>
    public enum RegelneefUrenTypesEnum
    {
        Normaal = UrenType.NormaleUren,
        Overuren = UrenType.OverUren,
        Toeslag = UrenType.ToeslagUren,
        Vakantie = UrenType.VakantieDagen,
        VakantieZondag = UrenType.FeestDagen,
        KortVerzuim = UrenType.KortVerzuim,
        Tijdvoortijdres = UrenType.TijdVoorTijd,
        Doorbetaald = UrenType.DoorbetaaldeUren,
        Deeltijdverz = UrenType.ZiekteUren
    }

    public static class RegelneefUrenTypesEnumExtensions
    {
        public static int ToInt(this RegelneefUrenTypesEnum urenType) => (int)urenType;
    }
}
