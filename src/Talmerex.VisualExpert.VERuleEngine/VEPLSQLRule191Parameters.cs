/*
 * Holds the single setting of the large-script rule, LineLimit. It defaults to 100, is marked for
 * localized display, and is serialized as protobuf field 1.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [Serializable]
    [ProtoContract]
    public class VEPLSQLRule191Parameters : IVERuleParameters
    {
        public VEPLSQLRule191Parameters()
        {
            LineLimit = 100;

        }

        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("LineLimit")]
        [VERLocalizedDescription("LineLimit")]
        [ProtoMember(1)]
        public int LineLimit { get; set; }
    }


}
