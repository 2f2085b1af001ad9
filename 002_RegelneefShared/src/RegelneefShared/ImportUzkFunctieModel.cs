/*
 * Pairs an integer id with a text that the constructor sets to empty rather than null.
 */
namespace RegelneefShared
{
    public class ImportUzkFunctieModel
    {
		public ImportUzkFunctieModel()
		{
#pragma warning disable CS0618
			fu_oms = "";
#pragma warning restore CS0618
		}
		
	    public int fu_id { get; set; }
	    public string fu_oms { get; set; }
    }
}
