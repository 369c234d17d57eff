/*
 * Plain serializable set of client details for a token: IP, MAC address, application id and
 * machine name, all settable with no validation.
 */
using System;

namespace Talmerex.VisualGuard.Security.Token
{
    /// <summary>
    /// Represents token details.
    /// </summary>
    [Serializable()]
    public sealed class VGTokenDataDetails
    {
        #region Public Properties ...

        public string IP
        {
            get;
            set;
        }

        public string MacAddress
        {
            get;
            set;
        }

        public Guid AppId
        {
            get;
            set;
        }

        public string MachineName
        {
            get;
            set;
        }

        #endregion //Public Properties
    }
}
