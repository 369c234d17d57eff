using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Progress of a running analysis or documentation job: a primary and a secondary step counter
    /// plus the list of messages. The background worker sends it to the service progress file each
    /// second (Send) so that other processes can read it back (HasProgress, Load).
    /// </summary>
    [ProtoContract]
    public class VEProgressReportingHelper : IVEProgressInformationReporter, IDisposable
    {
        private static readonly object FileLock = new object();

        private readonly object _infosLock = new object();

        public VEProgressReportingHelper()
        {
            PrimaryInfo = new VEProgressInfo();
            SecondaryInfo = new VEProgressInfo();
            InfoList = new List<VEProgressInformation>();
            TaskExecuting = true;
        }

        [ProtoMember(1)]
        public int ProjectId { get; set; }

        [ProtoMember(2)]
        public string ProjectName { get; set; }

        [ProtoMember(3)]
        public bool IsAnalyse { get; set; }

        [ProtoMember(4)]
        private VEProgressInfo PrimaryInfo { get; set; }

        [ProtoMember(5)]
        private VEProgressInfo SecondaryInfo { get; set; }

        [ProtoMember(6)]
        private List<VEProgressInformation> InfoList { get; set; }

        /// <summary>
        /// True from creation until the job disposes of the reporter.
        /// </summary>
        public bool TaskExecuting { get; set; }

        public IVEProgress Primary
        {
            get { return PrimaryInfo; }
        }

        public IVEProgress Secondary
        {
            get { return SecondaryInfo; }
        }

        public List<VEProgressInformation> Infos
        {
            get { return InfoList; }
        }

        public void AddInfo(VEProgressInformation info)
        {
            lock (_infosLock)
            {
                InfoList.Add(info);
            }
        }

        /// <summary>
        /// True while a job has sent its progress and not yet removed it.
        /// </summary>
        public static bool HasProgress
        {
            get { return File.Exists(VEAPIServiceInstance.GetProcessPath()); }
        }

        /// <summary>
        /// Writes this progress to the service progress file.
        /// </summary>
        public void Send()
        {
            byte[] data;
            lock (_infosLock)
            {
                data = VECommonSerializeHelper.ProtobufSerialize(this);
            }
            lock (FileLock)
            {
                string path = VEAPIServiceInstance.GetProcessPath();
                File.WriteAllBytes(path, data);
                VEFileSystemHelper.SetFileSecurity(path);
            }
        }

        /// <summary>
        /// Reads the progress last sent by the running job into this instance.
        /// </summary>
        public void Load()
        {
            VEProgressReportingHelper sent;
            lock (FileLock)
            {
                string path = VEAPIServiceInstance.GetProcessPath();
                if (!File.Exists(path))
                {
                    return;
                }
                sent = VECommonSerializeHelper.ProtobufDeserialize<VEProgressReportingHelper>(path);
            }
            ProjectId = sent.ProjectId;
            ProjectName = sent.ProjectName;
            IsAnalyse = sent.IsAnalyse;
            PrimaryInfo = sent.PrimaryInfo ?? new VEProgressInfo();
            SecondaryInfo = sent.SecondaryInfo ?? new VEProgressInfo();
            lock (_infosLock)
            {
                InfoList = sent.InfoList ?? new List<VEProgressInformation>();
            }
        }

        /// <summary>
        /// Removes the service progress file: no job is running any more.
        /// </summary>
        public static void Detroy()
        {
            lock (FileLock)
            {
                string path = VEAPIServiceInstance.GetProcessPath();
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }

        public void Dispose()
        {
            TaskExecuting = false;
        }
    }
}
