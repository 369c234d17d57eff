/*
 * Holds one log entry to write: title, message, event id, a TraceEventType severity, the owning
 * application and two property bags. Each value sits in a private backing field behind a
 * pass-through property, except UnnamedProperties, which stores a list but exposes an array. Both
 * bags are marked JsonIgnore, so System.Text.Json neither reads nor writes them. They can only be
 * filled in code.
 */
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json.Serialization;

namespace Talmerex.VisualGuard.Security.VGIdentityServer.Models.Request
{
    [SwaggerSchema("VGLogEntryRequest", Description = "VGLogEntryRequest")]
    public class VGLogEntryRequest
    {
        private int eventId;
        /// <summary>
        /// Defaults to 0, which is not a defined TraceEventType value, so an unset severity matches
        /// none of Critical, Error, Warning or Information.
        /// </summary>
        private TraceEventType severity;
        private string title;
        private string message;
        private Guid applicationId = Guid.Empty;
        /// <summary>
        /// Both collections are created at declaration, so a fresh request never exposes a null
        /// bag. The Properties setter can still assign null.
        /// </summary>
        private List<object> unnamedProperties = new List<object>();
        private Dictionary<string, string> properties = new Dictionary<string, string>();

        public VGLogEntryRequest()
        {
        }

        [SwaggerSchema("Title", Description = "Title for the log")]
        public string Title
        {
            get => title;
            set => title = value;
        }

        [SwaggerSchema("Message", Description = "Message to log")]
        public string Message
        {
            get => message;
            set => message = value;
        }

        [SwaggerSchema("EventId", Description = "EventId for the log")]
        public int EventId
        {
            get => eventId;
            set => eventId = value;
        }

        [SwaggerSchema("Severity", Description = "Severity for the log ( Critical = 1, Error = 2, Warning = 4, Information = 8)")]
        public TraceEventType Severity
        {
            get => severity;
            set => severity = value;
        }

        [SwaggerSchema("ApplicationId", Description = "ApplicationId for the log (Guid)")]
        public Guid ApplicationId
        {
            get => applicationId;
            set => applicationId = value;
        }

        [JsonIgnore]
        [SwaggerSchema("Properties", Description = "Properties for the log (Dictionary<string,string>)")]
        public Dictionary<string, string> Properties
        {
            get => properties;
            set => properties = value;
        }

        [JsonIgnore]
        [SwaggerSchema("UnnamedProperties", Description = "UnnamedProperties for the log (object[])")]
        public object[] UnnamedProperties
        {
            // Each read returns a new array copy, so writing into the returned array leaves the
            // stored list unchanged. To change the contents, assign the property.
            get => unnamedProperties.ToArray();
            set
            {
                // A null assignment resets the field to an empty list instead of storing null.
                // This keeps the getter's ToArray call from throwing.
                if (value != null)
                {
                    unnamedProperties = value.ToList();
                    return;
                }

                unnamedProperties = new List<object>();
            }
        }
    }
}
