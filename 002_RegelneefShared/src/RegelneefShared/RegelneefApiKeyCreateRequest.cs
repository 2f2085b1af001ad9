/*
 * Carries the name, capped at 100 characters, and permission flags for a new API key; IsEnabled
 * starts true.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class RegelneefApiKeyCreateRequest
	{
		[Required]
		[StringLength(100)]
		public string Name { get; set; }
		public bool CanRead { get; set; }
		public bool CanWrite { get; set; }
		public bool CanImportInbox { get; set; }
		public bool IsEnabled { get; set; } = true;
	}
}
