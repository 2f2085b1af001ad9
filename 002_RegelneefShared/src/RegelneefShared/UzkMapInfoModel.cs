namespace RegelneefShared
{
    /// <summary>
    /// Holds two integer ids and a string, with no initialization beyond the defaults.
    /// </summary>
    public class UzkMapInfoModel
    {
		public UzkMapInfoModel()
		{
		}
		
	    public int uk_id { get; set; }
	    public int uk_fi_id { get; set; }
	    public string uk_map { get; set; }
    }
}
