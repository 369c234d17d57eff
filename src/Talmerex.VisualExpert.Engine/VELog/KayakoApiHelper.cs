using System;
using System.Net;

namespace Talmerex.VisualExpert.Engine.VELog
{
    /// <summary>
    /// Opens a support ticket for an uploaded support log on the vendor's help desk. The help desk
    /// can't be reached from this installation: the ticket is refused with an
    /// InvalidOperationException, which VELogManager reports.
    /// </summary>
    internal static class KayakoApiHelper
    {
        public static WebProxy Proxy { get; set; }

        public static void PostVELogTicket(string fileId, string fullName, string email, int userId, string key,
            string downloadLink, string fileName, string description, VELogArgument logArgument)
        {
            throw new InvalidOperationException(string.Format("The help desk cannot be reached: no ticket was opened for support log '{0}'.", fileName ?? fileId));
        }
    }
}
