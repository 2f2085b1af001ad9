/*
 * Bundles a file's bytes, name, date and identifier into one parse request.
 */
using System;

namespace RegelneefShared
{
	public class ParseCvRequestModel
	{
		public string DocGuid { get; set; }
		public byte[] FileBytes { get; set; }
		public DateTime FileDate { get; set; }
		public string FileName { get; set; }

		public ParseCvRequestModel()
		{
			// FileName starts empty instead of null; other properties keep their defaults.
			FileName = "";
		}
	}
}
