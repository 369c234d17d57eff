using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// The ProtoMember numbers 1 to 3 are the wire identity of each field, so renumbering them
    /// breaks data serialized with the old numbers.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VECustomerCompanyInfo
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to build the instance before it fills the
        /// fields.
        /// </summary>
        public VECustomerCompanyInfo()
        {

        }

        /// <summary>
        /// The Company Logo.
        /// </summary>
        [ProtoMember(1)]
        public string? CompanyLogo { get; set; }

        /// <summary>
        /// The Disclaimer Title.
        /// </summary>
        [ProtoMember(2)]
        public string? DisclaimerTitle { get; set; }

        /// <summary>
        /// The Disclaimer Text.
        /// </summary>
        [ProtoMember(3)]
        public string? DisclaimerText { get; set; }
    }
}
