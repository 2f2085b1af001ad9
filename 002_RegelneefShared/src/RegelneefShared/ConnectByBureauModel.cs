/*
 * Plain record pairing an int UzkId with two string identifiers.
 */
namespace RegelneefShared
{
    public class ConnectByBureauModel
    {
        public int UzkId { get; set; }
        public string RcUzkId { get; set; }
        public string RcBureauId { get; set; }
    }
}
