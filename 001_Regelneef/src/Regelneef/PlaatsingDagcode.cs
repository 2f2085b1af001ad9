namespace Regelneef
{
    /// <summary>
    /// pd_code of a placement day: 1 when the day is planned.
    /// </summary>
    public enum PlaatsingDagcode
    {
        Niet_gepland = 0,
        Gepland = 1
    }
}
