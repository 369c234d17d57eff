/*
 * Declares the serializable MediaType and RequestType enumerations, each holding two implicitly
 * numbered members.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    [Serializable]
    public enum MediaType
    {
        Json,
        Xml
    }

    [Serializable]
    public enum RequestType
    {
        /// <summary>
        /// POST is zero, so it is the value an unassigned RequestType holds.
        /// </summary>
        POST,
        GET
    }
}
