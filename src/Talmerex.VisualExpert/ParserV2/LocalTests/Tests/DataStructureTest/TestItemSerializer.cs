/*
 * Configures protobuf-net's default runtime model for a set of test item, attribute and link
 * types, and writes or reads them as files. ConfigureTypes registers the test classes as subtypes
 * of their bases so that derived instances round-trip as their own types. ConfigureDictionaries
 * swaps dictionary entries for ReferencePair surrogates so that entry values are tracked by
 * reference. The data types mark their object-valued members with AsReference, so shared items and
 * links are written once and restored as shared instances. Setup should run before WriteItem or
 * ReadItem so the model already knows the subtypes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using ProtoBuf.Meta;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers;


namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests.DataStructureTest
{
    public class ItemSerializer
    {
        public static void Setup()
        {
            // sets the model
            ConfigureTypes();

            // set the dictionaries
            ConfigureDictionaries();
        }

        /// <summary>
        /// Subtype field numbers only need to be unique within each base type. That is why 99 can
        /// be reused across the item, data window item, link and dependant link hierarchies.
        /// </summary>
        public static void ConfigureTypes()
        {
            RuntimeTypeModel model = RuntimeTypeModel.Default;

            // sub classes
            model[typeof(VEParserAttributeBase)].AddSubType(3, typeof(TestParserAttribute));
            model[typeof(VEParserItemBase)].AddSubType(99, typeof(TestParserItem));
            model[typeof(TestParserItem)].AddSubType(99, typeof(TestParserDataWindowItem));
            model[typeof(VEParserLinkBase)].AddSubType(99, typeof(TestParserLink));
            model[typeof(TestParserLink)].AddSubType(99, typeof(TestParserDependantLink));
        }

        /// <summary>
        /// With the surrogate, every dictionary entry of these two value types is serialized as a
        /// ReferencePair, whose Value member is reference-tracked.
        /// </summary>
        public static void ConfigureDictionaries()
        {
            RuntimeTypeModel model = RuntimeTypeModel.Default;

            model[typeof(KeyValuePair<string, VEParserItemBase>)].SetSurrogate(typeof(ReferencePair<string, VEParserItemBase>));
            model[typeof(KeyValuePair<string, TestParserDataWindowItem>)].SetSurrogate(typeof(ReferencePair<string, TestParserDataWindowItem>));
        }

        /// <summary>
        /// Serializes with the default model and then prints the file's name and size in bytes, for
        /// example "data.bin: 2048 bytes".
        /// </summary>
        public static void WriteType<T>(string path, T item)
        {
            using (Stream stream = File.Create(path))
            {
                RuntimeTypeModel model = RuntimeTypeModel.Default;
                model.Serialize(stream, item);
                stream.Close();
            }

            Display("{0}: {1} bytes", Path.GetFileName(path), new FileInfo(path).Length);
        }

        /// <summary>
        /// Serializer.Deserialize reads through the same default model that WriteType writes with.
        /// </summary>
        public static T ReadType<T>(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }
        /// <summary>
        /// Same as WriteType but fixed to the container type and with no size output.
        /// </summary>
        public static void WriteItem(string path, TestStorageDataContainer item)
        {
            using (Stream stream = File.Create(path))
            {
                RuntimeTypeModel model = RuntimeTypeModel.Default;
                model.Serialize(stream, item);
                stream.Close();
            }
        }
        private static void Display(string p, string p_2, long p_3)
        {
            Console.WriteLine(string.Format(p, p_2, p_3));
        }
        public static TestStorageDataContainer ReadItem(string path)
        {
            using (Stream stream = File.OpenRead(path))
            {
                return Serializer.Deserialize<TestStorageDataContainer>(stream);
            }

        }


    }

    /// <summary>
    /// Surrogate for KeyValuePair: Key is written as a plain field and Value as a tracked
    /// reference, so a value reached elsewhere in the graph comes back as the same object. The two
    /// implicit conversions let the model swap between the pair and the surrogate.
    /// </summary>
    [ProtoContract, Serializable]
    public struct ReferencePair<TKey, TValue>
    {
        [ProtoMember(1)]
        public TKey Key { get; private set; }
        [ProtoMember(2, AsReference = true)]
        public TValue Value { get; private set; }

        public ReferencePair(TKey key, TValue value)
            : this()
        {
            this.Key = key;
            this.Value = value;
        }

        public static implicit operator KeyValuePair<TKey, TValue>(ReferencePair<TKey, TValue> val)
        {
            return new KeyValuePair<TKey, TValue>(val.Key, val.Value);
        }
        public static implicit operator ReferencePair<TKey, TValue>(KeyValuePair<TKey, TValue> val)
        {
            return new ReferencePair<TKey, TValue>(val.Key, val.Value);
        }
    }

    /// <summary>
    /// Concrete attribute with no members of its own. The model serializes it as subtype 3 of
    /// VEParserAttributeBase.
    /// </summary>
    public class TestParserAttribute : VEParserAttributeBase
    {
        public TestParserAttribute()
        {
        }
    }

    /// <summary>
    /// Its own Children dictionary is typed to data window items and marked AsReference = false.
    /// The TestParserItem constructor still fills the base Children, so an instance carries two
    /// separate child collections.
    /// </summary>
    [ProtoContract, Serializable]
    public class TestParserDataWindowItem : TestParserItem
    {
        [ProtoMember(1)]
        public string ItemType { get; set; }
        [ProtoMember(2, AsReference = false)]
        public Dictionary<string, TestParserDataWindowItem> Children { get; set; }

        public TestParserDataWindowItem()
        {
            // Keys compare case-insensitively, so ids differing only in case collide on Add.
            this.Children = new Dictionary<string, TestParserDataWindowItem>(StringComparer.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Previous and Next are reference-tracked, so a node reached again along a doubly linked chain
    /// is written once and restored as the same object.
    /// </summary>
    [ProtoContract, Serializable]
    public class TestParserDependantLink : TestParserLink
    {
        [ProtoMember(1, AsReference = true)]
        public TestParserDependantLink Previous { get; set; }
        [ProtoMember(2, AsReference = true)]
        public TestParserDependantLink Next { get; set; }

        public TestParserDependantLink()
        {
        }
    }

    [ProtoContract, Serializable]
    public class TestParserItem : VEParserItemBase
    {
        [ProtoMember(1, AsReference = true)]
        public TestParserItem Ancestor { get; set; }
        [ProtoMember(11, AsReference = true)]
        public string AncestorId { get; set; }
        [ProtoMember(2, AsReference = true)]
        public TestParserItem Parent { get; set; }
        [ProtoMember(3, AsReference = true)]
        public TestParserItem Container { get; set; }
        [ProtoMember(4, AsReference = true)]
        public TestParserItem DynamicDataWindow { get; set; }
        [ProtoMember(5)]
        public bool IsArray { get; set; }
        [ProtoMember(6)]
        public string ItemValue { get; set; }
        [ProtoMember(7)]
        public int DuplicateItems { get; set; }
        [ProtoMember(9, AsReference = true)]
        public List<VEParserLinkBase> SourceLinks { get; set; }
        [ProtoMember(10)]
        public string ParentId { get; set; }

        /// <summary>
        /// Appends a new attribute every time, so setting the same type twice leaves two entries.
        /// Creates the list if it is null, and reports false only when the add throws.
        /// </summary>
        public override bool SetAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                if (this.Attributes == null) this.Attributes = new List<VEParserAttributeBase>();

                this.Attributes.Add(new TestParserAttribute()
                {
                    AttributeType = attributeType,
                    Value = value
                });

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts every collection empty except Overloads, which is set to null.
        /// </summary>
        public TestParserItem()
        {
            this.Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            this.Links = new List<VEParserLinkBase>();
            this.SourceLinks = new List<VEParserLinkBase>();
            this.Attributes = new List<VEParserAttributeBase>();
            this.Overloads = null;
        }
    }

    [ProtoContract, Serializable]
    public class TestParserLink : VEParserLinkBase
    {
        [ProtoMember(2)]
        public string LinkID { get; set; }
        [ProtoMember(3)]
        public VEItemType DestinationType { get; set; }
        [ProtoMember(4)]
        public bool IsResolved { get; set; }
        [ProtoMember(5)]
        public bool IsGlobal { get; set; }
        [ProtoMember(6)]
        public bool IsArraySetup { get; set; }
        [ProtoMember(7)]
        public bool IsDWColumnLinkGenerated { get; set; }
        /// <summary>
        /// A nullable flag, so "not set" can be told apart from false.
        /// </summary>
        [ProtoMember(8)]
        public Nullable<bool> IsArray { get; set; }
        [ProtoMember(9, AsReference = true)]
        public List<TestParserLink> Parameters { get; set; }
    }

    /// <summary>
    /// Items maps hierarchy id to item. Literals holds links whose Source and Destination point at
    /// those same items.
    /// </summary>
    [ProtoContract, Serializable]
    public class TestStorageDataContainer
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net to use when it builds the container during
        /// deserialization.
        /// </summary>
        public TestStorageDataContainer()
        {

        }

        [ProtoMember(1, AsReference = false)]
        public Dictionary<string, TestParserDataWindowItem> Items { get; set; }
        [ProtoMember(2, AsReference = true)]
        public List<TestParserLink> Literals { get; set; }

        public TestStorageDataContainer(Dictionary<string, TestParserDataWindowItem> items, List<TestParserLink> links)
        {
            this.Items = items;
            this.Literals = links;
        }

    }
}
