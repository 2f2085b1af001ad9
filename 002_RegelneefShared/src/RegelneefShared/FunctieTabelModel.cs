/*
 * Plain row pairing an int ft_id with its ft_oms description.
 */
namespace RegelneefShared
{
    public partial class FunctieTabelModel
    {
        public int ft_id { get; set; }
        public string ft_oms { get; set; }
    }
}
