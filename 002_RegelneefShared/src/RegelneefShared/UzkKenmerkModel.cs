namespace RegelneefShared
{
    /// <summary>
    /// Pairs an integer id and a text with a boolean flag, all starting at their defaults.
    /// </summary>
    public class UzkKenmerkModel
    {
		public UzkKenmerkModel()
		{
		}
		
	    public int km_id { get; set; }
	    public string km_oms { get; set; }
	    public bool used { get; set; }
    }
}
