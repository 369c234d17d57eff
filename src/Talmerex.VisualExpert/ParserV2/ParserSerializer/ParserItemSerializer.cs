/*
 * Registers protobuf-net settings in the default runtime model for the parser's attribute, item
 * and link type hierarchies, and for the dictionary entries that hold them. Files are then written
 * and read with that model. Setup runs both configuration steps once per process, and the read and
 * write methods depend on those registrations being in place. Every read and write method catches
 * all exceptions and reports failure as false, null or default instead of throwing.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using ProtoBuf.Meta;
using System.IO;


namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    public class ParserItemSerializer
    {
        /// <summary>
        /// The lock and flag make concurrent Setup calls configure the model only once.
        /// </summary>
        private static object SetupLocker = new object();
        private static bool isSetup = false;

        /// <summary>
        /// isSetup is set only after both configuration steps return. Only Setup guards against
        /// repeats; ConfigureTypes and ConfigureDictionaries are public and have no guard of their
        /// own.
        /// </summary>
        public static void Setup()
        {
            lock (SetupLocker)
            {
                if (!isSetup)
                {
                    ParserItemSerializer.ConfigureTypes();
                    ParserItemSerializer.ConfigureDictionaries();
                    isSetup = true;
                }
            }
        }

        /// <summary>
        /// Subtype numbers are scoped per base type: 99 can recur under different bases, but within
        /// one base they must differ, as 99 and 90 to 93 do under VEPowerBuilderItem. Files can
        /// only be read back if these numbers match the ones used when the file was written.
        /// </summary>
        public static void ConfigureTypes()
        {
            // VEPowerBuilderAttribute
            RuntimeTypeModel actualType = RuntimeTypeModel.Default;
            actualType[typeof(VEParserAttributeBase)].AddSubType(3, typeof(VEPowerBuilderItemAttribute));
            // VEPowerBuilderItem
            actualType[typeof(VEParserItemBase)].AddSubType(99, typeof(VEPowerBuilderItem));
            actualType[typeof(VEPowerBuilderItem)].AddSubType(99, typeof(VEPowerBuilderObjectItem));
            actualType[typeof(VEPowerBuilderItem)].AddSubType(90, typeof(VEPowerBuilderSystemType));
            actualType[typeof(VEPowerBuilderItem)].AddSubType(91, typeof(VEPowerBuilderSystemFunction));
            actualType[typeof(VEPowerBuilderItem)].AddSubType(92, typeof(VEPowerBuilderSystemEvent));
            actualType[typeof(VEPowerBuilderItem)].AddSubType(93, typeof(VEPowerBuilderSystemParameter));

            actualType[typeof(VEPowerBuilderObjectItem)].AddSubType(99, typeof(Talmerex.VisualExpert.ParserManagerV2.DataWindowItem));

            // VEPowerBuilderLink
            actualType[typeof(VEParserLinkBase)].AddSubType(98, typeof(VEPowerBuilderLink));
            // VEParserLinkBase has two direct subtypes, numbered 98 and 99.
            actualType[typeof(VEParserLinkBase)].AddSubType(99, typeof(VELink));
            actualType[typeof(VEPowerBuilderLink)].AddSubType(99, typeof(Talmerex.VisualExpert.ParserManagerV2.VEDependantLink));
        }

        /// <summary>
        /// Each KeyValuePair is serialized through a ReferencePair surrogate, whose implicit
        /// operators convert in both directions. Because its members are marked AsReference, an
        /// object reached from several dictionaries is written once and read back as one instance.
        /// </summary>
        public static void ConfigureDictionaries()
        {
            // Global declarations
            RuntimeTypeModel actualType = RuntimeTypeModel.Default;
            // Surrogates apply per closed generic type, so a dictionary with a key or value type
            // not listed here does not get this handling.
            actualType[typeof(KeyValuePair<string, VEParserItemBase>)].SetSurrogate(typeof(ReferencePair<string, VEParserItemBase>));
            actualType[typeof(KeyValuePair<string, VEPowerBuilderItem>)].SetSurrogate(typeof(ReferencePair<string, VEPowerBuilderItem>));
            actualType[typeof(KeyValuePair<string, VEPowerBuilderObjectItem>)].SetSurrogate(typeof(ReferencePair<string, VEPowerBuilderObjectItem>));
            actualType[typeof(KeyValuePair<string, Talmerex.VisualExpert.ParserManagerV2.DataWindowItem>)].SetSurrogate(typeof(ReferencePair<string, Talmerex.VisualExpert.ParserManagerV2.DataWindowItem>));
            
            actualType[typeof(KeyValuePair<string, VEPowerBuilderSystemType>)].SetSurrogate(typeof(ReferencePair<string, VEPowerBuilderSystemType>));
            actualType[typeof(KeyValuePair<string, VEPowerBuilderSystemEvent>)].SetSurrogate(typeof(ReferencePair<string, VEPowerBuilderSystemEvent>));
            actualType[typeof(KeyValuePair<string, VEPowerBuilderSystemFunction>)].SetSurrogate(typeof(ReferencePair<string, VEPowerBuilderSystemFunction>));

            // Global links
            actualType[typeof(KeyValuePair<string, List<VEParserLinkBase>>)].SetSurrogate(typeof(ReferencePair<string, List<VEParserLinkBase>>));
            actualType[typeof(KeyValuePair<string, List<VEPowerBuilderLink>>)].SetSurrogate(typeof(ReferencePair<string, List<VEPowerBuilderLink>>));
            actualType[typeof(KeyValuePair<string, List<Talmerex.VisualExpert.ParserManagerV2.VEDependantLink>>)].SetSurrogate(typeof(ReferencePair<string, List<Talmerex.VisualExpert.ParserManagerV2.VEDependantLink>>));

            // The int-keyed object dictionary needs its own registration, separate from the
            // string-keyed one above.
            actualType[typeof(KeyValuePair<int, VEPowerBuilderObjectItem>)].SetSurrogate(typeof(ReferencePair<int, VEPowerBuilderObjectItem>));
            actualType[typeof(KeyValuePair<string, Talmerex.VisualExpert.ParserManagerV2.VEExceptionLink>)].SetSurrogate(typeof(ReferencePair<string, Talmerex.VisualExpert.ParserManagerV2.VEExceptionLink>));
        }

        /// <summary>
        /// File.Create overwrites any existing file. If serialization throws, false is returned and
        /// the partly written file is left on disk.
        /// </summary>
        public static bool Write<T>(string path, T item)
        {
            try
            {
                using (var ms = File.Create(path))
                {
                    RuntimeTypeModel actualType = RuntimeTypeModel.Default;
                    actualType.Serialize(ms, item);

                    ms.Close();
                }
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Serializer.Deserialize uses the same default model configured above. A missing file or
        /// unreadable data yields default(T), which is null for reference types.
        /// </summary>
        public static T Read<T>(string path)
        {
            try
            {
                using (Stream file = File.OpenRead(path))
                {
                    return Serializer.Deserialize<T>(file);
                }
            }
            catch
            {
            }

            return default(T);
        }

        /// <summary>
        /// Same behaviour as Write&lt;T&gt;, typed for the storage data container.
        /// </summary>
        public static bool WriteItem(string path, PowerBuilderStorageDataContainer item)
        {
            try
            {
                using (var ms = File.Create(path))
                {
                    RuntimeTypeModel actualType = RuntimeTypeModel.Default;
                    actualType.Serialize(ms, item);

                    ms.Close();
                }
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be deserialized.
        /// </summary>
        public static PowerBuilderStorageDataContainer ReadItem(string path)
        {
            try
            {
                using (Stream file = File.OpenRead(path))
                {
                    return Serializer.Deserialize<PowerBuilderStorageDataContainer>(file);
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Same behaviour as Write&lt;T&gt;, typed for the in-memory data container.
        /// </summary>
        public static bool WriteInMemoryDataContainerItem(string path, PowerBuilderInMemoryDataContainer item)
        {
            try
            {
                using (var ms = File.Create(path))
                {
                    RuntimeTypeModel actualType = RuntimeTypeModel.Default;
                    actualType.Serialize(ms, item);

                    ms.Close();
                }
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Returns null on any failure, as ReadItem does.
        /// </summary>
        public static PowerBuilderInMemoryDataContainer ReadInMemoryDataContainerItem(string path)
        {
            try
            {
                using (Stream file = File.OpenRead(path))
                {
                    return Serializer.Deserialize<PowerBuilderInMemoryDataContainer>(file);
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Overload chosen by the static type of the global data argument; otherwise the same as
        /// Write&lt;T&gt;.
        /// </summary>
        public static bool WriteItem(string path, Talmerex.VisualExpert.ParserManagerV2.PowerBuilderParserGlobalData item)
        {
            try
            {
                using (var ms = File.Create(path))
                {
                    RuntimeTypeModel actualType = RuntimeTypeModel.Default;
                    actualType.Serialize(ms, item);
                    
                    ms.Close();
                }
                return true;
            }
            catch
            {
            }

            return false;
        }

    }
}
