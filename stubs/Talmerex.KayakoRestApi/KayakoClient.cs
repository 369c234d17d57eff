// Stand-in for the vendor's help-desk client (Talmerex.KayakoRestApi, not shipped): the client of the help
// desk at apiUrl. The help desk can't be reached from this installation: user and ticket calls are refused.
using System;
using System.Net;
using Talmerex.KayakoRestApi.Core.Tickets;
using Talmerex.KayakoRestApi.Core.Users;

namespace Talmerex.KayakoRestApi
{
    public class KayakoClient
    {
        public KayakoClient(string apiKey, string secretKey, string apiUrl) : this(apiKey, secretKey, apiUrl, null)
        {
        }

        public KayakoClient(string apiKey, string secretKey, string apiUrl, IWebProxy proxy)
        {
            ApiUrl = apiUrl;
            Users = new UserController(apiUrl);
            Tickets = new TicketController(apiUrl);
        }

        public string ApiUrl { get; }

        public UserController Users { get; }

        public TicketController Tickets { get; }

        internal static Exception Unreachable(string apiUrl, string call)
        {
            return new InvalidOperationException(string.Format("The help desk at '{0}' cannot be reached: {1} was refused.", apiUrl, call));
        }
    }
}
