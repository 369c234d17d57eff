using System;
using System.Net;
using System.Threading;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.VELog
{
    /// <summary>
    /// Class VELogArgument.
    /// Contain the standard arguments send to the different VELog methods:
    /// DownloadLog, GenerateLog, DownloadExtendedLog, GenerateLog, SessionLog.
    /// </summary>
    public class VELogArgument
    {
        #region Properties

        #region General Properties

        /// <summary>
        /// VisualExpert analysis project object.
        /// </summary>
        public Project Project
        {
            // Every property is a plain auto-property with no validation; callers fill only what
            // the target method needs.
            get;
            set;
        }

        /// <summary>
        /// Unique identifier of the analysis.
        /// </summary>
        public int AnalyseId
        {
            get;
            set;
        }

        /// <summary>
        /// Unique identifier of the Log.
        /// </summary>
        public Guid Key
        {
            // Defaults to Guid.Empty until assigned.
            get;
            set;
        }

        /// <summary>
        /// Unique identifier of current file.
        /// </summary>
        public string FileIdOrFilePath
        {
            // May hold either a file identifier or a file path; nothing here tells which.
            get;
            set;
        }

        #endregion

        #region User Information

        /// <summary>
        /// Unique identifier of the user.
        /// </summary>
        public int UserId
        {
            get;
            set;
        }

        /// <summary>
        /// Information of the user.
        /// </summary>
        public string UserFullName
        {
            get;
            set;
        }

        /// <summary>
        /// Information of the user.
        /// </summary>
        public string UserEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Information of the user.
        /// </summary>
        public string UserCompanyName
        {
            get;
            set;
        }

        #endregion

        #region VELog Information

        /// <summary>
        /// Specific VELog Description.
        /// </summary>
        public string VELogDescription
        {
            get;
            set;
        }

        /// <summary>
        /// VELogger CancellationToken.
        /// </summary>
        public CancellationToken VELogCancellationToken
        {
            // Defaults to CancellationToken.None, which can never be cancelled.
            get;
            set;
        }

        /// <summary>
        /// VELogger WebProxy.
        /// </summary>
        public WebProxy VELogWebProxy
        {
            // Null by default; the log methods decide what a missing proxy means.
            get;
            set;
        }

        /// <summary>
        /// VELog Ticket Subject.
        /// </summary>
        public string VELogKayakoTicketSubject
        {
            get;
            set;
        }

        /// <summary>
        /// VELog Ticket Priority Id.
        /// </summary>
        public int VELogKayakoTicketPriorityId
        {
            // Ticket priority and type ids default to 0 when left unset.
            get;
            set;
        }

        /// <summary>
        /// VELog Ticket TypeId.
        /// </summary>
        public int VELogKayakoTicketTypeId
        {
            get;
            set;
        }

        /// <summary>
        /// Specific VELog AttachedFile.
        /// </summary>
        public string VELogAttachedFile
        {
            // Null unless a file is to be attached.
            get;
            set;
        }

        /// <summary>
        /// Boolean to know Kayako Ticket will be send.
        /// </summary>
        public bool NeedToSendKayakoTicket
        {
            // Defaults to false, so no ticket is sent unless the caller sets this.
            get;
            set;
        }

        /// <summary>
        /// Boolean to know the type of generated Log (LogExtended or LogNormal)
        /// </summary>
        public bool IsGenerateExtendedLog
        {
            // Defaults to false, selecting the normal log rather than the extended one.
            get;
            set;
        }

        #endregion

        #endregion

        /// <summary>
        /// Class constructor.
        /// </summary>
        public VELogArgument()
        {

        }
    }
}
