namespace RegelneefShared
{
    /// <summary>
    /// One row per placement in the placement document. The placement id comes first, because the
    /// layout reads the first column as the row id that the child tables and certificates match.
    /// </summary>
    public class UzkPlaatsingLayoutMainModel
    {
        public int plaatsing_pl_id { get; set; }
        public int uzk_uk_id { get; set; }
        public string uzk_personeelsnr { get; set; }
    }
}
