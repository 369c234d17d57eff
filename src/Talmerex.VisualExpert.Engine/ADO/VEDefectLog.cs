/*
 * Records one change to a defect: an operation code, old and new values as ids or text, LogBy and
 * LogDate, and an optional VECommentLogData payload stored as Protobuf bytes in Data. DataObj
 * deserializes that payload on first read and caches it.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEDefectLog
    {
        private VECommentLogData _dataObj;

        [NotMapped]
        public VECommentLogData DataObj
        {
            get
            {
                // The cache is filled once, so changing Data afterwards does not refresh an object
                // already read.
                if (_dataObj == null)
                {
                    if (Data != null)
                    {
                        _dataObj = VECommonSerializeHelper.ProtobufDeserialize<VECommentLogData>(Data);
                    }
                }
                return _dataObj;
            }
            // Assigning null clears the cache but leaves Data as it was, so the next read
            // deserializes the old bytes again.
            set
            {
                _dataObj = value;
                if (value != null)
                {
                    Data = VECommonSerializeHelper.ProtobufSerialize(value);
                }
            }
        }

        public int Id { get; set; }

        public int DefectId { get; set; }

        public int? AnalysisId { get; set; }

        public int OperationEnum { get; set; }

        public int? OldTableIdOrEnum { get; set; }

        public int? NewTableIdOrEnum { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }

        public byte[] Data { get; set; }

        public DateTime LogDate { get; set; }

        public int LogBy { get; set; }

        public virtual VEDefect Defect { get; set; }
    }
}
