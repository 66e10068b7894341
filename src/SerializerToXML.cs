/*
 * Converts an object to indented XML text through XmlSerializer and back again, passing the text
 * through UTF-16 bytes in memory in both directions.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace draranor
{
    public class SerializerToXML
    {
        public static string Serialize<T>(T item)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlTextWriter xtw = new XmlTextWriter(stream, Encoding.Unicode))
            {
                xtw.Formatting = Formatting.Indented;
                xtw.Indentation = 4;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(xtw, item);

                // Disposing the writer closes this stream, but MemoryStream.ToArray still returns
                // its bytes afterwards.
                stream = xtw.BaseStream as MemoryStream;
            }

            if (stream != null)
            {
                return Encoding.Unicode.GetString(stream.ToArray());
            }

            return null;
        }

        public static T Deserialize<T>(string xmlString)
        {
            // Null or empty text gives default(T), which is null for reference types.
            if (String.IsNullOrEmpty(xmlString))
            {
                return default(T);
            }

            using (MemoryStream memStream = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(xmlString)))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(memStream);
            }
        }
    }
}
