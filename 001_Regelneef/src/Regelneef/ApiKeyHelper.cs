namespace Regelneef
{
    /// <summary>
    /// Small helpers for the API-keys admin screen.
    /// </summary>
    /// <remarks>
    /// Keeping these outside the form makes the create/edit request shape easy to test and
    /// prevents the UI code from sprinkling duplicate null-checking for partial PATCH requests.
    /// </remarks>
    internal static class ApiKeyHelper
    {
        /// <summary>
        /// Create a new API key request from the simple checkbox-style UI fields.
        /// </summary>
        /// <param name="name">New friendly key name.</param>
        /// <param name="canRead">Whether the key may call read/GET endpoints.</param>
        /// <param name="canWrite">Whether the key may create or update generic API resources.</param>
        /// <param name="canImportInbox">Whether the key may create inbox import batches.</param>
        /// <param name="enabled">Whether the key starts active.</param>
        /// <returns>Request body for creating a key.</returns>
        public static RegelneefShared.RegelneefApiKeyCreateRequest CreateRequest(string name, bool canRead, bool canWrite, bool canImportInbox, bool enabled)
        {
            // The name is trimmed before sending so stray spaces from the text box are not stored.
            // A null name throws here rather than being sent.
            return new RegelneefShared.RegelneefApiKeyCreateRequest
            {
                Name = name.Trim(),
                CanRead = canRead,
                CanWrite = canWrite,
                CanImportInbox = canImportInbox,
                IsEnabled = enabled,
            };
        }

        /// <summary>
        /// Build a partial PATCH request containing only changed fields.
        /// </summary>
        /// <param name="key">Current selected API key model.</param>
        /// <param name="name">New edited name.</param>
        /// <param name="canRead">Whether the key may call read/GET endpoints.</param>
        /// <param name="canWrite">Whether the key may create or update generic API resources.</param>
        /// <param name="canImportInbox">Whether the key may create inbox import batches.</param>
        /// <param name="enabled">Whether the key is active.</param>
        /// <returns>Request body for updating a key.</returns>
        public static RegelneefShared.RegelneefApiKeyPatchRequest CreatePatch(RegelneefShared.RegelneefApiKeyModel key, string name, bool canRead, bool canWrite, bool canImportInbox, bool enabled)
        {
            // Each field is null when it matches the current key, so the backend leaves it
            // unchanged. The name is compared after trimming, so "Ops " against a stored "Ops"
            // gives no name change. Trim also means a null name throws here.
            return new RegelneefShared.RegelneefApiKeyPatchRequest
            {
                Name = name.Trim() == key.Name ? null : name.Trim(),
                IsEnabled = enabled != key.IsEnabled ? enabled : (bool?)null,
                CanRead = canRead != key.CanRead ? canRead : (bool?)null,
                CanWrite = canWrite != key.CanWrite ? canWrite : (bool?)null,
                CanImportInbox = canImportInbox != key.CanImportInbox ? canImportInbox : (bool?)null,
            };
        }

        /// <summary>
        /// Determine whether an edit request actually changes anything.
        /// </summary>
        /// <param name="patch">Partial update request.</param>
        /// <returns><c>true</c> when at least one field would be sent to the backend.</returns>
        public static bool HasChanges(RegelneefShared.RegelneefApiKeyPatchRequest patch)
        {
            // The patch holds a change only when a field is set, so a patch from CreatePatch with
            // nothing edited returns false. An empty string name still counts as a change, because
            // only null means "not edited".
            return patch.Name != null || patch.IsEnabled.HasValue || patch.CanRead.HasValue || patch.CanWrite.HasValue || patch.CanImportInbox.HasValue;
        }

        /// <summary>
        /// Render the key's effective rights as compact text for the grid.
        /// </summary>
        /// <param name="key">API key model returned by the backend.</param>
        /// <returns>Localized comma-separated rights text using flags from the response: read, write, or import-inbox.</returns>
        public static string RightsText(RegelneefShared.RegelneefApiKeyModel key)
        {
            // Only granted rights are added, so the text never lists rights the key lacks.
            var items = new System.Collections.Generic.List<string>();
            if (key.CanRead) items.Add(RegelneefStrings.ApiKey_Read);
            if (key.CanWrite) items.Add(RegelneefStrings.ApiKey_Write);
            if (key.CanImportInbox) items.Add(RegelneefStrings.ApiKey_ImportInbox);
            // Rights always appear in the order read, write, import-inbox, for example "Read,
            // Import inbox". A key with no rights gives an empty string, not a placeholder.
            return string.Join(", ", items);
        }
    }
}
