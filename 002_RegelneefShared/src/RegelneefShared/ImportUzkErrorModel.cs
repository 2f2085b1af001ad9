namespace RegelneefShared
{
    /// <summary>
    /// Pairs a message string with an integer level, starting null and zero.
    /// </summary>
    public class ImportUzkErrorModel
    {
		public ImportUzkErrorModel()
		{
		}
		
	    public string ms_msg { get; set; }
	    public int ms_level { get; set; }
    }
}
