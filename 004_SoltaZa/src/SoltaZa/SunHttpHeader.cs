/*
 * Plain holder of two string properties with no behaviour.
 */
namespace SoltaZa
{
    public class SunHttpHeader
    {
        public string MyProperty { get; set; }
        public string MyProperty2 { get; set; }
    }
}
