/*
 * Converts model objects to and from XML text tied to one fixed namespace. Serialize writes
 * through XmlSerializer with no XML declaration, and Deserialize reads with that namespace as its
 * default.
 */
namespace Talmerex.PACS.Runtime.Model {

    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class PACSModelBase {

        public static String Serialize<T>(T request) {

            StringWriter stringWriter = new StringWriter();

            try {

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                ns.Add("vgns", "http://schemas.datacontract.org/2004/07/Talmerex.PACS.Runtime.Model");

                using (XmlWriter writer = XmlWriter.Create(stringWriter, new XmlWriterSettings() { OmitXmlDeclaration = true })) {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(writer, request, ns);
                }
            } catch (Exception ex) {
                throw ex.InnerException;
            }

            // Removing ":vgns" turns the xmlns:vgns declaration into a plain xmlns, so the
            // unprefixed elements land in the namespace that Deserialize expects.
            return stringWriter.ToString().Replace(":vgns", String.Empty);
        }

        public static T Deserialize<T>(String request) {

            try {
                using (StringReader stringReader = new StringReader(request)) {
                    XmlSerializer serializer = new XmlSerializer(typeof(T), "http://schemas.datacontract.org/2004/07/Talmerex.PACS.Runtime.Model");
                    return (T)serializer.Deserialize(XmlReader.Create(stringReader));
                }
            } catch (Exception) {
            }

            // Reached when the XML fails to parse; the exception is discarded and the result is
            // null for these model classes.
            return default(T);
        }
    }
}
