using System;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Parameters of the <see cref="VEPLSQLRule24"/> rule.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VEPLSQLRule24Parameters : IVERuleParameters
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPLSQLRule24Parameters"/> class.
        /// </summary>
        public VEPLSQLRule24Parameters()
        {
            // Defaults to true, so NO_DATA_FOUND handlers are not flagged unless a user turns this
            // off.
            this.Ignore_NO_DATA_FOUND = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether NO_DATA_FOUND exception handlers are ignored.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        [Talmerex.VisualExpert.CodeRules.VERLocalizedCategory("CodeRules")]
        [Talmerex.VisualExpert.CodeRules.VERLocalizedDisplayName("Ignore_NO_DATA_FOUND")]
        [Talmerex.VisualExpert.CodeRules.VERLocalizedDescription("Ignore_NO_DATA_FOUND")]
        public Boolean Ignore_NO_DATA_FOUND { get; set; }
    }
}
