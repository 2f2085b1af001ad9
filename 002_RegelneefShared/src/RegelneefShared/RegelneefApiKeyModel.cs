/*
 * Describes a stored API key: its public ID, name, permissions and enabled state, plus who
 * created, modified and revoked it and when, its last use, revoke reason and migration time. Each
 * timestamp and user ID is nullable, so a key can lack any of them.
 */
using System;

namespace RegelneefShared
{
	public class RegelneefApiKeyModel
	{
		public int Id { get; set; }
		public string PublicKeyId { get; set; }
		public string Name { get; set; }
		public bool IsLegacy { get; set; }
		public bool CanRead { get; set; }
		public bool CanWrite { get; set; }
		public bool CanImportInbox { get; set; }
		public bool IsEnabled { get; set; }
		public DateTimeOffset? CreatedAt { get; set; }
		public int? CreatedByUserId { get; set; }
		public string CreatedByUserName { get; set; }
		public DateTimeOffset? ModifiedAt { get; set; }
		public int? ModifiedByUserId { get; set; }
		public string ModifiedByUserName { get; set; }
		public DateTimeOffset? LastUsedAt { get; set; }
		public DateTimeOffset? RevokedAt { get; set; }
		public int? RevokedByUserId { get; set; }
		public string RevokedByUserName { get; set; }
		public string RevokeReason { get; set; }
		public DateTimeOffset? MigratedAt { get; set; }
	}
}
