using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace NSEC.Core.Utils
{
    /// <summary>Turns the settings objects that are stored as XML text into that text and back.</summary>
    public static class XmlHelper
    {
        public static string Serialize<T>(T value)
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, string.Empty);
            using (var text = new StringWriter())
            using (var writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value, namespaces);
                writer.Flush();
                return text.ToString();
            }
        }

        /// <summary>The object that the text holds; a new, default one for empty text.</summary>
        public static T Deserialize<T>(string xml) where T : new()
        {
            if (string.IsNullOrEmpty(xml)) return new T();
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}
