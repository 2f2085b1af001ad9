/*
 * Renders each byte as two hex digits, lower or upper case depending on the flag, so byte 10
 * becomes "0a" or "0A".
 */
using System.Text;

namespace SoltaZa
{
    public static class ByteArrayExtensions
    {
        public static string ToHex(this byte[] bytes, bool upperCase)
        {
            StringBuilder result = new StringBuilder(bytes.Length * 2);
            for (int i = 0; i < bytes.Length; i++)
                result.Append(bytes[i].ToString(upperCase ? "X2" : "x2"));
            return result.ToString();
        }
    }
}
