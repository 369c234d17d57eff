/*
 * Event data carrying a licence end date.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    [ProtoContract]
    public class VENotificationEventLicenseData : VENotificationEventData
    {
        [ProtoMember(1)]
        public DateTime EndOfLicence { get; set; }

        /// <summary>
        /// ProtoIgnore keeps this text off the wire; it formats with the current culture's month
        /// names.
        /// </summary>
        [ProtoIgnore]
        public string EndOfLicenceStr => EndOfLicence.ToString("dd MMMM yyyy");
    }
}
