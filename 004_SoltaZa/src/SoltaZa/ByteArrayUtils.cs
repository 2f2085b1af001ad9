/*
 * Serializes an object to XML and returns the UTF-8 bytes, building the text in memory; null input
 * throws instead of producing an empty document.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Text;

namespace SoltaZa
{
    public static class ByteArrayUtils
    {
        public static byte[] ToXmlUtf8ByteArray<T>(T obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            // The serializer is built from the declared type T, not from the runtime type of obj.
            var xmlserializer = new XmlSerializer(typeof(T));

            using (var memoryStream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the output has no leading BOM
                // bytes.
                using (StreamWriter streamWriter = new StreamWriter(memoryStream, new UTF8Encoding(false)))
                {
                    xmlserializer.Serialize(streamWriter, obj);
                    // Flush pushes the writer's buffered text into the memory stream; without it
                    // ToArray could miss the tail of the document.
                    streamWriter.Flush();
                    return memoryStream.ToArray();
                }
            }
        }
    }
}
