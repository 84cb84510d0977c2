/*
 * Generic helpers that turn an object into an indented XML string and back with XmlSerializer.
 * Both directions use UTF-16 (Encoding.Unicode) bytes in a MemoryStream, so a string produced by
 * Serialize can be passed straight to Deserialize.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace draranor {
    public class SerializerToXML {

        public static string Serialize<T>(T item) {
            MemoryStream ms = new MemoryStream();
            using (var xw = new XmlTextWriter(ms, Encoding.Unicode)) {
                xw.Formatting = Formatting.Indented;
                xw.Indentation = 4;
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(xw, item);
                // The stream is taken from the writer so that its bytes can still be read after
                // disposal; MemoryStream.ToArray works after the stream is closed.
                ms = xw.BaseStream as MemoryStream;
            }
            if (ms != null)
                return Encoding.Unicode.GetString(ms.ToArray());
            return null;
        }

        public static T Deserialize<T>(string xmlString) {
            // A null or empty input returns default(T), which is null for reference types, instead
            // of throwing.
            if (string.IsNullOrEmpty(xmlString))
                return default(T);
            using (MemoryStream memoryStream = new MemoryStream(Encoding.Unicode.GetBytes(xmlString))) {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(memoryStream);
            }
        }

    }

}
