/*
 * Lists the HTTP verbs an API call can use: GET, PUT, POST and DELETE.
 */
using Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    public enum VGApiOperationType
    {
        GET,
        PUT,
        POST,
        DELETE
    }
}
