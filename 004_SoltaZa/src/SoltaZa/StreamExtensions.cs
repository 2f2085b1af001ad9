/*
 * Copies the input from its current position to the end into a new byte array.
 */
using System.IO;

namespace SoltaZa
{
    public static class StreamExtensions
    {
        public static byte[] ReadToByteArray(this Stream input)
        {
            using (var ms = new MemoryStream())
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
