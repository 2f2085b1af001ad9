/*
 * Describes one imported record with text fields, an optional id and a completion flag; the three
 * text fields start empty.
 */
namespace RegelneefShared
{
    public class ImportUzkOpleidModel
    {
		public ImportUzkOpleidModel()
		{
#pragma warning disable CS0618
			OpleidNaam = "";
			Instituut = "";
			Periode = "";
#pragma warning restore CS0618
		}
	    #pragma warning disable CS0618
	    public string OpleidNaam { get; set; }
	    public int? OpleidId { get; set; }
	    /// <summary>
	    /// Computed on each read, so a missing id shows as 10000: null gives 10000, and 7 gives 7.
	    /// </summary>
	    public int OpleidIdDisplay => OpleidId ?? 10000;
	    public string Instituut { get; set; }
	    public string Periode { get; set; }
	    public bool Voltooid { get; set; }
    }
}
