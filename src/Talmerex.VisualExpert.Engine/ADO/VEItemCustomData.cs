/*
 * Stores custom data attached to an item named by string ids and an optional analysis. Status and
 * data type are kept as integers and exposed as enums. The payload is a VEItemCustomDataObj
 * serialized with Protobuf into Data and reached through the cached DataObj property.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEItemCustomData
    {
        private VEItemCustomDataObj _dataObj;

        [NotMapped]
        public VEItemCustomDataType DataType
        {
            get
            {
                // A plain cast does no range check, so an integer with no named member gives an
                // unnamed enum value rather than an error.
                return (VEItemCustomDataType)DataTypeEnum;
            }
        }

        [NotMapped]
        public VEItemCustomDataStatus Status
        {
            get
            {
                return (VEItemCustomDataStatus)StatusEnum;
            }
        }

        [NotMapped]
        public VEItemCustomDataObj DataObj
        {
            get
            {
                // The cache is filled on first read; later changes made directly to Data are not
                // seen until DataObj is assigned.
                if (_dataObj == null)
                {
                    if (Data != null)
                    {
                        _dataObj = VECommonSerializeHelper.ProtobufDeserialize<VEItemCustomDataObj>(Data);
                    }
                }
                return _dataObj;
            }
            // Assigning null here also sets Data to null, so the cache and the stored bytes stay
            // in step and a later read returns null.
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

        public int? AnalyseId { get; set; }

        public string VEItemId { get; set; }

        public string VEItemParserId { get; set; }

        public int StatusEnum { get; set; }

        public int DataTypeEnum { get; set; }

        public byte[] Data { get; set; }

        public string Hash { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public virtual Analyse Analyse { get; set; }
    }
}
