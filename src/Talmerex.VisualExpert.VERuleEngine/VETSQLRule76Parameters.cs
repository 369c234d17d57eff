/*
 * Holds the configurable maximum line length for VETSQLRule76, defaulting to 100, serializable by
 * .NET and protobuf, with localized display attributes.
 */
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [Serializable]
    [ProtoContract]
    public class VETSQLRule76Parameters : IVERuleParameters
    {
        public VETSQLRule76Parameters()
        {
            this.MaximumLineLength = 100;
        }

        /// <summary>
        /// Protobuf tag 1 must stay fixed so that stored parameters can still be read.
        /// </summary>
        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumLineLength")]
        [VERLocalizedDescription("MaximumLineLength")]
        public int MaximumLineLength { get; set; }
    }
}
