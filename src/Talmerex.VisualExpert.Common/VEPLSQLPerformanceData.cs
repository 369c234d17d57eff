/*
 * protobuf-net contract wrapping a VEPLSQLPerformanceSource list as field 3; the list is null
 * until assigned.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    public class VEPLSQLPerformanceData
    {
        /// <summary>
        /// List of VEPLSQLPerformanceSource
        /// </summary>
        [ProtoMember(3)]
        public List<VEPLSQLPerformanceSource> Sources
        {
            get; set;
        }
    }
}
