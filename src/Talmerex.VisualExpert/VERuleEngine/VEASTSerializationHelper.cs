/*
 * Declares the protobuf-net contracts for the stored tree. A header holds the root, the metadata
 * and the block list, and per-file records hold node maps and level id lists. Two helpers write
 * and read one object per file.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [ProtoContract]
    public class SerialInfo
    {

        /// <summary>
        /// Maps node id to node for one block or one split file.
        /// </summary>
        [ProtoMember(1, AsReference = false)]
        public Dictionary<int, RuleSet> Nodes { get; set; }

        /// <summary>
        /// Sorted by level, so enumeration runs from shallowest to deepest.
        /// </summary>
        [ProtoMember(2, AsReference = false)]
        public SortedDictionary<int, List<int>> LevelNodes { get; set; }
    }

    [ProtoContract]
    public class SerialHeader
    {
        [ProtoMember(1, AsReference = true)]
        public RuleSet Root { get; set; }

        [ProtoMember(2, AsReference = true)]
        public List<Block> Blocks { get; set; }

        [ProtoMember(3, AsReference = true)]
        public VEGrammarType Type { get; set; }

        [ProtoMember(4, AsReference = false)]
        public int SourceCodeExtractedId { get; set; }

        [ProtoMember(5, AsReference = false)]
        public int TotalNodes { get; set; }
    }

    /// <summary>
    /// Inclusive at both ends; equal values mark a single-level block.
    /// </summary>
    [ProtoContract]
    public class LevelRange
    {

        [ProtoMember(1)]
        public int StartLevel { get; set; }

        [ProtoMember(2)]
        public int EndLevel { get; set; }
    }

    [ProtoContract]
    public class Block
    {

        [ProtoMember(1)]
        public LevelRange Range { get; set; }

        /// <summary>
        /// One path for a multi-level block; one or more chunk paths for a single-level block.
        /// </summary>
        [ProtoMember(2)]
        public List<string> Files { get; set; }

    }

    public static class VEASTSerializationHelper
    {
        /// <summary>
        /// Lets any error reach the caller with its cause.
        /// </summary>
        public static bool ProtoSerialize<T>(T obj, string filePath)
        {
            try
            {
                using (var writer = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Read))
                {
                    Serializer.Serialize<T>(writer, obj);
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// Lets any error reach the caller with its cause.
        /// </summary>
        public static T ProtoDeserialize<T>(string filePath, FileMode mode = FileMode.Open, FileAccess access = FileAccess.Read, FileShare share = FileShare.Read)
        {
            T objectOut = default(T);

            try
            {
                using (var reader = File.Open(filePath, mode, access, share))
                {
                    objectOut = default(T);
                    objectOut = Serializer.Deserialize<T>(reader);
                    reader.Close();
                    return objectOut;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
