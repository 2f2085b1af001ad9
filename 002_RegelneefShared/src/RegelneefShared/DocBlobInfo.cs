/*
 * Carries two values about a stored document: whether it exists, and its size as an int.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class DocBlobInfo
    {
        public bool Exists { get; set; }

        public int Size { get; set; }
    }
}
