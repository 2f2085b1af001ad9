/*
 * Holds two integer counts, SmsCount and SmsCurrentMax, both 0 until set.
 */
namespace SoltaZa
{
    public class SmsPartInfo
    {
        public int SmsCount { get; set; }
        public int SmsCurrentMax { get; set; }
    }
}
