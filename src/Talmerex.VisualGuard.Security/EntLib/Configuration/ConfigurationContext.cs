/*
 * Keeps configuration as a main XML file, whose root holds a list of declared sections, plus one
 * storage file per section that holds a single serialized object. ConfigurationContext keeps only
 * the full path of the main file and reads it again from disk on every call, so it holds no parsed
 * copy that could go stale. Reading or writing a section object goes through GetSection, which
 * reloads the list through ConfigurationSettings.Read, then through GetStoragePath, then through
 * an XmlSerializer built with the types the section's transformer includes. A section must be
 * declared in the list, for example through WriteMetaConfiguration, before its object can be read
 * or written.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    /// <summary>
    /// Configuration of an application file in the configuration-block layout: the file holds a
    /// meta section (enterpriselibrary.configurationSettings) that lists the configuration
    /// sections; each section is kept in its own XML file (storage provider, path relative to the
    /// configuration file) as an XmlSerializer document (transformer, with its included types).
    /// </summary>
    public class ConfigurationContext
    {
        /// <summary>
        /// Name of the child of the root element that holds the section list. GetMetaConfiguration,
        /// WriteMetaConfiguration and ConfigurationSettings.Write all use it, so all three agree on
        /// the same element.
        /// </summary>
        internal const string MetaSectionName = "enterpriselibrary.configurationSettings";
        /// <summary>
        /// Element under the root of each storage file. It wraps the serialized object and carries
        /// its assembly-qualified type name in a "type" attribute.
        /// </summary>
        private const string SerializerElementName = "xmlSerializerSection";

        /// <summary>
        /// Absolute path, fixed at construction. Relative storage paths are resolved against its
        /// directory.
        /// </summary>
        private readonly string _configurationFile;

        /// <summary>Opens the configuration file; it must exist and be an XML document.</summary>
        public ConfigurationContext(string configurationFile)
        {
            // Both null and empty paths throw ArgumentNullException.
            if (string.IsNullOrEmpty(configurationFile))
                throw new ArgumentNullException("configurationFile");
            // Resolved against the current directory once, at construction. A later change of the
            // current directory does not move this file or the storage files of its sections.
            _configurationFile = Path.GetFullPath(configurationFile);
            if (!File.Exists(_configurationFile))
                throw new ConfigurationErrorsException("The configuration file does not exist: " + _configurationFile);
            // The loaded document is discarded: this call only makes a file that is not valid XML
            // fail in the constructor. Every later operation loads the file again, so changes made
            // on disk after construction are seen.
            LoadDocument();
        }

        public string ConfigurationFile
        {
            get { return _configurationFile; }
        }

        /// <summary>
        /// Only an XmlException is wrapped, with the original as inner exception. I/O and access
        /// errors pass through unchanged.
        /// </summary>
        private XmlDocument LoadDocument()
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(_configurationFile);
            }
            catch (XmlException ex)
            {
                throw new ConfigurationErrorsException("The configuration file is not valid XML: " + _configurationFile, ex);
            }
            return document;
        }

        /// <summary>The list of configuration sections, or null when the file has none.</summary>
        public ConfigurationSettings GetMetaConfiguration()
        {
            // The indexer returns the first child element with that name, or null. A root without
            // the meta element gives null, while a meta element without sections gives an empty
            // list.
            XmlElement meta = LoadDocument().DocumentElement[MetaSectionName];
            return meta == null ? null : ConfigurationSettings.Read(meta);
        }

        /// <summary>Writes the list of configuration sections into the configuration file.</summary>
        public void WriteMetaConfiguration(ConfigurationSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");
            XmlDocument document = LoadDocument();
            // Removing the old element and then appending the new one moves the list to the end of
            // the root. The other children of the root are kept as they were.
            XmlElement old = document.DocumentElement[MetaSectionName];
            if (old != null)
                document.DocumentElement.RemoveChild(old);
            document.DocumentElement.AppendChild(settings.Write(document));
            // Overwrites the configuration file in place.
            document.Save(_configurationFile);
        }

        /// <summary>The object stored for the section (null when its file holds none).</summary>
        public object GetConfiguration(string sectionName)
        {
            // An undeclared section throws. A declared section whose storage file does not exist
            // gives null instead.
            ConfigurationSectionData section = GetSection(sectionName);
            string path = GetStoragePath(section);
            if (!File.Exists(path))
                return null;
            XmlDocument storage = new XmlDocument();
            // A storage file that is not valid XML throws an XmlException here, unwrapped.
            storage.Load(path);
            XmlElement serialized = storage.DocumentElement == null ? null : storage.DocumentElement[SerializerElementName];
            if (serialized == null || serialized.FirstChild == null)
                return null;
            // throwOnError is true, so a type attribute that cannot be resolved throws rather than
            // giving null.
            Type type = Type.GetType(serialized.GetAttribute("type"), true);
            XmlSerializer serializer = new XmlSerializer(type, section.Transformer.GetIncludedTypes());
            // Only the first child of the wrapper is read as the stored object.
            using (XmlNodeReader reader = new XmlNodeReader(serialized.FirstChild))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>Stores the object of the section in the section's file.</summary>
        public void WriteConfiguration(string sectionName, object value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            // Checked before anything is built, so an undeclared section writes nothing.
            ConfigurationSectionData section = GetSection(sectionName);
            // A new document is built from scratch, so nothing from the earlier content of the
            // storage file is kept.
            XmlDocument storage = new XmlDocument();
            XmlElement root = storage.CreateElement(sectionName);
            storage.AppendChild(root);
            XmlElement serialized = storage.CreateElement(SerializerElementName);
            // The runtime type is recorded so that GetConfiguration can build a serializer for the
            // same type.
            serialized.SetAttribute("type", value.GetType().AssemblyQualifiedName);
            root.AppendChild(serialized);
            XmlSerializer serializer = new XmlSerializer(value.GetType(), section.Transformer.GetIncludedTypes());
            XmlDocument content = new XmlDocument();
            // The serializer writes to text in its own document. ImportNode then makes a deep copy
            // owned by the storage document, because a node cannot be appended to a document other
            // than its owner.
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                content.LoadXml(writer.ToString());
            }
            serialized.AppendChild(storage.ImportNode(content.DocumentElement, true));
            storage.Save(GetStoragePath(section));
        }

        /// <summary>
        /// Reads the section list from disk again on each call. The lookup is ordinal, so names are
        /// case-sensitive, and a file with no meta element throws the same way as an undeclared
        /// name.
        /// </summary>
        private ConfigurationSectionData GetSection(string sectionName)
        {
            ConfigurationSettings settings = GetMetaConfiguration();
            ConfigurationSectionData section;
            if (settings == null || !settings.ConfigurationSections.TryGetValue(sectionName, out section))
                throw new ConfigurationErrorsException("The configuration section '" + sectionName + "' is not declared in " + _configurationFile);
            return section;
        }

        /// <summary>
        /// A rooted path is used as is. Otherwise it is combined with the directory of the
        /// configuration file: for C:\app\app.config and "sec.config" this gives C:\app\sec.config.
        /// A section read without a storageProvider has an empty path, which resolves to the
        /// directory itself, so GetConfiguration then finds no file and returns null.
        /// </summary>
        private string GetStoragePath(ConfigurationSectionData section)
        {
            string path = section.StorageProvider.Path;
            return Path.IsPathRooted(path) ? path : Path.Combine(Path.GetDirectoryName(_configurationFile), path);
        }
    }

    /// <summary>Creates configuration contexts.</summary>
    public static class ConfigurationManager
    {
        /// <summary>
        /// Adds nothing to the constructor: the same checks apply, and the file is loaded once.
        /// </summary>
        public static ConfigurationContext CreateContext(string configurationFile)
        {
            return new ConfigurationContext(configurationFile);
        }
    }

    /// <summary>Base of the typed views over a configuration context.</summary>
    public class ConfigurationView
    {
        private readonly ConfigurationContext _context;

        public ConfigurationView(ConfigurationContext configurationContext)
        {
            // The view is always bound to a context, since a null one throws.
            if (configurationContext == null)
                throw new ArgumentNullException("configurationContext");
            _context = configurationContext;
        }

        public ConfigurationContext ConfigurationContext
        {
            get { return _context; }
        }
    }

    /// <summary>The configuration sections declared in a configuration file.</summary>
    public class ConfigurationSettings
    {
        /// <summary>
        /// Keyed by section name with the ordinal comparer. Read stores each section under its
        /// name, so a repeated name keeps only the last one.
        /// </summary>
        private readonly Dictionary<string, ConfigurationSectionData> _sections = new Dictionary<string, ConfigurationSectionData>(StringComparer.Ordinal);

        public Dictionary<string, ConfigurationSectionData> ConfigurationSections
        {
            get { return _sections; }
        }

        /// <summary>
        /// Builds the list as an element of the given document, which must be the document it is
        /// then appended to. Every section gets a storageProvider and a dataTransformer element,
        /// and an includeTypes element even when it has no types. Encrypt is written as "true" or
        /// "false", which Read expects.
        /// </summary>
        internal XmlElement Write(XmlDocument document)
        {
            XmlElement meta = document.CreateElement(ConfigurationContext.MetaSectionName);
            XmlElement sections = document.CreateElement("configurationSections");
            meta.AppendChild(sections);
            foreach (ConfigurationSectionData section in _sections.Values)
            {
                XmlElement element = document.CreateElement("configurationSection");
                element.SetAttribute("name", section.Name);
                element.SetAttribute("encrypt", section.Encrypt ? "true" : "false");
                XmlElement storage = document.CreateElement("storageProvider");
                storage.SetAttribute("name", section.StorageProvider.Name);
                storage.SetAttribute("path", section.StorageProvider.Path);
                element.AppendChild(storage);
                XmlElement transformer = document.CreateElement("dataTransformer");
                transformer.SetAttribute("name", section.Transformer.Name);
                XmlElement includes = document.CreateElement("includeTypes");
                foreach (XmlIncludeTypeData include in section.Transformer.XmlIncludeTypes.Values)
                {
                    XmlElement includeElement = document.CreateElement("includeType");
                    includeElement.SetAttribute("name", include.Name);
                    includeElement.SetAttribute("type", include.TypeName);
                    includes.AppendChild(includeElement);
                }
                transformer.AppendChild(includes);
                element.AppendChild(transformer);
                sections.AppendChild(element);
            }
            return meta;
        }

        /// <summary>
        /// Read is the reverse of Write and is lenient. A missing configurationSections element
        /// gives an empty list, not null, and a missing storageProvider or dataTransformer gives
        /// empty names and paths.
        /// </summary>
        internal static ConfigurationSettings Read(XmlElement meta)
        {
            ConfigurationSettings settings = new ConfigurationSettings();
            XmlElement sections = meta["configurationSections"];
            if (sections == null)
                return settings;
            // GetElementsByTagName matches descendants at any depth, not only direct children.
            foreach (XmlElement element in sections.GetElementsByTagName("configurationSection"))
            {
                XmlElement storage = element["storageProvider"];
                XmlElement transformerElement = element["dataTransformer"];
                XmlSerializerTransformerData transformer = new XmlSerializerTransformerData(transformerElement == null ? string.Empty : transformerElement.GetAttribute("name"));
                if (transformerElement != null && transformerElement["includeTypes"] != null)
                {
                    // An include name that repeats keeps only its last type.
                    foreach (XmlElement include in transformerElement["includeTypes"].GetElementsByTagName("includeType"))
                        transformer.XmlIncludeTypes[include.GetAttribute("name")] = new XmlIncludeTypeData(include.GetAttribute("name"), include.GetAttribute("type"));
                }
                ConfigurationSectionData section = new ConfigurationSectionData(
                    element.GetAttribute("name"),
                    element.GetAttribute("encrypt") == "true",
                    new XmlFileStorageProviderData(storage == null ? string.Empty : storage.GetAttribute("name"), storage == null ? string.Empty : storage.GetAttribute("path")),
                    transformer);
                // A repeated section name replaces the earlier entry.
                settings._sections[section.Name] = section;
            }
            return settings;
        }
    }

    /// <summary>A configuration section: where it is stored and how it is serialized.</summary>
    public class ConfigurationSectionData
    {
        public ConfigurationSectionData(string name, bool encrypt, XmlFileStorageProviderData storageProvider, XmlSerializerTransformerData transformer)
        {
            Name = name;
            Encrypt = encrypt;
            StorageProvider = storageProvider;
            Transformer = transformer;
        }

        public string Name { get; private set; }

        /// <summary>Kept for the file layout; sections are written in clear.</summary>
        public bool Encrypt { get; private set; }

        public XmlFileStorageProviderData StorageProvider { get; private set; }

        public XmlSerializerTransformerData Transformer { get; private set; }
    }

    /// <summary>Storage of a section in an XML file (path relative to the configuration file).</summary>
    public class XmlFileStorageProviderData
    {
        public XmlFileStorageProviderData(string name, string path)
        {
            Name = name;
            Path = path;
        }

        public string Name { get; private set; }

        public string Path { get; private set; }
    }

    /// <summary>XmlSerializer transformer of a section, with the derived types the serializer must know.</summary>
    public class XmlSerializerTransformerData
    {
        /// <summary>
        /// Keyed by include name with the ordinal comparer. The names are not passed to the
        /// serializer; only the type names are resolved.
        /// </summary>
        private readonly Dictionary<string, XmlIncludeTypeData> _includeTypes = new Dictionary<string, XmlIncludeTypeData>(StringComparer.Ordinal);

        public XmlSerializerTransformerData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Dictionary<string, XmlIncludeTypeData> XmlIncludeTypes
        {
            get { return _includeTypes; }
        }

        /// <summary>
        /// Each type name is resolved with throwOnError false, so a name that does not resolve is
        /// left out without an error. The serializer then lacks that type, and an object graph that
        /// uses it fails to serialize or deserialize. With no includes the result is an empty
        /// array.
        /// </summary>
        internal Type[] GetIncludedTypes()
        {
            List<Type> types = new List<Type>();
            foreach (XmlIncludeTypeData include in _includeTypes.Values)
            {
                Type type = Type.GetType(include.TypeName, false);
                if (type != null)
                    types.Add(type);
            }
            return types.ToArray();
        }
    }

    /// <summary>A type included in the XmlSerializer of a section (name and type name without version).</summary>
    public class XmlIncludeTypeData
    {
        public XmlIncludeTypeData(string name, string typeName)
        {
            Name = name;
            TypeName = typeName;
        }

        public string Name { get; private set; }

        public string TypeName { get; private set; }
    }
}
