/*
 * An exception carrying a message, an optional inner exception and a TraceLevel, which it writes
 * into serialised data after the base exception fields.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    public class VGIdentityServerClientConnectionException : Exception, ISerializable
    {
        public VGIdentityServerClientConnectionException(string message, Exception innerException) : base(message, innerException) { }
        public VGIdentityServerClientConnectionException(string message) : base(message) { }
        public VGIdentityServerClientConnectionException(string message, TraceLevel level) : base(message) { Level = level; }
        /// <summary>
        /// Reads the "TraceLevel" entry that GetObjectData adds. The two constructors without a
        /// level leave Level at TraceLevel.Off, the enum's zero value.
        /// </summary>
        protected VGIdentityServerClientConnectionException(SerializationInfo info, StreamingContext context) : base(info, context) { Level = (TraceLevel)info.GetValue("TraceLevel", typeof(TraceLevel)); }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) { base.GetObjectData(info, context); info.AddValue("TraceLevel", Level); }

        public TraceLevel Level { get; private set; }
    }
}
