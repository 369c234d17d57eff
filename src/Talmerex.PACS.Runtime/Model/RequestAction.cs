/*
 * Names an action on the key request given by RequestIdentifier and turns it into XML text through
 * an explicit cast.
 */
namespace Talmerex.PACS.Runtime.Model {

    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class RequestAction {

        public RequestActionType ActionType { get; set; }
        public String RequestIdentifier { get; set; }

        /// <summary>
        /// Repeats PACSModelBase.Serialize step by step because this class does not derive from it,
        /// so the output carries the same default namespace; no cast from a string back to
        /// RequestAction exists.
        /// </summary>
        public static explicit operator String(RequestAction request) {

            StringWriter stringWriter = new StringWriter();

            try {

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

                ns.Add("vgns", "http://schemas.datacontract.org/2004/07/Talmerex.PACS.Runtime.Model");

                using (XmlWriter writer = XmlWriter.Create(stringWriter, new XmlWriterSettings() { OmitXmlDeclaration = true })) {
                    XmlSerializer serializer = new XmlSerializer(typeof(RequestAction));
                    serializer.Serialize(writer, request, ns);
                }
            } catch (Exception ex) {
                throw ex.InnerException;
            }

            return stringWriter.ToString().Replace(":vgns", String.Empty);
        }
    }
}
