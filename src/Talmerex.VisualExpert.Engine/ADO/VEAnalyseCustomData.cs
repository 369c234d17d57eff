/*
 * Holds one custom analysis record whose payload is stored as protobuf bytes in Data and exposed
 * as a VEAnalyseCustomDataObj through DataObj, which deserializes on first read and re-serializes
 * on every assignment, while Type reads the stored integer TypeEnum as a VEAnalyseCustomDataType.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEAnalyseCustomData
    {
        private VEAnalyseCustomDataObj _dataObj;

        [NotMapped]
        public VEAnalyseCustomDataType Type
        {
            get
            {
                return (VEAnalyseCustomDataType)TypeEnum;
            }
        }

        [NotMapped]
        public VEAnalyseCustomDataObj DataObj
        {
            get
            {
                // A null result leaves the cache empty, so the next read deserializes Data again;
                // assigning Data directly does not clear an object that is already cached.
                if (_dataObj == null)
                {                        
                    _dataObj = VECommonSerializeHelper.ProtobufDeserialize < VEAnalyseCustomDataObj>(Data);
                }
                return _dataObj;
            }
            set
            {
                _dataObj = value;
                if (value != null)
                {
                    Data = VECommonSerializeHelper.ProtobufSerialize(value);
                }
                else
                {
                    Data = null;
                }
            }
        }

        public int Id { get; set; }

        public int? AnalysisId { get; set; }

        public int TypeEnum { get; set; }

        public byte[] Data { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }
    }
}
