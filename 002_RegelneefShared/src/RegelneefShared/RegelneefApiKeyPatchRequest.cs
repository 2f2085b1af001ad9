/*
 * Carries a partial key update; each property is nullable so it can be left unset, and a supplied
 * Name must be 1 to 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class RegelneefApiKeyPatchRequest
	{
		[StringLength(100, MinimumLength = 1)]
		public string Name { get; set; }
		public bool? CanRead { get; set; }
		public bool? CanWrite { get; set; }
		public bool? CanImportInbox { get; set; }
		public bool? IsEnabled { get; set; }
	}
}
