namespace FiskalizacijaSI {
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Base class of the XML types: Serialize writes the object as UTF-8 XML text, with FURS's
    /// namespace under the prefix fu.
    /// </summary>
    public class EntityBase<T> {
        
        public string Serialize() {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("fu", "http://www.fu.gov.si/");
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (MemoryStream memoryStream = new MemoryStream()) {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings)) {
                    new XmlSerializer(typeof(T)).Serialize(xmlWriter, this, namespaces);
                }
                return settings.Encoding.GetString(memoryStream.ToArray());
            }
        }
    }
}
