/*
 * Holds one shared data row keyed by VESharedId, keeping its payload as protobuf bytes in Data and
 * exposing it as a VESharedCommonData through DataObj, which deserializes once and caches the
 * result, while assigning DataObj rewrites Data at once.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VESharedData
    {
        private VESharedCommonData _dataObj;

        [NotMapped]
        public VESharedDataType SharedDataType
        {
            get
            {
                return (VESharedDataType)SharedDataTypeEnum;
            }
        }

        [NotMapped]
        public VESharedCommonData DataObj
        {
            get
            {
                if (_dataObj == null)
                {
                    _dataObj = VECommonSerializeHelper.ProtobufDeserialize<VESharedCommonData>(Data);
                }
                return _dataObj;
            }
            set
            {
                _dataObj = value;
                // Assigning null clears both the cached object and the stored bytes, so the row is
                // saved with no payload; Size is not recomputed here in either case.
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

        public int VESharedId { get; set; }

        public int SharedDataTypeEnum { get; set; }

        public byte[] Data { get; set; }

        public long? Size { get; set; }
    }
}
