/*
 * Pairs a text message with a raw byte array in one request body.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    public class VGByteArrayRequest
    {
        public VGByteArrayRequest()
        {
        }

        public string Message { get; set; }
        /// <summary>
        /// No default is set, so the array stays null unless it is supplied.
        /// </summary>
        public byte[] bytes { get; set; }
    }
}
