using System;
using System.Configuration;
using System.Diagnostics;
using System.Xml;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Represent an item to compare and deploy.
    /// </summary>
    /// <preliminary/>
    [DebuggerDisplay("Id=>{RepositoryId}")]
    public sealed class VGRepositoryInformationElement : ConfigurationElement
    {
        private static ConfigurationPropertyCollection _properties;
        private static readonly ConfigurationProperty _propRepositoryId;
        private static readonly ConfigurationProperty _propData;

        static VGRepositoryInformationElement()
        {
            _propRepositoryId = new ConfigurationProperty(
                "RepositoryId",
                typeof(string),
                null, null,
                new StringValidator(1),
                ConfigurationPropertyOptions.IsRequired);

            _propData = new ConfigurationProperty(
                "Data",
                typeof(string),
                null, null,
                new StringValidator(1),
                ConfigurationPropertyOptions.IsRequired);


            _properties = new ConfigurationPropertyCollection();
            _properties.Add(_propRepositoryId);
            _properties.Add(_propData);
        }

        private VGIInformation item;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryInformationElement"/> class.
        /// </summary>
        internal VGRepositoryInformationElement()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGRepositoryInformationElement"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        public VGRepositoryInformationElement(VGIInformation item)
            : this()
        {
            VGArgumentValidation.CheckForNullReference(item, "item");

            this.item = item;
            this[_propData] = VGDeploymentSerializationHelper.Serialize(item);
            this[_propRepositoryId] = VGRepositoryInformationCollection.GetKey(item);
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <value>The item.</value>
        public VGIInformation Item
        {
            get
            {
                if (item == null)
                {
                    item = VGDeploymentSerializationHelper.DeserializeFromXml(Data);
                }
                return item;
            }
        }

        /// <summary>
        /// Gets the unique repository id.
        /// </summary>
        /// <value>The unique repository id.</value>
        private string RepositoryId { get { return (string)this[_propRepositoryId]; } }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        private string Data { get { return (string)this[_propData]; } }
        #region Configuration

        /// <summary>Element properties collection.</summary>
        /// <returns>The <see cref="T:System.Collections.Generic.IEnumerable`1"/> of type <see cref="T:System.Configuration.ConfigurationProperty"/> that contains the properties for the <see cref="T:System.Configuration.ConfigurationElement"/>.</returns>
        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return _properties;
            }
        }

        /// <summary>Invoked by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"/> method when an unknown attribute is encountered while deserializing the element.</summary>
        /// <returns>true when an unknown attribute is encountered while deserializing; otherwise, false.</returns>
        /// <param name="name">The name of the unrecognized attribute.</param>
        /// <param name="value">The value of the unrecognized attribute.</param>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            if (name.Equals("repositoryId", StringComparison.InvariantCulture))
            {
                this[_propRepositoryId] = value;
                return true;
            }

            return base.OnDeserializeUnrecognizedAttribute(name, value);
        }

        /// <summary>Invoked by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"/> method when an unknown element is encountered while deserializing the element.</summary>
        /// <returns>true when an unknown element is encountered while deserializing; otherwise, false.</returns>
        /// <param name="elementName">The name of the unrecognized element.</param>
        /// <param name="reader">The input stream that is being deserialized.</param>
        protected override bool OnDeserializeUnrecognizedElement(string elementName, XmlReader reader)
        {
            if (elementName.Equals("data", StringComparison.InvariantCulture))
            {
                this[_propData] = reader.ReadString();
                reader.Read();
                return true;
            }
            return base.OnDeserializeUnrecognizedElement(elementName, reader);
        }

        /// <summary>Called by the <see cref="M:System.Configuration.ConfigurationElement.SerializeElement(System.Xml.XmlWriter,System.Boolean)"/> method when the element is serialized using the <see cref="T:System.Xml.Serialization.IXmlSerializable"/> interface.</summary>
        /// <returns>true if any data in the section was serialized; otherwise, false.</returns>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/>  that writes the serialized form of the configuration element.</param>
        /// <param name="elementName">The name of the configuration element to serialize.</param>
        protected override bool SerializeToXmlElement(XmlWriter writer, string elementName)
        {
            if (elementName.Equals("add", StringComparison.InvariantCulture))
            {
                if (writer != null)
                {
                    writer.WriteStartElement("add");

                    writer.WriteAttributeString("repositoryId", RepositoryId);

                    writer.WriteStartElement("data");
                    writer.WriteCData(Data);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                }
                return true;
            }
            return base.SerializeToXmlElement(writer, elementName);
        }
        #endregion
    }
}
