/*
 * Serializable record of an expression's source position, the name of the link it targets, and its
 * kind.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    [ProtoContract]
    [Serializable]
    public class VEExpressionInfo
    {
        [ProtoMember(1)]
        public int StartIndex { get; set; }

        [ProtoMember(2)]
        public int EndIndex { get; set; }

        [ProtoMember(3)]
        public int LineNumber { get; set; }

        [ProtoMember(4)]
        public int CharPositionInLine { get; set; }

        [ProtoMember(5)]
        public string TargetLinkName { get; set; }

        [ProtoMember(6)]
        public VEExpressionInfoType VEExpressionInfoType { get; set; }

        public VEExpressionInfo()
        {
            // New instances start as UnKown until a kind is assigned.
            VEExpressionInfoType = VEExpressionInfoType.UnKown;
        }
    }
}
