/*
 * Describes stored MFA policy data that is serializable through ISerializable and extends
 * VGIInformation.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.MFA.Policy
{
    public interface VGIMFAPolicyInformation : VGIInformation, ISerializable
    {
        Guid Id { get; set; }
        DateTime TimeStamp { get; set; }
        /// <summary>
        /// GraceLogin and SessionDuration are nullable, so null means no value is set, which is
        /// distinct from 0.
        /// </summary>
        int? GraceLogin { get; set; }
        bool IsEnabled { get; set; }
        List<MFAPriority> Preferences { get; set; }
        bool CanSkipIfUserIsNotMFAEnabled { get; set; }
        VGMFAScopeInformation Scope { get; set; }
        int? SessionDuration { get; set; }
        VGMFAPolicySessionDurationType SessionDurationType { get; set; }
    }
}
