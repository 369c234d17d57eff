using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.SourceCode {
    [ProtoContract]
    public class VESourceCodeExtracted {
        [ProtoMember(1)]
        public string SourceCode {
            get;
            set;
        }
        [ProtoMember(2)]
        public int SourceCodeId {
            get;
            set;
        }
        [ProtoMember(3)]
        public int Id {
            get;
            set;
        }

        //contains VEAttributeType and object value of the source code
        private Dictionary<VEAttributeType, object> _metadata = new Dictionary<VEAttributeType, object>();

        [ProtoMember(4)]
        public byte[] BinaryData {
            get;
            set;
        }

        /// <summary>
        /// Gets the serialized data from the metadata dictionary
        /// </summary>
        /// <returns></returns>
        public byte[] GetMetadata() {
            return SetMetadata(Metadata);
        }

        /// <summary>
        /// Serializes the metadata dictionary
        /// </summary>
        /// <param name="metadata"></param>
        /// <returns></returns>
        public static byte[] SetMetadata(Dictionary<VEAttributeType, object> metadata) {
            return Common.Tools.VECommonSerializeHelper.JsonSerializeToBytes(metadata);
        }

        /// <summary>
        /// Gets the metadata
        /// </summary>
        /// <param name="metadata"></param>
        /// <returns></returns>
        public static Dictionary<VEAttributeType, object> GetMetadata(byte[] metadata) {
            try {
                return Common.Tools.VECommonSerializeHelper.JsonDeserializeFromBytes<Dictionary<VEAttributeType, object>>(metadata);
            }
            catch {
                // fallback for data stored with the former binary serialization
                return Common.Tools.VECommonSerializeHelper.BinaryDeserialize<Dictionary<VEAttributeType, object>>(metadata);
            }
        }

        /// <summary>
        /// Sets or gets the metadata
        /// </summary>
        public Dictionary<VEAttributeType, object> Metadata {
            get {
                return _metadata;
            }
            set {
                _metadata = value;
            }
        }

        /// <summary>
        /// Source analysis identifier responsible for the extraction
        /// </summary>
        [ProtoMember(5)]
        public string ExtractorID {
            get;
            set;
        }

        /// <summary>
        /// Sets or gets the parser type, value from ParserType enum
        /// </summary>
        [ProtoMember(6)]
        public int ParserType {
            get;
            set;
        }

        /// <summary>
        /// Transforms a data in a VESourceCodeExtracted
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static VESourceCodeExtracted TransformVESCE(Microsoft.Data.SqlClient.SqlDataReader reader) {
            VESourceCodeExtracted sourceCode = new VESourceCodeExtracted();
            sourceCode.Id = Convert.ToInt32(reader["Id"]);
            sourceCode.SourceCode = Convert.ToString(reader["SourceCodeParsed"]);
            sourceCode.SourceCodeId = Convert.ToInt32(reader["SourceCode_id"]);
            sourceCode.BinaryData = (byte[])reader["Metadata"];
            sourceCode.ExtractorID = Convert.ToString(reader["ExtractorID"]);
            sourceCode.ParserType = Convert.ToInt32(reader["ParserType"]);
            return sourceCode;
        }
    }

    [ProtoContract]
    public class VESourceCodeLocationReferences {

        [ProtoMember(1)]
        public int SourceId {
            get;
            set;
        }

        [ProtoMember(2)]
        public int TargetId {
            get;
            set;
        }
    }
}
