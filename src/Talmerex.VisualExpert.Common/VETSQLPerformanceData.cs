/*
 * protobuf-net contract wrapping a VETSQLPerformanceSource list as field 3; Sources is null until
 * assigned.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    [ProtoInclude(2, typeof(VETSQLPerformanceSource))]
    public class VETSQLPerformanceData
    {
        /// <summary>
        /// List of VETSQLPerformanceSource
        /// </summary>
        [ProtoMember(3)]
        public List<VETSQLPerformanceSource> Sources
        {
            get; set;
        }
    }
}
