/*
 * Holds a named byte payload with two type strings; only the two name strings start out non-null.
 */
using System;

namespace RegelneefShared
{
    public class ImportUzkBestandModel
    {
		public ImportUzkBestandModel()
		{
#pragma warning disable CS0618
			naam = "";
			naamdef = "";
#pragma warning restore CS0618
		}
		#pragma warning disable CS0618
	    public string naam { get; set; }
	    public string naamdef { get; set; }
	    /// <summary>
	    /// The constructor leaves this null, so check it before use.
	    /// </summary>
	    public Byte[] content { get; set; }
	    public string doctype { get; set; }
	    public string docsubtype { get; set; }
    }
}
