/*
 * Declares protobuf-net contracts for progress: IVEProgress holds a current step, a total step and
 * a title, and a reporter exposes a primary and a secondary progress. The information reporter
 * adds a list of infos, a project name, an analyse flag and, from a plain interface with no
 * contract, AddInfo.
 */
#region Using

using System;
using System.Collections.Generic;

using ProtoBuf;

#endregion

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    [ProtoInclude(100, typeof(VEProgressInfo))]
    public interface IVEProgress
    {
        [ProtoMember(1)]
        int CurrentStep { get; set; }
        [ProtoMember(2)]
        int TotalStep { get; set; }
        [ProtoMember(3)]
        string Title { get; set; }
    }

    [ProtoContract]
    [ProtoInclude(200, typeof(IVEProgressInformationReporter))]
    public interface IVEProgressReporter
    {
        [ProtoMember(1)]
        IVEProgress Primary { get; }
        [ProtoMember(2)]
        IVEProgress Secondary { get; }
    }

    [ProtoContract]
    [ProtoInclude(300, "Talmerex.VisualExpert.Engine.Tools.VEProgressReportingHelper,Talmerex.VisualExpert.Engine")]
    public interface IVEProgressInformationReporter : IVEProgressReporter, IVEProgressInformationReporterAddInfo
    {
        /// <summary>
        /// Tags 1 to 3 repeat the base interface's; protobuf-net writes each ProtoInclude subtype's
        /// fields in its own nested message, so they don't collide.
        /// </summary>
        [ProtoMember(1)]
        List<VEProgressInformation> Infos { get; }
        [ProtoMember(2)]
        String ProjectName { get; }
        [ProtoMember(3)]
        Boolean IsAnalyse { get; }
    }

    public interface IVEProgressInformationReporterAddInfo
    {
        void AddInfo(VEProgressInformation info);
    }
}
