/*
 * Describes where and how a user can enroll in MFA: an id, an enrollment URL and the transport
 * modes offered. Callers can list distinct mode names for display, test for a mode, and build the
 * enrollment URL with a return address added to its query.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Talmerex.VisualGuard.Security.MFA.Enrollment
{
    [Serializable]
    public class VGAuthenticationMFAEnrollmentRequest
    {
        internal VGAuthenticationMFAEnrollmentRequest(Guid id, 
            string link)
            : this(id, link, new List<VGMFATransportMode> { }) 
        { }

        public List<VGMFATransportMode> TransportModes { get; internal set; } = new List<VGMFATransportMode> { };

        internal VGAuthenticationMFAEnrollmentRequest(Guid id, 
            string link, 
            List<VGMFATransportMode> transportModes)
        {
            // A null list becomes empty, so DisplayTransportModes and HasTransportMode never
            // iterate over null.
            if (transportModes == null) transportModes = new List<VGMFATransportMode> { };

            Id = id;
            EnrollmentUrl = link;
            TransportModes = transportModes;
        }

        public Guid Id { get; private set; }

        public string EnrollmentUrl { get; private set; }

        /// <summary>
        /// Names keep first-seen order without repeats, e.g. modes SMS, Email, SMS give "SMS",
        /// "Email".
        /// </summary>
        public IEnumerable<string> DisplayTransportModes
        {
            get
            {
                List<string> syntheticTransportModes = new List<string>();
                foreach(VGMFATransportMode tm in TransportModes)
                {
                    if (!syntheticTransportModes.Contains(tm.ToString()))
                        syntheticTransportModes.Add(tm.ToString());
                }

                return syntheticTransportModes;
            }
        }

        /// <summary>
        /// A blank EnrollmentUrl yields an empty string; otherwise the query is parsed so existing
        /// parameters survive, and returnUrl is set to the trimmed argument in encoded form,
        /// replacing any earlier returnUrl rather than adding a second one.
        /// </summary>
        public string AddRedirectUri(string redirectUri)
        {
            VGArgumentValidation.CheckForEmptyString(redirectUri, nameof(redirectUri));

            if (string.IsNullOrWhiteSpace(EnrollmentUrl))
            {
                return string.Empty;
            }
            else
            {
                UriBuilder uriBuilder = new UriBuilder(EnrollmentUrl);
                System.Collections.Specialized.NameValueCollection query = HttpUtility.ParseQueryString(uriBuilder.Query);

                query["returnUrl"] = redirectUri.Trim();

                uriBuilder.Query = query.ToString();
                return uriBuilder.ToString();
            }
        }

        /// <summary>
        /// True when any listed mode contains every bit of the argument; an empty list gives false.
        /// </summary>
        public bool HasTransportMode(VGMFATransportMode transportMode)
        {
            return TransportModes.Exists(x => x.HasFlag(transportMode));
        }
    }
}
