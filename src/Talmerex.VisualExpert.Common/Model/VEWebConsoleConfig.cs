using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    [Serializable]
    [ProtoContract]
    public class VEWebConsoleConfig
    {
        public VEWebConsoleConfig()
        {
            // Defaults are 15 seconds for the waiting room, 5 minutes for the session refresh and
            // 30 days for staying signed in.
            this.WaitingRoomRefreshTimerInSec = 15;
            this.SessionRefreshTimerInMin = 5;
            this.PreApprovedDomains = new List<PreApprovedDomain>();
            this.KeepSignedInDuration = new TimeSpan(30, 0, 0, 0);
        }

        /// <summary>
        /// Refresh timer seconds on admin authentication waiting page.
        /// </summary>
        [ProtoMember(1)]
        public int WaitingRoomRefreshTimerInSec { get; set; }

        /// <summary>
        /// Refresh timer minutes on admin acquire session lock waiting page.
        /// </summary>
        [ProtoMember(2)]
        public int SessionRefreshTimerInMin { get; set; }

        /// <summary>
        /// List of OAuth Trusted/PreApproved Email Domains
        /// </summary>
        [ProtoMember(3)]
        public List<PreApprovedDomain> PreApprovedDomains { get; set; }

        /// <summary>
        /// enable windows login.
        /// </summary>
        [ProtoMember(4)]
        public bool AutoWindowsAuthentication { get; set; }

        /// <summary>
        /// The amount of time that keep the user signed in on Web
        /// </summary>
        [ProtoMember(5)]
        public TimeSpan KeepSignedInDuration { get; set; }

        /// <summary>
        /// Web console URL.
        /// </summary>
        [ProtoIgnore]
        public string? BaseUrl { get; set; }
    }

    /// <summary>
    /// Member tags start at 21; they must stay stable to read previously serialized domains.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PreApprovedDomain
    {
        /// <summary>
        /// Gets or sets the domain name.
        /// </summary>
        [ProtoMember(21)]
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets the username responsible for approving the domain.
        /// </summary>
        [ProtoMember(22)]
        public string ApprovedBy { get; set; }

        /// <summary>
        /// Gets or sets the UTC approval timestamp.
        /// </summary>
        [ProtoMember(23)]
        public DateTime ApprovedOn { get; set; }
    }
}
