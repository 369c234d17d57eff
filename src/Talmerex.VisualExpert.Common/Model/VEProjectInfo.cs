using ProtoBuf;
using System;
using System.Linq;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Tag 100 in ProtoInclude identifies the VEAnalysisInfo subtype on the wire and must not clash
    /// with member numbers.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(VEAnalysisInfo))]
    public class VEProjectInfo
    {
        public VEProjectInfo()
        {
        }

        /// <summary>
        /// Identification number of the project
        /// </summary>
        [ProtoMember(1)]
        public int ProjectId { get; set; }
        
        /// <summary>
        /// Contains information from analysis
        /// </summary>
        [ProtoMember(2)]
        public VEAnalysisInfo? AnalysisInfo { get; set; }
    }
}
