/*
 * Reads and writes a storage container as a protobuf file through protobuf-net's default runtime
 * model. Setup has to run first: it registers the attribute subtype and the reference-tracking
 * surrogate for dictionary entries, and WriteItem and ReadItem both use that same default model.
 * I/O and serialization failures are caught and reported only as false or null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Talmerex.VisualExpert.CommonV2.DTO;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    /// <summary>
    /// Proto-buf serialization class of parser items.
    /// </summary>
    public class VEStorageDataSerializer
    {
        /// <summary>
        /// Subtype tag 101 lets a VEPowerBuilderItemAttribute held as IVEAttributes come back as
        /// that type. The surrogate replaces KeyValuePair&lt;string, VEStorageItem&gt;, the entry
        /// type of Children, so entry values are written as references.
        /// </summary>
        public static void Setup()
        {
            RuntimeTypeModel rtm = ProtoBuf.Meta.RuntimeTypeModel.Default;
            rtm.Add(typeof(Talmerex.VisualExpert.Common.Model.IVEAttributes), true)
                .AddSubType(101, typeof(Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderItemAttribute));
            rtm.Add(typeof(Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderItemAttribute), true);
            rtm[typeof(KeyValuePair<string, VEStorageItem>)]
                    .SetSurrogate(typeof(VEStorageDataSerializerRefPair<string, VEStorageItem>));
        }

        /// <summary>
        /// Serializes a parser item and its children into a file.
        /// </summary>
        /// <param name="path">Path of the file to serialize to.</param>
        /// <param name="item">The item to write.</param>
        /// <returns>True if item was successfully written.</returns>
        public static bool WriteItem(string path, VEPowerBuilderStorageContainer item)
        {
            try
            {
                using (var fs = File.Create(path))
                {
                    var rtm = ProtoBuf.Meta.RuntimeTypeModel.Default;
                    rtm.Serialize(fs, item);
                    fs.Close();
                }
                // The size is read after the using block has closed the file, so it reflects
                // everything written.
                Display("{0}: {1} bytes", Path.GetFileName(path), new FileInfo(path).Length);
                return true;
            }
            catch
            {
            }
            return false;
        }

        private static void Display(string p, string p_2, long p_3)
        {
            Console.WriteLine(string.Format(p, p_2, p_3));
        }

        public static VEPowerBuilderStorageContainer ReadItem(string path)
        {
            try
            {
                using (var fs = File.OpenRead(path))
                {
                          // Serializer.Deserialize uses the same default model that Setup
                          // configured.
                          return Serializer.Deserialize<VEPowerBuilderStorageContainer>(fs);
                }
            }
            catch (Exception e)
            {

            }
            return null;
        }


    }

    [ProtoContract]
    [Serializable]
    public struct VEStorageDataSerializerRefPair<TKey, TValue>
    {
        [ProtoMember(1)]
        public TKey Key { get; private set; }

        /// <summary>
        /// AsReference means an item reached both as a dictionary value and through another
        /// reference is written once and read back as one object.
        /// </summary>
        [ProtoMember(2, AsReference = true)]
        public TValue Value { get; private set; }

        public VEStorageDataSerializerRefPair(TKey key, TValue value)
            : this()
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// The two implicit conversions let protobuf-net swap between the real pair and this
        /// surrogate in both directions.
        /// </summary>
        public static implicit operator KeyValuePair<TKey, TValue>(VEStorageDataSerializerRefPair<TKey, TValue> val)
        {
            return new KeyValuePair<TKey, TValue>(val.Key, val.Value);
        }

        public static implicit operator VEStorageDataSerializerRefPair<TKey, TValue>(KeyValuePair<TKey, TValue> val)
        {
            return new VEStorageDataSerializerRefPair<TKey, TValue>(val.Key, val.Value);
        }
    }
}
