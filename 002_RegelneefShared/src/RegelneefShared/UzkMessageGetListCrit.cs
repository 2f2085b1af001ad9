using System;

namespace RegelneefShared
{
    /// <summary>
    /// Bundles list criteria: an id, a date range and a row count. All of them default to zero or
    /// DateTime.MinValue until set.
    /// </summary>
    public class UzkMessageGetListCrit
    {
		public UzkMessageGetListCrit()
		{
		}
		
	    public int Uk_id { get; set; }
	    public DateTime DateFrom { get; set; }
	    public DateTime DateTo { get; set; }
	    public int MaxRows { get; set; }
    }
}
