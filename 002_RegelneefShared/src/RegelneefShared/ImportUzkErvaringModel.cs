/*
 * Holds five free-text strings for one imported record. The constructor sets each of them to an
 * empty string, so consumers see null only if a caller assigns it.
 */
namespace RegelneefShared
{
    public class ImportUzkErvaringModel
    {
		public ImportUzkErvaringModel()
		{
#pragma warning disable CS0618
			Bedrijf = "";
			Plaats = "";
			Periode = "";
			Functie = "";
			Werkzaamheden = "";
#pragma warning restore CS0618
		}
		#pragma warning disable CS0618
	    public string Bedrijf { get; set; }
	    public string Plaats { get; set; }
	    public string Periode { get; set; }
	    public string Functie { get; set; }
	    public string Werkzaamheden { get; set; }
    }
}
