/*
 * Wraps a single int id in a class of its own.
 */
namespace RegelneefShared
{        
    public partial class IdModel
    {        
        public int id { get; set; }
    }
}
